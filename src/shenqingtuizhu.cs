/*
 * Saves a move-out request for the contract number in textBox1, with the picked date as
 * yyyy-MM-dd, then reloads the owning gafferfrom and closes.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class shenqingtuizhu : Form
    {
        public shenqingtuizhu()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A whitespace-only reason keeps the dialog open; a valid reason is saved untrimmed.
            if (textBox3.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入退住原因！");
            }
            else
            {
                new laorenguanli().updaterzzt(textBox1.Text, dateTimePicker1.Value.ToString("yyyy-MM-dd"), textBox3.Text);
                ((gafferfrom)Owner).laorenshuji();
                Close();
            }
        }
    }
}
