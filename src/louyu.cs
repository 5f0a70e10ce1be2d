/*
 * Lists buildings from chuang.getlou and adds one from a name and a floor count, then reloads the
 * grid so the new row shows.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class louyu : Form
    {
        public louyu()
        {
            InitializeComponent();
            dataGridView1.DataSource = new chuang().getlou().Tables[0];
        }

        // The bed picker needs at least one floor.
        private void button1_Click(object sender, EventArgs e)
        {
            int lcs;
            // A blank name, a non-numeric count or a count below 1, such as 0, stops here.
            if (textBox1.Text.Trim().Length == 0 || !int.TryParse(textBox2.Text, out lcs) || lcs < 1)
            {
                MessageBox.Show("请输入楼宇名称和层数！");
                return;
            }
            new chuang().addlou(textBox1.Text.Trim(), lcs);
            dataGridView1.DataSource = new chuang().getlou().Tables[0];
        }
    }
}
