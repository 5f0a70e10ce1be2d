using System.Windows.Forms;

namespace 养老管理系统
{
    partial class shenqingtuizhu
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
            this.dateTimePicker1 = new DateTimePicker();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            huli.pai(this, "合同编号 姓名 退住日期 退住原因 ", this.textBox1, this.textBox2, this.dateTimePicker1, this.textBox3, this.button1);
            this.textBox1.ReadOnly = true;
            this.textBox2.ReadOnly = true;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退住申请";
            this.ResumeLayout(false);
        }

        public TextBox textBox1;
        public TextBox textBox2;
        private DateTimePicker dateTimePicker1;
        private TextBox textBox3;
        private Button button1;
    }
}
