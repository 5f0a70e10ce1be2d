/*
 * Enters one charge for a resident. Changes in textBox1 look the resident up through huli.zhao,
 * and changes in textBox2 are handed to huli.chuangwei along with textBox1. comboBox1 chooses
 * which item list fills comboBox2, and picking an item loads its id, price and unit before
 * recomputing the amount. Save needs a found resident and an integer quantity; it inserts the
 * record, updates the totals and refreshes the owner's list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class addxiaofei : Form
    {
        /// <summary>
        /// One data-access object serves every lookup and write on this form.
        /// </summary>
        laorenguanli lr = new laorenguanli();
        /// <summary>
        /// Holds the resident found by the last lookup; save refuses while it is null.
        /// </summary>
        string gid;
        int sid;
        /// <summary>
        /// sid and dj change only when an item row is found, so both stay 0 until an item is
        /// picked, and the amount is 0 until then.
        /// </summary>
        float dj;

        public addxiaofei()
        {
            InitializeComponent();
            comboBox2.DisplayMember = "xmmc";
            // Moving from no selection to 0 fires comboBox1_SelectedIndexChanged, so the first
            // item list loads as the form opens.
            comboBox1.SelectedIndex = 0;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            gid = huli.zhao(textBox1.Text, textBox3);
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            huli.chuangwei(textBox2.Text, textBox1);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox2.DataSource = (comboBox1.SelectedIndex == 0 ? lr.getxiaofeixiangm() : lr.getxiaofeixiangm2()).Tables[0];
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item is found by its displayed name; when no row matches, the earlier sid, dj,
            // price and unit are kept.
            DataTable t = lr.getxfxm(comboBox2.Text).Tables[0];
            if (t.Rows.Count > 0)
            {
                sid = Convert.ToInt32(t.Rows[0]["id"]);
                dj = Convert.ToSingle(t.Rows[0]["dj"]);
                textBox4.Text = dj.ToString();
                textBox5.Text = t.Rows[0]["dw"].ToString();
                // Recomputes the amount with the new price for the quantity already typed.
                textBox6_TextChanged(sender, e);
            }
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            int sl;
            // For example, quantity 3 at price 12.5 shows 37.5, while a blank or non-integer
            // quantity clears the amount.
            textBox7.Text = int.TryParse(textBox6.Text, out sl) ? (sl * dj).ToString() : "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int sl;
            if (gid == null)
            {
                MessageBox.Show("没有找到老人，请输入合同编号或床位号！");
            }
            else if (!int.TryParse(textBox6.Text, out sl))
            {
                MessageBox.Show("数量必须是整数！");
            }
            else
            {
                xiaofeijilu xf = new xiaofeijilu();
                xf.gid = Convert.ToInt32(gid);
                xf.htbh = textBox1.Text;
                xf.sid = sid;
                xf.dw = textBox5.Text;
                xf.sl = sl;
                xf.dj = dj;
                // The amount is recomputed from the same sl and dj, so it matches what textBox7
                // showed.
                xf.je = sl * dj;
                xf.czy = ((gafferfrom)Owner).yonghuming.Text;
                xf.lrrq = DateTime.Now;
                xf.bz = textBox8.Text;
                lr.addxiaofei(xf);
                lr.updatexfze(xf.htbh, xf.je);
                lr.updatexjye(xf.htbh);
                ((gafferfrom)Owner).getxiaofeijilu();
                // Owner must be a gafferfrom; the call above reloads its record list before this
                // form closes.
                Close();
            }
        }
    }
}
