using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class addyuangong : Form
    {
        public addyuangong()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入姓名！");
                return;
            }
            new yonghu().addyonghu(textBox1.Text.Trim(), textBox2.Text);
            Close();
        }
    }
}
