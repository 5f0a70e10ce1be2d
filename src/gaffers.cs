using System;
using System.Data;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class gaffers : Form
    {
        public string zf;
        public string czy;
        public string id;
        public string cwid;
        laorenguanli lr = new laorenguanli();
        jiedai jd = new jiedai();
        chuang ch = new chuang();
        /// <summary>
        /// The contract as loaded for 修改 and 查看 (null otherwise), and its bed id.
        /// </summary>
        DataRow ht;
        string ycw;

        public gaffers()
        {
            InitializeComponent();
        }

        private void bd(ComboBox cb, DataSet ds, string mc)
        {
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.DisplayMember = mc;
            cb.ValueMember = "id";
            cb.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Shows a bed as fangjian does: building, floor, room, bed no, and the bed id in textBox26's Tag.
        /// </summary>
        private void chuangwei(string cw)
        {
            DataRow r = ch.getquanb(cw).Tables[0].Rows[0];
            textBox23.Text = r["lymc"].ToString();
            textBox24.Text = r["szlc"].ToString();
            textBox25.Text = r["fjbh"].ToString();
            textBox26.Text = r["cwbh"].ToString();
            textBox26.Tag = r["id"].ToString();
        }

        private void gaffers_Load(object sender, EventArgs e)
        {
            bd(comboBox2, jd.getshujulb("媒介渠道"), "mc");
            bd(comboBox3, jd.getshujulb("民族"), "mc");
            bd(comboBox4, jd.getshujulb("职务"), "mc");
            bd(comboBox5, jd.getshujulb("护理级别"), "mc");
            bd(comboBox6, new yonghu().getyonghu(), "xm");
            bd(comboBox7, jd.getshujulb("自理级别"), "mc");
            if (zf == "转入住")
            {
                DataRow r = jd.getzixun(id).Tables[0].Rows[0];
                textBox1.Text = r["lrxm"].ToString();
                comboBox1.Text = r["xb"].ToString();
                textBox4.Text = r["lxdh"].ToString();
                comboBox2.SelectedValue = r["mjqd"];
                comboBox7.Text = r["zlqk"].ToString();
                textBox44.Text = r["zxrxm"].ToString();
                textBox45.Text = r["gx"].ToString();
                textBox47.Text = r["lxdh"].ToString();
                textBox48.Text = r["lxdz"].ToString();
                string bid = ch.getcwid(id);
                if (bid != "")
                {
                    chuangwei(bid);
                }
            }
            if (zf == "修改" || zf == "查看")
            {
                DataRow r = lr.getlaoren(id).Tables[0].Rows[0];
                textBox1.Text = r["xm"].ToString();
                comboBox1.Text = r["xb"].ToString();
                dateTimePicker1.Value = Convert.ToDateTime(r["sr"]);
                comboBox2.SelectedValue = r["mjqd"];
                textBox2.Text = r["szzh"].ToString();
                textBox3.Text = r["kh"].ToString();
                textBox4.Text = r["dh"].ToString();
                comboBox3.SelectedValue = r["mz"];
                comboBox4.SelectedValue = r["zw"];
                textBox5.Text = r["hyzk"].ToString();
                textBox6.Text = r["whcd"].ToString();
                textBox7.Text = r["hj"].ToString();
                textBox8.Text = r["xg"].ToString();
                textBox9.Text = r["ah"].ToString();
                textBox10.Text = r["ystd"].ToString();
                textBox11.Text = r["ycbx"].ToString();
                textBox12.Text = r["bz"].ToString();
                foreach (DataRow j in lr.getlaorenda(id).Tables[0].Rows)
                {
                    textBox27.Text = j["sg"].ToString();
                    textBox28.Text = j["tz"].ToString();
                    textBox29.Text = j["xx"].ToString();
                    textBox30.Text = j["xy"].ToString();
                    textBox31.Text = j["sl"].ToString();
                    textBox32.Text = j["jyl"].ToString();
                    textBox33.Text = j["tl"].ToString();
                    textBox34.Text = j["sz"].ToString();
                    textBox35.Text = j["mb"].ToString();
                    textBox36.Text = j["dxb"].ToString();
                    textBox37.Text = j["ywgms"].ToString();
                    textBox38.Text = j["cfym"].ToString();
                    textBox39.Text = j["bs"].ToString();
                    textBox40.Text = j["qt"].ToString();
                    textBox41.Text = j["ts"].ToString();
                    textBox42.Text = j["bc"].ToString();
                    textBox43.Text = j["xdt"].ToString();
                }
                ht = lr.getlaorenguanli(id).Tables[0].Rows[0];
                textBox13.Text = ht["htbh"].ToString();
                textBox13.ReadOnly = true;
                comboBox5.SelectedValue = ht["hljb"];
                comboBox6.SelectedValue = ht["uid"];
                comboBox7.SelectedValue = ht["zljb"];
                textBox14.Text = ht["ylbx"].ToString();
                textBox15.Text = ht["ylzh"].ToString();
                textBox16.Text = ht["lrlx"].ToString();
                textBox17.Text = ht["yfy"].ToString();
                dateTimePicker2.Value = Convert.ToDateTime(ht["rzrq"]);
                comboBox8.Text = ht["rzzt"].ToString();
                textBox18.Text = ht["qtyq"].ToString();
                ycw = ht["cwid"].ToString();
                chuangwei(ycw);
                dataGridView1.DataSource = lr.getlaorenjiashu(id).Tables[0];
            }
            button2.Enabled = zf != "查看";
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox17.Text = lr.getyuefeiyong(comboBox5.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new fangjian().ShowDialog(this);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入老人姓名！");
                return;
            }
            if (textBox13.Text == "")
            {
                MessageBox.Show("请输入合同编号！");
                return;
            }
            if (textBox26.Tag == null)
            {
                MessageBox.Show("请选择床位！");
                return;
            }
            // 增加 and 转入住 first add the empty rows, which the updates then fill as for 修改.
            string gid = id;
            if (ht == null)
            {
                gid = lr.insertlaoren(textBox1.Text).ToString();
                lr.insertlaorenjiankang(gid);
                lr.insertlaorenguanli(gid, textBox13.Text);
            }
            string cw = textBox26.Tag.ToString();
            gaffer g = new gaffer();
            g.id = Convert.ToInt32(gid);
            g.xm = textBox1.Text;
            g.xb = comboBox1.Text;
            g.sr = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            g.mjqd = Convert.ToString(comboBox2.SelectedValue);
            g.szzh = textBox2.Text;
            g.kh = textBox3.Text;
            g.dh = textBox4.Text;
            g.mz = Convert.ToString(comboBox3.SelectedValue);
            g.zw = Convert.ToString(comboBox4.SelectedValue);
            g.hyzk = textBox5.Text;
            g.whcd = textBox6.Text;
            g.hj = textBox7.Text;
            g.xg = textBox8.Text;
            g.ah = textBox9.Text;
            g.ystd = textBox10.Text;
            g.ycbx = textBox11.Text;
            g.bz = textBox12.Text;
            lr.updatelaoren(g);
            gaffer_jkda j = new gaffer_jkda();
            j.gid = g.id;
            j.sg = textBox27.Text;
            j.tz = textBox28.Text;
            j.xx = textBox29.Text;
            j.xy = textBox30.Text;
            j.sl = textBox31.Text;
            j.jyl = textBox32.Text;
            j.tl = textBox33.Text;
            j.sz = textBox34.Text;
            j.mb = textBox35.Text;
            j.dxb = textBox36.Text;
            j.ywgms = textBox37.Text;
            j.cfym = textBox38.Text;
            j.bs = textBox39.Text;
            j.qt = textBox40.Text;
            j.ts = textBox41.Text;
            j.bc = textBox42.Text;
            j.xdt = textBox43.Text;
            lr.updatelaorenjiankang(j);
            gaffer_guanlixinxi h = new gaffer_guanlixinxi();
            h.gid = g.id;
            h.hljb = Convert.ToString(comboBox5.SelectedValue);
            h.uid = Convert.ToInt32(comboBox6.SelectedValue);
            h.zljb = Convert.ToString(comboBox7.SelectedValue);
            h.ylbx = textBox14.Text;
            h.ylzh = textBox15.Text;
            h.lrlx = textBox16.Text;
            h.cwid = Convert.ToInt32(cw);
            h.yfy = textBox17.Text;
            h.rzrq = dateTimePicker2.Value.ToString("yyyy-MM-dd");
            h.qtyq = textBox18.Text;
            h.rzzt = comboBox8.Text;
            // updatelaorenguanli writes every column: the move-out date and reason stay as loaded.
            if (ht != null)
            {
                h.tzrq = string.Format("{0:yyyy-MM-dd}", ht["tzrq"]);
                h.tzyy = ht["tzyy"].ToString();
            }
            lr.updatelaorenguanli(h);
            if (textBox44.Text != "")
            {
                gaffer_qinshu q = new gaffer_qinshu();
                q.gid = g.id;
                q.xm = textBox44.Text;
                q.xb = comboBox9.Text;
                q.gx = textBox45.Text;
                q.sfzh = textBox46.Text;
                q.lxdh = textBox47.Text;
                q.zz = textBox48.Text;
                q.gzdw = textBox49.Text;
                q.zw = textBox50.Text;
                q.bz = textBox51.Text;
                lr.insertlaorenqinshu(q);
            }
            if (ht == null || cw != ycw || h.rzzt != ht["rzzt"].ToString())
            {
                ch.updatechuangzt(cw, h.rzzt);
            }
            // A contract moved to another bed frees the old one.
            if (ht != null && cw != ycw)
            {
                ch.updatechuangzt(ycw, "空闲");
            }
            if (cwid != null && ch.getcwid(cwid) == cw)
            {
                ch.updategafferzixun(cwid);
            }
            if (zf == "转入住")
            {
                // A reservation of another bed than the one moved into ends.
                string bid = ch.getcwid(id);
                if (bid != "" && bid != cw)
                {
                    ch.updatechuangzt(bid, "空闲");
                    ch.updategafferzixun(id);
                }
                jd.updatesfrz(id);
            }
            ((gafferfrom)Owner).laorenshuji();
            Close();
        }
    }
}
