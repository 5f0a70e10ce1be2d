/*
 * Saves one payment built from the dialog's fields, then updates totals on the same laorenguanli
 * instance by fee type, reloads the owning gafferfrom and closes. The owner must be a gafferfrom,
 * or the cast throws after the payment is already saved.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class jiaofei : Form
    {
        public jiaofei()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int n;
            // The amount must parse as an int, so "12.5" stops here, but the raw je.Text is what
            // gets stored.
            if (!int.TryParse(je.Text, out n))
            {
                MessageBox.Show("请输入整数金额！");
                return;
            }
            gaffer_jiaofei jf = new gaffer_jiaofei();
            jf.gid = Convert.ToInt32(textBox2.Tag);
            jf.htbh = textBox1.Text;
            jf.fylx = fylx.Text;
            jf.jffs = jffs.Text;
            jf.jfrq = DateTime.Today.ToString("yyyy-MM-dd");
            jf.je = je.Text;
            jf.bz = bz.Text;
            jf.czy = textBox3.Text;
            laorenguanli lr = new laorenguanli();
            lr.addjiaofei(jf);
            // Only the exact text 押金 takes this branch; every other fee type makes both calls
            // below.
            if (fylx.Text == "押金")
            {
                lr.updateyjze(textBox1.Text, je.Text);
            }
            else
            {
                lr.updateysze(textBox1.Text, je.Text);
                lr.updatexjye(textBox1.Text);
            }
            ((gafferfrom)Owner).laorenshuji();
            this.Close();
        }
    }
}
