/*
 * Records a reception enquiry. The constructor binds the channel list; the bed button opens the
 * bed picker with this form as its owner, and save builds a gaffer_zixun from the fields and
 * inserts it. When a bed was chosen, save then marks it 预约, and it ends an earlier booking only
 * when the bed saved is the one taken over from it.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class addjiedai : Form
    {
        /// <summary>
        /// Left null unless a caller sets it, and then the earlier-booking step in button2_Click is
        /// skipped.
        /// </summary>
        public string cwid;
        public addjiedai()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set before DataSource, so the list shows mc while
            // SelectedValue gives the [data-nr] id.
            comboBox2.DisplayMember = "mc";
            comboBox2.ValueMember = "id";
            comboBox2.DataSource = new jiedai().getshujulb("媒介渠道").Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passing this makes this form the Owner of the bed picker.
            new fangjian().ShowDialog(this);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入老人姓名！");
                return;
            }
            gaffer_zixun zx = new gaffer_zixun();
            zx.lrxm = textBox1.Text;
            zx.xb = comboBox1.Text;
            zx.nl = textBox2.Text;
            zx.zlqk = textBox5.Text;
            zx.zxrxm = textBox6.Text;
            zx.gx = textBox7.Text;
            zx.lxdh = textBox8.Text;
            zx.lxdz = textBox9.Text;
            // Convert.ToString turns a null SelectedValue into "", which happens when the channel
            // list is empty.
            zx.mjqd = Convert.ToString(comboBox2.SelectedValue);
            zx.zxyx = textBox10.Text;
            zx.jdsj = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
            zx.bz = textBox11.Text;
            // Owner must be a gafferfrom; with no owner or another kind of owner, this line
            // throws.
            zx.czy = ((gafferfrom)Owner).yonghuming.Text;
            // A new enquiry starts as 否, which pdshifou reports as not yet moved in.
            zx.sfrz = "否";
            zx.czsj = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // With no bed chosen the Tag is null and bid becomes "", so the bed update below is
            // skipped.
            zx.bid = Convert.ToString(textBox4.Tag);
            new jiedai().addzixun(zx);
            if (zx.bid != "")
            {
                new chuang().updatechuangzt(zx.bid, "预约");
            }
            // The earlier booking ends only when the bed saved is the one taken over from it.
            if (cwid != null && new chuang().getcwid(cwid) == zx.bid)
            {
                new chuang().updategafferzixun(cwid);
            }
            Close();
        }
    }
}
