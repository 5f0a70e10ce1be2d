namespace 养老管理系统
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(40, 33);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "用户名：";
            this.label2.Location = new System.Drawing.Point(40, 73);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "密  码：";
            this.textBox1.Location = new System.Drawing.Point(115, 30);
            this.textBox1.Size = new System.Drawing.Size(160, 21);
            this.textBox2.Location = new System.Drawing.Point(115, 70);
            this.textBox2.Size = new System.Drawing.Size(160, 21);
            this.textBox2.PasswordChar = '*';
            this.button1.Location = new System.Drawing.Point(80, 115);
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.Text = "登录";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(180, 115);
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.Text = "退出";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "养老管理系统 - 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
