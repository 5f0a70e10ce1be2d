using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class huli : Form
    {
        laorenguanli lr = new laorenguanli();
        string gid;

        public huli()
        {
            InitializeComponent();
            comboBox1.DisplayMember = "xm";
            comboBox1.ValueMember = "id";
            comboBox1.DataSource = new yonghu().getyonghu().Tables[0];
        }

        /// <summary>
        /// Lays out a dialog's fields in one column, each beside its label (bt: the labels,
        /// separated by spaces), and sizes the dialog to them.
        /// </summary>
        internal static void pai(Form f, string bt, params Control[] cs)
        {
            string[] bts = bt.Split(' ');
            for (int i = 0; i < cs.Length; i++)
            {
                Label l = new Label();
                l.Text = bts[i];
                l.Location = new Point(12, 15 + i * 28);
                l.AutoSize = true;
                cs[i].Location = new Point(90, 12 + i * 28);
                cs[i].Width = 200;
                f.Controls.Add(l);
                f.Controls.Add(cs[i]);
            }
            f.ClientSize = new Size(302, 12 + cs.Length * 28);
        }

        /// <summary>
        /// Shows the resident of contract ht in xs (name, self-care level, care level); gives its
        /// id, or null when no contract matches.
        /// </summary>
        internal static string zhao(string ht, TextBox xs)
        {
            DataTable t = new laorenguanli().gethulilaorenxinxi(ht).Tables[0];
            xs.Text = "";
            if (t.Rows.Count == 0)
            {
                return null;
            }
            xs.Text = t.Rows[0]["xm"] + " " + t.Rows[0]["zljb"] + " " + t.Rows[0]["hljb"];
            return t.Rows[0]["id"].ToString();
        }

        /// <summary>
        /// Puts the contract of bed cw into ht; of the bed's contracts the last is the latest.
        /// </summary>
        internal static void chuangwei(string cw, TextBox ht)
        {
            DataTable t = new laorenguanli().getlrxx(cw).Tables[0];
            if (t.Rows.Count > 0)
            {
                ht.Text = t.Rows[t.Rows.Count - 1]["htbh"].ToString();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            gid = zhao(textBox1.Text, textBox3);
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            chuangwei(textBox2.Text, textBox1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (gid == null)
            {
                MessageBox.Show("没有找到老人，请输入合同编号或床位号！");
            }
            else
            {
                hulijilu h = new hulijilu();
                h.gid = Convert.ToInt32(gid);
                h.htbh = textBox1.Text;
                h.rq = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
                h.tw = textBox4.Text;
                h.mb = textBox5.Text;
                h.hx = textBox6.Text;
                h.xy = textBox7.Text;
                h.rsl = textBox8.Text;
                h.bqzy = textBox9.Text;
                h.czy = comboBox1.SelectedValue.ToString();
                lr.addhuljl(h);
                ((gafferfrom)Owner).gethulijilu();
                Close();
            }
        }
    }
}
