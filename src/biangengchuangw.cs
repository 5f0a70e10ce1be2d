using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class biangengchuangw : Form
    {
        public biangengchuangw()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox7.Tag == null)
            {
                MessageBox.Show("请选择新床位！");
                return;
            }
            chuang c = new chuang();
            c.updatechuang(textBox7.Tag.ToString(), textBox2.Text);
            c.updatechuangzt(textBox6.Tag.ToString(), "空闲");
            c.updatechuangzt(textBox7.Tag.ToString(), "入住");
            new laorenguanli().updateyuefeiyong(textBox2.Text, textBox12.Text);
            ((gafferfrom)Owner).laorenshuji();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new fangjian().ShowDialog(this);
        }
    }
}
