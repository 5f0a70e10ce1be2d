using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    /// <summary>
    /// The login. A right name and password open the main window; closing that window ends the
    /// program, because it closes this form too.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0 || textBox2.Text.Length == 0)
            {
                MessageBox.Show("请输入用户名和密码！");
                return;
            }
            if (new yonghu().denglu(textBox1.Text.Trim(), textBox2.Text))
            {
                gafferfrom gf = new gafferfrom();
                gf.yonghuming.Text = textBox1.Text.Trim();
                gf.FormClosed += delegate { Close(); };
                Hide();
                gf.Show();
            }
            else
            {
                MessageBox.Show("用户名或密码错误！");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
