using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class jiaofei
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.fylx = new ComboBox();
            this.jffs = new ComboBox();
            this.je = new TextBox();
            this.bz = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            hang("合同编号", this.textBox1, 12);
            hang("姓名", this.textBox2, 42);
            hang("费用类型", this.fylx, 72);
            hang("缴费方式", this.jffs, 102);
            hang("金额", this.je, 132);
            hang("备注", this.bz, 162);
            hang("操作员", this.textBox3, 192);
            this.textBox1.ReadOnly = true;
            this.textBox2.ReadOnly = true;
            this.textBox3.ReadOnly = true;
            this.fylx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fylx.Items.AddRange(new object[] { "押金", "预交费用" });
            this.fylx.SelectedIndex = 0;
            this.jffs.Items.AddRange(new object[] { "现金", "银行卡", "转账" });
            this.jffs.SelectedIndex = 0;
            this.button1.Location = new Point(120, 230);
            this.button1.Size = new Size(75, 28);
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.Controls.Add(this.button1);
            this.ClientSize = new Size(320, 270);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "缴费";
            this.ResumeLayout(false);
        }

        /// <summary>A label and its field on one line.</summary>
        private void hang(string text, Control c, int y)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            l.Location = new Point(12, y + 3);
            c.Location = new Point(90, y);
            c.Size = new Size(200, 21);
            this.Controls.Add(l);
            this.Controls.Add(c);
        }

        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        private ComboBox fylx;
        private ComboBox jffs;
        private TextBox je;
        private TextBox bz;
        private Button button1;
    }
}
