/*
 * Settles a move-out refund for the contract in htbh, which the caller sets before the form loads.
 * Loading fills the read-only fields and grid and keeps yjye and cwid. The button passes them to
 * the updates, sets the bed to 空闲, reloads the owning gafferfrom and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class tuikuanjiesuan : Form
    {
        public string htbh;
        laorenguanli lr = new laorenguanli();
        float yjye;
        string cwid;

        public tuikuanjiesuan()
        {
            InitializeComponent();
        }

        private void tuikuanjiesuan_Load(object sender, EventArgs e)
        {
            DataRow r = lr.getlrgl(htbh).Tables[0].Rows[0];
            yjye = Convert.ToSingle(r["yjye"]);
            cwid = r["cwid"].ToString();
            textBox1.Text = r["xm"].ToString();
            textBox2.Text = Convert.ToDateTime(r["rzrq"]).ToString("yyyy-MM-dd");
            textBox3.Text = r["yjze"].ToString();
            textBox4.Text = r["ysze"].ToString();
            textBox5.Text = r["xfze"].ToString();
            textBox6.Text = r["yjye"].ToString();
            textBox7.Text = r["xjye"].ToString();
            // The refund is yjye plus xjye as float, so 500 and 120.5 give 620.5.
            textBox8.Text = (yjye + Convert.ToSingle(r["xjye"])).ToString();
            dataGridView1.DataSource = lr.getdgxfjl(htbh).Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            lr.updateyj(yjye, htbh);
            lr.updatehtbhzt(htbh);
            new chuang().updatechuangzt(cwid, "空闲");
            ((gafferfrom)Owner).getshenqingtuizhu();
            Close();
        }
    }
}
