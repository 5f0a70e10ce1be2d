using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class louyu
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.label1.Location = new Point(10, 160);
            this.label1.Text = "名称、层数：";
            this.textBox1.Location = new Point(10, 182);
            this.textBox2.Location = new Point(120, 182);
            this.button1.Location = new Point(230, 180);
            this.button1.Text = "添加";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(360, 215);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.label1, this.textBox1, this.textBox2, this.button1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "楼宇管理";
        }

        private DataGridView dataGridView1;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
    }
}
