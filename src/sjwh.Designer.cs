using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class sjwh
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.comboBox1.Location = new Point(10, 162);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "媒介渠道", "民族", "职务", "护理级别", "自理级别", "房间类型" });
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.textBox1.Location = new Point(140, 162);
            this.button1.Location = new Point(250, 160);
            this.button1.Text = "添加";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(340, 195);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.comboBox1, this.textBox1, this.button1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据维护";
        }

        private DataGridView dataGridView1;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private Button button1;
    }
}
