using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class kucungl
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.ClientSize = new Size(360, 250);
            this.Controls.Add(this.dataGridView1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "库存管理";
        }

        private DataGridView dataGridView1;
    }
}
