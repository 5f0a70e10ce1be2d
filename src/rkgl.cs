/*
 * Adds stock: a trimmed item name and a whole quantity of at least 1 go to gengxin, and to tianjia
 * only when gengxin returns 0.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class rkgl : Form
    {
        public rkgl()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int sl;
            // "0" or "-3" is rejected, as is a blank name.
            if (textBox1.Text.Trim().Length == 0 || !int.TryParse(textBox2.Text, out sl) || sl < 1)
            {
                MessageBox.Show("请输入物品名称和整数数量！");
                return;
            }
            if (new kucun().gengxin(textBox1.Text.Trim(), sl) == 0)
            {
                new kucun().tianjia(textBox1.Text.Trim(), sl);
            }
            Close();
        }
    }
}
