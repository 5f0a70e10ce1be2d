/*
 * Runs a main window whose tab pages show records in grids and a list view, and whose buttons and
 * menu items open modal dialogs. The records are loaded through the jiedai and laorenguanli data
 * classes. The constructor removes every page, so dakai re-adds the designer-created page objects
 * on demand and guanbi removes them again. Row commands read the first selected row of a grid and
 * copy its cells into the dialog's fields or text boxes before ShowDialog. Three of them refuse
 * rows whose status column reads "退住" or "申请退住". Some handlers reload their grid once the dialog
 * closes, because ShowDialog blocks until then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 养老管理系统.DAL;
namespace 养老管理系统
{
    public partial class gafferfrom : Form
    {
        /// <summary>
        /// Used by the reception handlers: getjiedai fills dataGridView1, and pdshifou decides
        /// whether the move-in dialog may open.
        /// </summary>
        jiedai jd = new jiedai();
        /// <summary>
        /// Shared by the resident, payment, consumption and leave-settlement handlers. The
        /// nursing-record queries create their own laorenguanli instead of using this field.
        /// </summary>
        laorenguanli lr = new laorenguanli();

        /// <summary>
        /// The main window starts with no tab page; each page appears when its menu item or
        /// shortcut opens it (dakai).
        /// </summary>
        public gafferfrom()
        {
            InitializeComponent();
            // The designer's pages remain referenced through their fields (tabPage4, tabPage7 and
            // so on), so clearing them here does not lose them; dakai can add them back later.
            tabControl1.TabPages.Clear();
        }

        /// <summary>
        /// Adds the page when it is not open yet, and selects it.
        /// </summary>
        private void dakai(TabPage tp)
        {
            // A page that is already open keeps its place in the tab strip rather than being
            // appended again, which would duplicate it.
            if (!tabControl1.TabPages.Contains(tp))
            {
                tabControl1.TabPages.Add(tp);
            }
            tabControl1.SelectedTab = tp;
        }

        /// <summary>
        /// Removes the page. The selected page hands the selection to a neighbour first, and the
        /// focus leaves the page, or Mono shows the page left blank or fails on the removal.
        /// </summary>
        private void guanbi(TabPage tp)
        {
            if (tabControl1.SelectedTab == tp && tabControl1.TabCount > 1)
            {
                // The selection moves to the page on the left, or to index 1 when the page is
                // first. For example, closing the selected page at index 2 selects index 1, and
                // closing the one at index 0 selects the page to its right. With only one page
                // there is no neighbour, so the guard skips this step.
                tabControl1.SelectedIndex = tabControl1.SelectedIndex > 0 ? tabControl1.SelectedIndex - 1 : 1;
            }
            ActiveControl = tabControl1;
            tabControl1.TabPages.Remove(tp);
        }

        /// <summary>
        /// Builds a text column whose Name is the key that cell lookups use, whose DataPropertyName
        /// is the source table column it binds to, and whose HeaderText is the caption shown.
        /// </summary>
        private static DataGridViewTextBoxColumn lie(string name, string sx, string bt)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.DataPropertyName = sx;
            c.HeaderText = bt;
            return c;
        }

        /// <summary>
        /// The columns of getlaorenxinxi for a resident grid; the first three (id, htbh, xm) take
        /// the names that each grid's code looks up.
        /// </summary>
        private static DataGridViewColumn[] laorenlie(string id, string htbh, string xm)
        {
            // The position matters: cells read by index elsewhere rely on id, htbh and xm being
            // columns 0, 1 and 2. In the bed-change handler, Cells[0], Cells[1] and Cells[2] are
            // the ID, contract number and name.
            return new DataGridViewColumn[] { lie(id, "id", "编号"), lie(htbh, "htbh", "合同编号"), lie(xm, "xm", "姓名"), lie("xb", "xb", "性别"), lie("sr", "sr", "出生日期"),
                lie("Column48", "rzzt", "状态"), lie("hljb", "hljb", "护理级别"), lie("uxm", "uxm", "护理员"), lie("Column47", "yfy", "月费用"), lie("yjze", "yjze", "押金"),
                lie("xjye", "xjye", "现金余额"), lie("Column50", "lymc", "楼宇"), lie("Column51", "szlc", "楼层"), lie("Column52", "fjbh", "房间"), lie("Column53", "cwbh", "床位"),
                lie("chuangweiid", "cwid", "床位ID"), lie("mjqd", "mjqd", "媒介渠道"), lie("szzh", "szzh", "身份证号"), lie("rzrq", "rzrq", "入住日期"), lie("bz", "bz", "备注") };
        }

        private void 接待管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage10);
            jiedaishuju();
        }
        /// <summary>
        /// 获取接待信息
        /// </summary>
        public void jiedaishuju()
        {
            // Rebinds the grid to the first table of a fresh query each time, so any sort or
            // selection the user made is lost on refresh.
            dataGridView1.DataSource = jd.getjiedai().Tables[0];
        }

        private void button12_Click(object sender, EventArgs e)
        {
            addjiedai aj = new addjiedai();
            aj.ShowDialog(this);
            // ShowDialog blocks until the add dialog closes, so this reload picks up whatever the
            // dialog saved.
            jiedaishuju();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected. The dialog opens only when jd.pdshifou
            // accepts the selected ID. Any other result shows the "already moved in" message.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            // The selected row's "ID" cell is turned into a string. The same string is the key
            // checked here and the id handed to the dialog below.
            if (jd.pdshifou(dataGridView1.SelectedRows[0].Cells["ID"].Value.ToString()))
            {
                gaffers gaffer = new gaffers();
                gaffer.zf = "转入住";
                // The operator passed to the dialog is the text of the yonghuming control on this
                // form.
                gaffer.czy = yonghuming.Text;
                gaffer.id = dataGridView1.SelectedRows[0].Cells["ID"].Value.ToString();
                gaffer.ShowDialog(this);
                // The grid is reloaded after the dialog closes, so a row that has just moved in
                // shows its new state.
                jiedaishuju();
            }
            else
            {
                MessageBox.Show("已经转入住了，不能重复转！");
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            
        }

        
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {


            if (tabControl1.SelectedTab.Text == "老人管理")
            {
                
            }
        }

        private void 老人档案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage4);
            laorenshuji();
        }
        /// <summary>
        /// 获取老人信息
        /// </summary>
        public void laorenshuji()
        {
            // Both resident grids are reloaded together, each from its own call to getlaorenxinxi.
            // The overview page and the payment page therefore show the same data after a refresh.
            dataGridView3.DataSource = lr.getlaorenxinxi().Tables[0];
            dataGridView4.DataSource = lr.getlaorenxinxi().Tables[0];
        }

        private void button28_Click(object sender, EventArgs e)
        {
            gaffers gaffer = new gaffers();
            gaffer.zf = "增加";
            gaffer.czy = yonghuming.Text;
            // The grid is not reloaded after this dialog; button23 or the menu item reloads it.
            gaffer.ShowDialog(this);
        }

        private void button21_Click(object sender, EventArgs e)
        {
            guanbi(tabPage4);
        }

        private void button23_Click(object sender, EventArgs e)
        {
            laorenshuji();
        }

        private void button27_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected. Records whose status in Column48 is "退住"
            // cannot be opened for editing.
            if (dataGridView3.SelectedRows.Count == 0)
            {
                return;
            }
            if (dataGridView3.SelectedRows[0].Cells["Column48"].Value.ToString() != "退住")
            {
                gaffers gaffer = new gaffers();
                gaffer.zf = "修改";
                gaffer.czy = yonghuming.Text;
                // The ID column depends on the selected tab's caption. On the "老人管理" page the
                // laorenid cell of dataGridView3 is used; otherwise the laoren cell of
                // dataGridView4 is used.
                if (tabControl1.SelectedTab.Text == "老人管理")
                {
                    gaffer.id = dataGridView3.SelectedRows[0].Cells["laorenid"].Value.ToString();
                }
                else
                {
                    gaffer.id = dataGridView4.SelectedRows[0].Cells["laoren"].Value.ToString();
                }
                gaffer.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("退住状态不能修改！");
            }
        }

        private void dataGridView3_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            gaffers gaffer = new gaffers();
            gaffer.zf = "查看";
            // The ID comes from the first selected row, not from e.RowIndex. No operator is
            // passed, unlike the add and edit paths.
            gaffer.id = dataGridView3.SelectedRows[0].Cells["laorenid"].Value.ToString();
            gaffer.ShowDialog(this);
        }

        private void dataGridView3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A negative RowIndex means the column header was clicked, and there is no row to
                // select.
                if (e.RowIndex >= 0)
                {
                    dataGridView3.ClearSelection();
                    // Selecting the row under a right click makes handlers that read
                    // SelectedRows[0], such as the bed-change and leave-application commands, act
                    // on that row.
                    dataGridView3.Rows[e.RowIndex].Selected = true;
                    // ColumnIndex is -1 on the row header, which has no cell to make current.
                    if (e.ColumnIndex >= 0)
                    {
                        dataGridView3.CurrentCell = this.dataGridView3.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            dakaijiaofei();
        }
        public void dakaijiaofei()
        {
            // Without a selected row nothing opens and nothing is shown. Both button19 and
            // toolStripMenuItem1 go through this check.
            if (dataGridView4.SelectedRows.Count > 0)
            {

                jiaofei jf = new jiaofei();
                jf.textBox1.Text = dataGridView4.SelectedRows[0].Cells["htbh"].Value.ToString();
                jf.textBox2.Text = dataGridView4.SelectedRows[0].Cells["xm"].Value.ToString();
                // The name is shown in Text while the resident's ID rides along in Tag, so the
                // dialog gets the key without displaying it.
                jf.textBox2.Tag = dataGridView4.SelectedRows[0].Cells["laoren"].Value.ToString();
                jf.textBox3.Text = yonghuming.Text;
                jf.ShowDialog(this);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dakaijiaofei();
        }

        private void 老人缴费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage12);
            // Only dataGridView4 is rebound here, unlike laorenshuji, which also refreshes
            // dataGridView3.
            dataGridView4.DataSource = lr.getlaorenxinxi().Tables[0];
        }

        private void button31_Click(object sender, EventArgs e)
        {
            guanbi(tabPage11);
        }

        private void 老人缴费记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage11);
            getlistview();
        }
        /// <summary>
        /// 获取listview里面的信息
        /// </summary>
        private void getlistview()
        {
            // Clearing first keeps repeated opens or shortcut clicks from appending duplicate
            // rows.
            listView1.Items.Clear();
            DataSet ds = lr.getlairenjiaofei();
            // A null result, a result with no table or a result with no rows all leave the list
            // empty, and no striping runs.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // The first column shows the name. Tag holds the record id, which is not
                    // displayed. The subitems that follow fill the remaining columns in the order
                    // they are added.
                    ListViewItem item = new ListViewItem(r["xm"].ToString());
                    item.Tag = r["id"].ToString();
                    item.SubItems.Add(r["htbh"].ToString());
                    item.SubItems.Add(r["fylx"].ToString());
                    item.SubItems.Add(r["jffs"].ToString());
                    item.SubItems.Add(r["jfrq"].ToString());
                    item.SubItems.Add(r["je"].ToString());
                    item.SubItems.Add(r["bz"].ToString());
                    item.SubItems.Add(r["czy"].ToString());
                    listView1.Items.Add(item);
                }
                // Stripes alternate rows: the odd rows turn light cyan.
                for (int jh = 0; jh < listView1.Items.Count; jh++)
                {
                    // With four items, indexes 1 and 3 turn cyan, and 0 and 2 keep the default
                    // colour.
                    if (jh % 2 == 1)
                    {
                        listView1.Items[jh].BackColor = Color.LightCyan;
                    }
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            guanbi(tabPage10);
        }

        private void button25_Click(object sender, EventArgs e)
        {
            
        }

        private void button37_Click(object sender, EventArgs e)
        {
            guanbi(tabPage12);
        }

        private void dataGridView4_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            gaffers gaffer = new gaffers();
            gaffer.zf = "查看";
            gaffer.id = dataGridView4.SelectedRows[0].Cells["laoren"].Value.ToString();
            gaffer.ShowDialog(this);
        }

        private void dataGridView4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    dataGridView4.ClearSelection();
                    dataGridView4.Rows[e.RowIndex].Selected = true;
                    if (e.ColumnIndex >= 0)
                    {
                        dataGridView4.CurrentCell = this.dataGridView4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
        }

        private void gafferfrom_SizeChanged(object sender, EventArgs e)
        {
            // groupBox2 is set before the lines below read its width. For example, a form 1000
            // wide gives groupBox2 a width of 990, and the tab control and groupBox3 to groupBox24
            // a width of 989.
            groupBox1.Width = Size.Width - 10;
            groupBox2.Width = Size.Width - 10;
            tabControl1.Width = groupBox2.Width - 1;
            groupBox3.Width = groupBox2.Width - 1;
            groupBox4.Width = groupBox2.Width - 1;
            groupBox5.Width = groupBox2.Width - 1;
            groupBox6.Width = groupBox2.Width - 1;
            groupBox7.Width = groupBox2.Width - 1;
            groupBox8.Width = groupBox2.Width - 1;
            groupBox9.Width = groupBox2.Width - 1;
            groupBox10.Width = groupBox2.Width - 1;
            groupBox11.Width = groupBox2.Width - 1;
            groupBox12.Width = groupBox2.Width - 1;
            groupBox13.Width = groupBox2.Width - 1;
            groupBox14.Width = groupBox2.Width - 1;
            groupBox15.Width = groupBox2.Width - 1;
            groupBox16.Width = groupBox2.Width - 1;
            groupBox17.Width = groupBox2.Width - 1;
            groupBox18.Width = groupBox2.Width - 1;
            groupBox19.Width = groupBox2.Width - 1;
            groupBox20.Width = groupBox2.Width - 1;
            groupBox21.Width = groupBox2.Width - 1;
            groupBox22.Width = groupBox2.Width - 1;
            groupBox23.Width = groupBox2.Width - 1;
            groupBox24.Width = groupBox2.Width - 1;
        }

        private void 变更床位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected. Bed changes are refused in two states, "退住"
            // and "申请退住", and each state gets its own message.
            if (dataGridView3.SelectedRows.Count == 0)
            {
                return;
            }
            // The status column is read twice, once per refused state. Any other value, including
            // an empty one, lets the dialog open.
            if (dataGridView3.SelectedRows[0].Cells["Column48"].Value.ToString() != "退住")
            {
                if (dataGridView3.SelectedRows[0].Cells["Column48"].Value.ToString() != "申请退住")
                {
                    biangengchuangw b = new biangengchuangw();
                    // Cells are read by position here: index 2 is the name, shown in textBox1, and
                    // index 0 is the ID, kept in its Tag. The location cells below are looked up
                    // by name.
                    b.textBox1.Text = dataGridView3.SelectedRows[0].Cells[2].Value.ToString();
                    b.textBox1.Tag = dataGridView3.SelectedRows[0].Cells[0].Value.ToString();

                    b.textBox2.Text = dataGridView3.SelectedRows[0].Cells[1].Value.ToString();
                    b.textBox3.Text = dataGridView3.SelectedRows[0].Cells["Column50"].Value.ToString();
                    b.textBox4.Text = dataGridView3.SelectedRows[0].Cells["Column51"].Value.ToString();
                    b.textBox5.Text = dataGridView3.SelectedRows[0].Cells["Column52"].Value.ToString();
                    b.textBox6.Text = dataGridView3.SelectedRows[0].Cells["Column53"].Value.ToString();
                    // The bed's ID travels in Tag, while textBox6 shows the bed label.
                    b.textBox6.Tag = dataGridView3.SelectedRows[0].Cells["chuangweiid"].Value.ToString();

                    b.textBox11.Text = dataGridView3.SelectedRows[0].Cells["Column47"].Value.ToString();
                    // Both fee boxes start from the current monthly fee in Column47, so the dialog
                    // opens with the old and new values equal.
                    b.textBox12.Text = dataGridView3.SelectedRows[0].Cells["Column47"].Value.ToString();
                    b.textBox13.Text = yonghuming.Text;
                    b.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("申请退住状态不能变更床位！");
                }
            }
            else
            {
                MessageBox.Show("已经退住，不能变更床位！");
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            
        }

        private void 护理记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage7);
            gethulijilu();
        }
        /// <summary>
        /// 获取护理记录
        /// </summary>
        public void gethulijilu()
        {
            // The pickers' displayed Text strings are passed as the start and end of the range, so
            // the query receives them in the pickers' display format.
            dataGridView5.DataSource = new laorenguanli().getlaorenhulijilu(dateTimePicker3.Text, dateTimePicker4.Text).Tables[0];
        }

        private void button53_Click(object sender, EventArgs e)
        {
            //查询护理记录
            gethulijilu();
        }

        private void button52_Click(object sender, EventArgs e)
        {
            huli h = new huli();
            h.ShowDialog(this);
        }

        private void button47_Click(object sender, EventArgs e)
        {
            // Runs the same query as gethulijilu, inline.
            dataGridView5.DataSource= new laorenguanli().getlaorenhulijilu(dateTimePicker3.Text, dateTimePicker4.Text).Tables[0];
        }

        private void button19_Click_1(object sender, EventArgs e)
        {
            //关闭护理记录
            guanbi(tabPage7);
        }

        private void 消费项目管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //消费记录
            dakai(tabPage6);
            getxiaofeijilu();
        }

        private void button54_Click(object sender, EventArgs e)
        {
            guanbi(tabPage6);
        }
        /// <summary>
        /// 获取消费记录
        /// </summary>
        public void getxiaofeijilu()
        {
            dataGridView6.DataSource = lr.getxiaofeijilu().Tables[0];
        }

        private void button60_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 新增消费项目
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            addxiaofei ax = new addxiaofei();
            ax.ShowDialog(this);
        }

        private void 退住申请ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selected row the command does nothing and shows no message.
            if (dataGridView3.SelectedRows.Count > 0)
            {
                if (dataGridView3.SelectedRows[0].Cells["Column48"].Value.ToString() != "退住")
                {
                    if (dataGridView3.SelectedRows[0].Cells["Column48"].Value.ToString() != "申请退住")
                    {
                        shenqingtuizhu s = new shenqingtuizhu();
                        // The contract number and name are read from the hetongbianhao and
                        // laorenxingming cells of dataGridView3.
                        s.textBox1.Text = dataGridView3.SelectedRows[0].Cells["hetongbianhao"].Value.ToString();
                        s.textBox2.Text = dataGridView3.SelectedRows[0].Cells["laorenxingming"].Value.ToString();
                        s.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("已经申请退住！");
                    }
                }
                else
                {
                    MessageBox.Show("以退住，不能在申请！");
                }
            }
        }

        private void 退住结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dakai(tabPage13);
            getshenqingtuizhu();
        }
        /// <summary>
        /// 申请退住结算
        /// </summary>
        public void getshenqingtuizhu()
        {
            // This is the same data call that button29 makes with a user-chosen status; here the
            // status is fixed to "申请退住" to fill the settlement grid.
            dataGridView7.DataSource = lr.getshenqingtuizhu("申请退住").Tables[0];
        }

        private void button64_Click(object sender, EventArgs e)
        {
            //刷新
            getshenqingtuizhu();
        }

        private void button63_Click(object sender, EventArgs e)
        {
            //显示退款结算界面
            if (dataGridView7.SelectedRows.Count > 0)
            {
                tuikuanjiesuan jesu = new tuikuanjiesuan();
                // Only the contract number from the lrhtbh cell is handed to the settlement
                // dialog. Nothing happens when no row is selected, and the grid is not reloaded
                // afterwards.
                jesu.htbh = this.dataGridView7.SelectedRows[0].Cells["lrhtbh"].Value.ToString();
                jesu.ShowDialog(this);
            }
        }

        private void button65_Click(object sender, EventArgs e)
        {
            guanbi(tabPage13);
        }

        private void button41_Click_1(object sender, EventArgs e)
        {
            // A shortcut for the 老人档案 menu item that opens the same page and loads the same data.
            dakai(tabPage4);
            laorenshuji();
        }

        private void button43_Click(object sender, EventArgs e)
        {
            dakai(tabPage7);
            // The same as the 护理记录 menu item: it opens the nursing page and queries with the
            // current date pickers.
            gethulijilu();
        }

        private void button44_Click(object sender, EventArgs e)
        {
            dakai(tabPage11);
            // The same as the 老人缴费记录 menu item, which rebuilds the payment list.
            getlistview();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so a status of only spaces is treated as empty. In that case a
            // message is shown and dataGridView3 keeps its current rows.
            if (comboBox4.Text.Trim().Length > 0)
            {
                // This replaces the full resident list in dataGridView3 with the rows returned for
                // the chosen status, until the next laorenshuji call reloads everything.
                dataGridView3.DataSource = lr.getshenqingtuizhu(comboBox4.Text.Trim()).Tables[0];
            }
            else
            {
                MessageBox.Show("请选择住宿状态！");
            }
        }

        private void button30_Click(object sender, EventArgs e)
        {
        }

        private void button18_Click(object sender, EventArgs e)
        {
            addyuangong ad = new addyuangong();
            ad.ShowDialog(this);
        }

        private void 操作员管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            caozuoyuan cz = new caozuoyuan();
            // Each management window below is modal. This form stays blocked until the dialog
            // closes, and nothing here is reloaded afterwards.
            cz.ShowDialog(this);
        }

        private void 楼宇管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            louyu ly = new louyu();
            ly.ShowDialog(this);
        }

        private void 房间管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fangjianguanli fj = new fangjianguanli();
            fj.ShowDialog(this);
        }

        private void 数据维护ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sjwh s = new sjwh();
            s.ShowDialog(this);
        }

        private void 床位管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chuanwei c = new chuanwei();
            c.ShowDialog(this);
        }

        private void 入库管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入库管理
            rkgl r = new rkgl();
            r.ShowDialog(this);
        }

        private void 库存管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kucungl k = new kucungl();
            k.ShowDialog(this);
        }

        private void 出库管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ckgl c = new ckgl();
            c.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer's non-control components; controls on the form are
            // disposed by the base call that follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
