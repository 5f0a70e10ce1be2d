using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class chuanwei : Form
    {
        public chuanwei()
        {
            InitializeComponent();
            comboBox1.DisplayMember = "fj";
            comboBox1.ValueMember = "id";
            comboBox1.DataSource = new chuang().getfangjian().Tables[0];
            dataGridView1.DataSource = new chuang().getchuang().Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedValue == null || textBox1.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择房间并输入床位号！");
                return;
            }
            new chuang().addchuang(comboBox1.SelectedValue.ToString(), textBox1.Text.Trim());
            dataGridView1.DataSource = new chuang().getchuang().Tables[0];
        }
    }
}
