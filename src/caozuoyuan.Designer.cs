using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class caozuoyuan
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.button1.Location = new Point(10, 160);
            this.button1.Text = "添加员工";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(300, 195);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.button1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "操作员管理";
        }

        private DataGridView dataGridView1;
        private Button button1;
    }
}
