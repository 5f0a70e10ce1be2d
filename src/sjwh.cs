/*
 * A combo box picks a category, the grid shows jiedai's entries for it, and the button adds a
 * trimmed name to it.
 */
using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class sjwh : Form
    {
        public sjwh()
        {
            InitializeComponent();
            // Setting the index raises SelectedIndexChanged, which fills the grid for the first
            // category on open.
            comboBox1.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = new jiedai().getshujulb(comboBox1.Text).Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入名称！");
                return;
            }
            new jiedai().addshuju(comboBox1.Text, textBox1.Text.Trim());
            // Calls the handler directly to reload the grid with the new entry.
            comboBox1_SelectedIndexChanged(sender, e);
        }
    }
}
