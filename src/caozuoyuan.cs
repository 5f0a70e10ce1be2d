using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class caozuoyuan : Form
    {
        public caozuoyuan()
        {
            InitializeComponent();
            dataGridView1.DataSource = new yonghu().getyonghu().Tables[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new addyuangong().ShowDialog(this);
            dataGridView1.DataSource = new yonghu().getyonghu().Tables[0];
        }
    }
}
