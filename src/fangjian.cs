/*
 * Lets the user pick a bed from a tree of buildings and floors and a grid of rooms, then writes
 * the pick back into the form that owns this one. On load, gettreeview builds the tree from
 * chuang().getlou(), and getlistview fills the grid. After that, each tree selection clears the
 * grid and calls getlistview again, which adds one row per room and one coloured cell per bed
 * status. listView1_MouseDown hit-tests the click. For a 空闲 or confirmed 预约 cell it copies room,
 * bed and ids into text boxes of the owner, picked by the owner's Text, and closes; for other bed
 * statuses it shows a message. The fields selectedLVSI, oldBackColor and oldForeColor carry the
 * black highlight from one click to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class fangjian : Form
    {
        /// <summary>
        /// Colours the highlighted cell had before it was painted black; they only mean something
        /// while selectedLVSI is not null.
        /// </summary>
        Color oldBackColor;
        Color oldForeColor;
        /// <summary>
        /// listView1_MouseDown reads this.Owner, so the form is expected to be shown with an owner
        /// whose Text is one of the titles it checks.
        /// </summary>
        public fangjian()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tree is built first because getlistview reads treeView1.SelectedNode; with no node
        /// selected it adds nothing.
        /// </summary>
        private void fangjian_Load(object sender, EventArgs e)
        {
            gettreeview();
            getlistview();
        }
        /// <summary>
        /// Each row of the first table from getlou becomes a top-level node with the row's id as
        /// its Tag. Under it go lcs floor nodes, each holding its 1-based floor number as both text
        /// and Tag.
        /// </summary>
        private void gettreeview()
        {
            DataSet ds = new chuang().getlou();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                TreeNode node = new TreeNode(ds.Tables[0].Rows[i]["lymc"].ToString());
                node.Tag = ds.Tables[0].Rows[i]["id"].ToString();
                // lcs is parsed on every loop test. For "3" the children are "1层", "2层" and "3层"
                // with Tags "1", "2" and "3". A value of 0 or less adds no floors, and text that
                // is not an integer makes Convert.ToInt32 throw.
                for (int j = 0; j < Convert.ToInt32(ds.Tables[0].Rows[i]["lcs"].ToString()); j++)
                {
                    TreeNode node1 = new TreeNode((j + 1).ToString() + "层");
                    node1.Tag = (j + 1).ToString();
                    node.Nodes.Add(node1);
                }
                treeView1.Nodes.Add(node);
            }
            // Expanding everything makes the floor nodes visible without the user opening each
            // building.
            treeView1.ExpandAll();
        }
        /// <summary>
        /// Fills the list for the selected tree node. A building node, at the top of the tree,
        /// lists every room in the building. A floor node lists only that floor's rooms. Nothing is
        /// cleared here, so the caller must clear listView1 first, as treeView1_AfterSelect does.
        /// </summary>
        private void getlistview()
        {       
                if (treeView1.SelectedNode != null)
                {
                    // Only building nodes are at the top, because gettreeview adds floors under
                    // them. So this test separates buildings from floors, even a building with
                    // zero floors.
                    if (treeView1.SelectedNode.Parent == null)
                    {
                        // The building id from the node's Tag, set in gettreeview, is the only
                        // key; getchuangwei returns the room rows for that whole building.
                        string louid = treeView1.SelectedNode.Tag.ToString();
                        DataSet ds = new chuang().getchuangwei(louid);
                        // A null result, no table or zero rows leaves the grid empty.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                // The first five cells follow the 楼宇, 楼层, 房间, 类型 and 朝向 headers;
                                // only the floor value gets the 层 suffix.
                                ListViewItem listitem = new ListViewItem(row["lymc"].ToString());
                                listitem.SubItems.Add(row["szlc"].ToString() + "层");
                                listitem.SubItems.Add(row["fjbh"].ToString());
                                listitem.SubItems.Add(row["mc"].ToString());
                                listitem.SubItems.Add(row["cx"].ToString());
                                // One extra query per room, keyed by this row's floor and room
                                // plus the selected building id. Each returned status row adds one
                                // cell after the fifth column, in the order returned, so the first
                                // lands under 1床. A row whose dqzt matches none of the five texts
                                // adds no cell, and later beds move one column left.
                                DataSet ds1 = new chuang().getchuangzhuangtai(row["szlc"].ToString(), louid, row["fjbh"].ToString());
                                foreach (DataRow row1 in ds1.Tables[0].Rows)
                                {
                                    // All five status cases build the cell the same way, differing
                                    // only in colour: 预约 LightBlue, 空闲 Green, 请假 Yellow, 试住 Pink,
                                    // 入住 Red, each with white text. Tag holds the row's id and
                                    // Name holds cwbh; listView1_MouseDown reads both back.
                                    if (row1["dqzt"].ToString() == "预约")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.LightBlue;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);
                                    }
                                    if (row1["dqzt"].ToString() == "空闲")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Green;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "请假")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Yellow;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "试住")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Pink;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "入住")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Red;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);
                                    }
                                }
                                // Without this, a ListView draws every cell in the item's own
                                // colours and the status colours set above would not show.
                                listitem.UseItemStyleForSubItems = false;
                                // The item Tag holds the room number, which a pick copies into the
                                // owner form.
                                listitem.Tag = row["fjbh"].ToString();
                                listView1.Items.Add(listitem);
                            }
                        }

                    }
                    else
                    {
                        // For a floor node the Tag is the floor number and the parent's Tag is the
                        // building id. For example, "2层" under a building tagged "5" passes louid
                        // "5" and lcid "2" to getchuangwen.
                        string lcid = treeView1.SelectedNode.Tag.ToString();
                        string louid = treeView1.SelectedNode.Parent.Tag.ToString();
                        DataSet ds = new chuang().getchuangwen(louid, lcid);
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // Each row is turned into the same grid row as in the building branch
                            // above, so a change to the cells must be made in both places.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DataRow row = ds.Tables[0].Rows[i];
                                ListViewItem listitem = new ListViewItem(row["lymc"].ToString());
                                listitem.SubItems.Add(row["szlc"].ToString() + "层");
                                listitem.SubItems.Add(row["fjbh"].ToString());
                                listitem.SubItems.Add(row["mc"].ToString());
                                listitem.SubItems.Add(row["cx"].ToString());
                                DataSet ds1 = new chuang().getchuangzhuangtai(row["szlc"].ToString(), louid, row["fjbh"].ToString());
                                foreach (DataRow row1 in ds1.Tables[0].Rows)
                                {
                                    if (row1["dqzt"].ToString() == "预约")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.LightBlue;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);
                                    }
                                    if (row1["dqzt"].ToString() == "空闲")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Green;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "请假")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Yellow;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "试住")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Pink;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);

                                    }
                                    if (row1["dqzt"].ToString() == "入住")
                                    {
                                        ListViewItem.ListViewSubItem itemStatus = new ListViewItem.ListViewSubItem();
                                        itemStatus.Text = row1["dqzt"].ToString();
                                        itemStatus.ForeColor = Color.White;
                                        itemStatus.BackColor = Color.Red;
                                        itemStatus.Tag = row1["id"].ToString();
                                        itemStatus.Name = row1["cwbh"].ToString();
                                        listitem.SubItems.Add(itemStatus);
                                    }
                                }
                                listitem.UseItemStyleForSubItems = false;
                                listitem.Tag = row["fjbh"].ToString();
                                listView1.Items.Add(listitem);
                            }
                        }

                    }

                }
                else
                {

                }        
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// getlistview only appends, so without this Clear each new selection would stack its rooms
        /// under the previous ones.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            listView1.Items.Clear();
            getlistview();
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            
        }
        /// <summary>
        /// The bed or text cell currently painted black; null until the first click lands on a
        /// cell.
        /// </summary>
        ListViewItem.ListViewSubItem selectedLVSI = null;
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // X is fixed at 1, inside the first column, so the row is found by the click's height
            // alone, whatever column was clicked.
            ListViewItem listitem = listView1.GetItemAt(1, e.Y);
            if (listitem != null)
            {
                // Restore the previously highlighted bed cell before reading the new one. If this
                // ran after the capture at the end, oldBackColor and oldForeColor would hold the
                // black highlight colours and the old cell would stay black.
                if (selectedLVSI != null)
                {
                    selectedLVSI.BackColor = oldBackColor;
                    selectedLVSI.ForeColor = oldForeColor;
                }
                // Null when the click is inside the row but past the last cell, for example to the
                // right of a room with fewer than six beds.
                ListViewItem.ListViewSubItem subItem = listitem.GetSubItemAt(e.X, e.Y);
                if (subItem != null)
                {
                    // Only bed cells made in getlistview carry a Tag; the five text cells have
                    // none, so clicking them just moves the highlight.
                    if (subItem.Tag != null)
                    {
                        // The owner's Text decides which form gets the pick. Each branch casts
                        // Owner to that form, writes the room number from the item Tag, the bed
                        // Name and the bed id Tag, then closes. If the Text matches none of the
                        // three titles, nothing is written and the form stays open.
                        if (subItem.Text == "空闲")
                        {
                            if (this.Owner.Text == "接待编辑")
                            {
                                addjiedai jd = (addjiedai)Owner;
                                jd.textBox3.Text = listitem.Tag.ToString();
                                jd.textBox4.Text = subItem.Name;
                                jd.textBox4.Tag = subItem.Tag;
                                this.Close();
                            }
                            // Besides room and bed, this owner gets two more values from getquanb
                            // on the bed id, taken from the first returned row only.
                            if (this.Owner.Text == "老人信息")
                            {
                                gaffers gf = (gaffers)Owner;
                                gf.textBox25.Text = listitem.Tag.ToString();
                                gf.textBox26.Text = subItem.Name;
                                gf.textBox26.Tag = subItem.Tag;
                                DataSet ds = new chuang().getquanb(subItem.Tag.ToString());
                                gf.textBox24.Text = ds.Tables[0].Rows[0]["szlc"].ToString();
                                gf.textBox23.Text = ds.Tables[0].Rows[0]["lymc"].ToString();
                                this.Close();
                            }
                            if (this.Owner.Text == "变更床位")
                            {
                                biangengchuangw bc = (biangengchuangw)Owner;
                                bc.textBox9.Text = listitem.Tag.ToString();
                                bc.textBox7.Text = subItem.Name;
                                bc.textBox7.Tag = subItem.Tag;
                                DataSet ds = new chuang().getquanb(subItem.Tag.ToString());
                                bc.textBox8.Text = ds.Tables[0].Rows[0]["szlc"].ToString();
                                bc.textBox10.Text = ds.Tables[0].Rows[0]["lymc"].ToString();
                                this.Close();
                            }
                        }
                        // 请假, 试住 and 入住 cells all show the same comma-joined line. It is built
                        // from the first row of getgaffers for this bed id, with sr as a short
                        // date in the current culture and mz and zw passed through
                        // jiedai().getshuju.
                        if (subItem.Text == "请假")
                        {
                            DataSet ds = new chuang().getgaffers(subItem.Tag.ToString());
                            string xm = ds.Tables[0].Rows[0]["xm"].ToString();
                            string xb = ds.Tables[0].Rows[0]["xb"].ToString();
                            // Convert.ToDateTime parses the string with the current culture and
                            // throws if it is not a date.
                            string sr = Convert.ToDateTime(ds.Tables[0].Rows[0]["sr"].ToString()).ToShortDateString();
                            string mz = new jiedai().getshuju(ds.Tables[0].Rows[0]["mz"].ToString());
                            string cw = new jiedai().getshuju(ds.Tables[0].Rows[0]["zw"].ToString());
                            string str = xm + "," + xb + "," + sr + "," + mz + "," + cw;
                            MessageBox.Show(str);
                        }
                        // A 预约 cell asks before taking the bed, using getgaffer (not getgaffers)
                        // on the bed id. Answering No leaves the owner untouched and this form
                        // open.
                        if (subItem.Text == "预约")
                        {
                            DataSet ds = new chuang().getgaffer(subItem.Tag.ToString());
                            string xm = ds.Tables[0].Rows[0]["lrxm"].ToString();
                            string jdsj = Convert.ToDateTime(ds.Tables[0].Rows[0]["jdsj"].ToString()).ToShortDateString();

                            // The enquiry's id, not the bed id kept in the Tag.
                            string zxid = ds.Tables[0].Rows[0]["id"].ToString();
                            string str = "床位已被老人'" + xm + "'与" + jdsj + "预定，是否撤销？";

                            if (MessageBox.Show(str, "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The same three owner titles as in the 空闲 case. Here addjiedai
                                // and gaffers also receive zxid in cwid, while the biangengchuangw
                                // branch sets no cwid.
                                if (this.Owner.Text == "接待编辑")
                                {
                                    addjiedai jd = (addjiedai)Owner;
                                    jd.textBox3.Text = listitem.Tag.ToString();
                                    jd.textBox4.Text = subItem.Name;
                                    jd.textBox4.Tag = subItem.Tag;
                                    jd.cwid = zxid;
                                    this.Close();
                                }
                                if (this.Owner.Text == "老人信息")
                                {
                                    gaffers gf = (gaffers)Owner;
                                    gf.textBox25.Text = listitem.Tag.ToString();
                                    gf.textBox26.Text = subItem.Name;
                                    gf.textBox26.Tag = subItem.Tag;
                                    gf.cwid = zxid;
                                    DataSet ds1 = new chuang().getquanb(subItem.Tag.ToString());
                                    gf.textBox24.Text = ds1.Tables[0].Rows[0]["szlc"].ToString();
                                    gf.textBox23.Text = ds1.Tables[0].Rows[0]["lymc"].ToString();
                                    this.Close();
                                }
                                if (this.Owner.Text == "变更床位")
                                {
                                    biangengchuangw bc = (biangengchuangw)Owner;
                                    bc.textBox9.Text = listitem.Tag.ToString();
                                    bc.textBox7.Text = subItem.Name;
                                    bc.textBox7.Tag = subItem.Tag;
                                    DataSet ds1 = new chuang().getquanb(subItem.Tag.ToString());
                                    bc.textBox8.Text = ds1.Tables[0].Rows[0]["szlc"].ToString();
                                    bc.textBox10.Text = ds1.Tables[0].Rows[0]["lymc"].ToString();
                                    this.Close();
                                }
                            }
                        }
                        if (subItem.Text == "试住")
                        {
                            DataSet ds = new chuang().getgaffers(subItem.Tag.ToString());
                            // Same lookup and message as the 请假 case above.
                            string xm = ds.Tables[0].Rows[0]["xm"].ToString();
                            string xb = ds.Tables[0].Rows[0]["xb"].ToString();
                            string sr = Convert.ToDateTime(ds.Tables[0].Rows[0]["sr"].ToString()).ToShortDateString();
                            string mz = new jiedai().getshuju(ds.Tables[0].Rows[0]["mz"].ToString());
                            string cw = new jiedai().getshuju(ds.Tables[0].Rows[0]["zw"].ToString());
                            string str = xm + "," + xb + "," + sr + "," + mz + "," + cw;
                            MessageBox.Show(str);
                        }
                        if (subItem.Text == "入住")
                        {
                            DataSet ds = new chuang().getgaffers(subItem.Tag.ToString());
                            // Same lookup and message as the 请假 case above.
                            string xm = ds.Tables[0].Rows[0]["xm"].ToString();
                            string xb = ds.Tables[0].Rows[0]["xb"].ToString();
                            string sr = Convert.ToDateTime(ds.Tables[0].Rows[0]["sr"].ToString()).ToShortDateString();
                            string mz = new jiedai().getshuju(ds.Tables[0].Rows[0]["mz"].ToString());
                            string cw = new jiedai().getshuju(ds.Tables[0].Rows[0]["zw"].ToString());
                            string str = xm + "," + xb + "," + sr + "," + mz + "," + cw;
                            MessageBox.Show(str);
                        }
                    }
                    else
                    {

                    }
                    // The highlight step runs for any cell hit, including text cells and after a
                    // pick has closed the form. The colours are saved before painting so the
                    // restore at the top can undo it. For example, clicking a green 空闲 cell and
                    // then another cell turns the first back to Green with white text.
                    oldBackColor = subItem.BackColor;
                    oldForeColor = subItem.ForeColor;
                    subItem.BackColor = Color.Black;
                    subItem.ForeColor = Color.White;
                    selectedLVSI = subItem;
                }

            }
        }
    }
}
