using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class fangjianguanli : Form
    {
        public fangjianguanli()
        {
            InitializeComponent();
            comboBox1.DisplayMember = "lymc";
            comboBox1.DataSource = new chuang().getlou().Tables[0];
            comboBox2.DisplayMember = "mc";
            comboBox2.ValueMember = "id";
            comboBox2.DataSource = new jiedai().getshujulb("房间类型").Tables[0];
            dataGridView1.DataSource = new chuang().getfangjian().Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string bid = new chuang().getlouid(comboBox1.Text);
            int lc;
            if (bid == "" || !int.TryParse(textBox1.Text, out lc) || textBox2.Text.Trim().Length == 0)
            {
                MessageBox.Show("请正确填写楼层和房间号！");
                return;
            }
            new chuang().addfangjian(bid, lc, textBox2.Text.Trim(), comboBox2.SelectedValue.ToString(), textBox3.Text.Trim());
            dataGridView1.DataSource = new chuang().getfangjian().Tables[0];
        }
    }
}
