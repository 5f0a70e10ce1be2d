using System.Windows.Forms;

namespace 养老管理系统
{
    partial class addxiaofei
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
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            huli.pai(this, "合同编号 床位号 老人 类别 项目 单价 单位 数量 金额 备注 ", this.textBox1, this.textBox2, this.textBox3, this.comboBox1, this.comboBox2,
                this.textBox4, this.textBox5, this.textBox6, this.textBox7, this.textBox8, this.button1);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox3.ReadOnly = true;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "护理项目", "消费项目" });
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.textBox4.ReadOnly = true;
            this.textBox5.ReadOnly = true;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.textBox7.ReadOnly = true;
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增消费";
            this.ResumeLayout(false);
        }

        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private Button button1;
    }
}
