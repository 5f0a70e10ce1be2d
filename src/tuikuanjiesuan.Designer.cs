using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class tuikuanjiesuan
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
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.SuspendLayout();
            huli.pai(this, "姓名 入住日期 押金总额 预交总额 消费总额 押金余额 现金余额 退款金额 ", this.textBox1, this.textBox2, this.textBox3, this.textBox4,
                this.textBox5, this.textBox6, this.textBox7, this.textBox8, this.button1);
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).ReadOnly = true;
                }
            }
            this.button1.Text = "结算";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.dataGridView1.Location = new Point(302, 12);
            this.dataGridView1.Size = new Size(480, 240);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            string[] lm = "mc 类别 xmmc 项目 je 金额 czy 操作员 lrrq 日期 bz 备注".Split(' ');
            for (int i = 0; i < lm.Length; i += 2)
            {
                this.dataGridView1.Columns[this.dataGridView1.Columns.Add(lm[i], lm[i + 1])].DataPropertyName = lm[i];
            }
            this.Controls.Add(this.dataGridView1);
            this.ClientSize = new Size(794, 264);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退款结算";
            this.Load += new System.EventHandler(this.tuikuanjiesuan_Load);
            this.ResumeLayout(false);
        }

        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private Button button1;
        private DataGridView dataGridView1;
    }
}
