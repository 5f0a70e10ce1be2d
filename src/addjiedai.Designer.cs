using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class addjiedai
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
            this.comboBox1 = new ComboBox();
            this.textBox2 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.comboBox2 = new ComboBox();
            this.textBox9 = new TextBox();
            this.textBox10 = new TextBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox11 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            at("老人姓名", this.textBox1, 10, 15);
            at("性别", this.comboBox1, 250, 15);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "男", "女" });
            at("年龄", this.textBox2, 10, 45);
            at("自理情况", this.textBox5, 250, 45);
            at("咨询人", this.textBox6, 10, 75);
            at("关系", this.textBox7, 250, 75);
            at("联系电话", this.textBox8, 10, 105);
            at("媒介渠道", this.comboBox2, 250, 105);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            at("联系地址", this.textBox9, 10, 135);
            this.textBox9.Width = 390;
            at("咨询意向", this.textBox10, 10, 165);
            at("接待时间", this.dateTimePicker1, 250, 165);
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            at("房间", this.textBox3, 10, 195);
            this.textBox3.ReadOnly = true;
            at("床位", this.textBox4, 250, 195);
            this.textBox4.ReadOnly = true;
            at("备注", this.textBox11, 10, 225);
            this.textBox11.Width = 390;
            this.button1.Location = new Point(150, 265);
            this.button1.Size = new Size(90, 28);
            this.button1.Text = "选择床位";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new Point(260, 265);
            this.button2.Size = new Size(90, 28);
            this.button2.Text = "保存";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.ClientSize = new Size(490, 310);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "接待编辑";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places a field with its label in front of it.
        /// </summary>
        private void at(string text, Control c, int x, int y)
        {
            Label l = new Label();
            l.Text = text;
            l.Location = new Point(x, y + 3);
            l.Size = new Size(65, 20);
            c.Location = new Point(x + 70, y);
            c.Width = 150;
            this.Controls.Add(l);
            this.Controls.Add(c);
        }

        private TextBox textBox1;
        private ComboBox comboBox1;
        private TextBox textBox2;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private ComboBox comboBox2;
        private TextBox textBox9;
        private TextBox textBox10;
        private DateTimePicker dateTimePicker1;
        public TextBox textBox3;
        public TextBox textBox4;
        private TextBox textBox11;
        private Button button1;
        private Button button2;
    }
}
