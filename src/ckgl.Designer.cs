using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class ckgl
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "物品名称：";
            this.label2.Location = new Point(20, 58);
            this.label2.Text = "数量：";
            this.textBox1.Location = new Point(120, 20);
            this.textBox2.Location = new Point(120, 55);
            this.button1.Location = new Point(120, 90);
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(260, 130);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.textBox1, this.textBox2, this.button1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "出库管理";
        }

        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
    }
}
