using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class chuanwei
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.label1.Location = new Point(10, 160);
            this.label1.Text = "房间、床位号：";
            this.comboBox1.Location = new Point(10, 182);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.textBox1.Location = new Point(140, 182);
            this.button1.Location = new Point(250, 180);
            this.button1.Text = "添加";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(460, 215);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.label1, this.comboBox1, this.textBox1, this.button1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "床位管理";
        }

        private DataGridView dataGridView1;
        private Label label1;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private Button button1;
    }
}
