using System.Drawing;
using System.Windows.Forms;

namespace 养老管理系统
{
    partial class gaffers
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

        /// <summary>
        /// Places a field with its label in the i-th cell of a three-column grid on a tab page.
        /// </summary>
        private T bj<T>(TabPage p, int i, string bt, T c) where T : Control
        {
            Label l = new Label();
            l.Text = bt;
            l.Location = new Point(8 + i % 3 * 210, 13 + i / 3 * 30);
            l.Size = new Size(70, 20);
            c.Location = new Point(78 + i % 3 * 210, 10 + i / 3 * 30);
            c.Width = 125;
            p.Controls.Add(l);
            p.Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage("基本信息");
            this.tabPage2 = new TabPage("健康档案");
            this.tabPage3 = new TabPage("入住信息");
            this.tabPage4 = new TabPage("亲属");
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            this.textBox1 = bj(this.tabPage1, 0, "姓名", new TextBox());
            this.comboBox1 = bj(this.tabPage1, 1, "性别", new ComboBox());
            this.dateTimePicker1 = bj(this.tabPage1, 2, "出生日期", new DateTimePicker());
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.textBox2 = bj(this.tabPage1, 3, "身份证号", new TextBox());
            this.textBox3 = bj(this.tabPage1, 4, "卡号", new TextBox());
            this.textBox4 = bj(this.tabPage1, 5, "电话", new TextBox());
            this.comboBox2 = bj(this.tabPage1, 6, "媒介渠道", new ComboBox());
            this.comboBox3 = bj(this.tabPage1, 7, "民族", new ComboBox());
            this.comboBox4 = bj(this.tabPage1, 8, "职务", new ComboBox());
            this.textBox5 = bj(this.tabPage1, 9, "婚姻状况", new TextBox());
            this.textBox6 = bj(this.tabPage1, 10, "文化程度", new TextBox());
            this.textBox7 = bj(this.tabPage1, 11, "户籍", new TextBox());
            this.textBox8 = bj(this.tabPage1, 12, "性格", new TextBox());
            this.textBox9 = bj(this.tabPage1, 13, "爱好", new TextBox());
            this.textBox10 = bj(this.tabPage1, 14, "饮食特点", new TextBox());
            this.textBox11 = bj(this.tabPage1, 15, "遗传病史", new TextBox());
            this.textBox12 = bj(this.tabPage1, 16, "备注", new TextBox());
            this.textBox27 = bj(this.tabPage2, 0, "身高", new TextBox());
            this.textBox28 = bj(this.tabPage2, 1, "体重", new TextBox());
            this.textBox29 = bj(this.tabPage2, 2, "血型", new TextBox());
            this.textBox30 = bj(this.tabPage2, 3, "血压", new TextBox());
            this.textBox31 = bj(this.tabPage2, 4, "视力", new TextBox());
            this.textBox32 = bj(this.tabPage2, 5, "记忆力", new TextBox());
            this.textBox33 = bj(this.tabPage2, 6, "听力", new TextBox());
            this.textBox34 = bj(this.tabPage2, 7, "四肢", new TextBox());
            this.textBox35 = bj(this.tabPage2, 8, "脉搏", new TextBox());
            this.textBox36 = bj(this.tabPage2, 9, "大小便", new TextBox());
            this.textBox37 = bj(this.tabPage2, 10, "药物过敏史", new TextBox());
            this.textBox38 = bj(this.tabPage2, 11, "常服药名", new TextBox());
            this.textBox39 = bj(this.tabPage2, 12, "病史", new TextBox());
            this.textBox40 = bj(this.tabPage2, 13, "其他", new TextBox());
            this.textBox41 = bj(this.tabPage2, 14, "透视", new TextBox());
            this.textBox42 = bj(this.tabPage2, 15, "B超", new TextBox());
            this.textBox43 = bj(this.tabPage2, 16, "心电图", new TextBox());
            this.textBox13 = bj(this.tabPage3, 0, "合同编号", new TextBox());
            this.comboBox5 = bj(this.tabPage3, 1, "护理级别", new ComboBox());
            this.comboBox6 = bj(this.tabPage3, 2, "护理员", new ComboBox());
            this.comboBox7 = bj(this.tabPage3, 3, "自理级别", new ComboBox());
            this.textBox14 = bj(this.tabPage3, 4, "医疗保险", new TextBox());
            this.textBox15 = bj(this.tabPage3, 5, "医疗证号", new TextBox());
            this.textBox16 = bj(this.tabPage3, 6, "老人类型", new TextBox());
            this.textBox17 = bj(this.tabPage3, 7, "月费用", new TextBox());
            this.dateTimePicker2 = bj(this.tabPage3, 8, "入住日期", new DateTimePicker());
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.comboBox8 = bj(this.tabPage3, 9, "入住状态", new ComboBox());
            this.textBox18 = bj(this.tabPage3, 10, "其他要求", new TextBox());
            this.textBox23 = bj(this.tabPage3, 11, "楼宇", new TextBox());
            this.textBox24 = bj(this.tabPage3, 12, "楼层", new TextBox());
            this.textBox25 = bj(this.tabPage3, 13, "房间", new TextBox());
            this.textBox26 = bj(this.tabPage3, 14, "床位", new TextBox());
            this.textBox44 = bj(this.tabPage4, 15, "亲属姓名", new TextBox());
            this.comboBox9 = bj(this.tabPage4, 16, "性别", new ComboBox());
            this.textBox45 = bj(this.tabPage4, 17, "关系", new TextBox());
            this.textBox46 = bj(this.tabPage4, 18, "身份证号", new TextBox());
            this.textBox47 = bj(this.tabPage4, 19, "电话", new TextBox());
            this.textBox48 = bj(this.tabPage4, 20, "住址", new TextBox());
            this.textBox49 = bj(this.tabPage4, 21, "工作单位", new TextBox());
            this.textBox50 = bj(this.tabPage4, 22, "职务", new TextBox());
            this.textBox51 = bj(this.tabPage4, 23, "备注", new TextBox());
            this.comboBox1.Items.AddRange(new object[] { "男", "女" });
            this.comboBox9.Items.AddRange(new object[] { "男", "女" });
            this.comboBox8.Items.AddRange(new object[] { "入住", "试住", "请假" });
            this.comboBox8.Text = "入住";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            this.textBox23.ReadOnly = true;
            this.textBox24.ReadOnly = true;
            this.textBox25.ReadOnly = true;
            this.textBox26.ReadOnly = true;
            this.button1.Location = new Point(78, 160);
            this.button1.Size = new Size(125, 23);
            this.button1.Text = "选择床位";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.tabPage3.Controls.Add(this.button1);
            this.dataGridView1.Location = new Point(5, 5);
            this.dataGridView1.Size = new Size(620, 145);
            this.dataGridView1.ReadOnly = true;
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4 });
            this.tabControl1.Location = new Point(5, 5);
            this.tabControl1.Size = new Size(640, 280);
            this.button2.Location = new Point(470, 292);
            this.button2.Text = "保存";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Location = new Point(560, 292);
            this.button3.Text = "取消";
            this.button3.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.tabControl1, this.button2, this.button3 });
            this.CancelButton = this.button3;
            this.ClientSize = new Size(650, 325);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "老人信息";
            this.Load += new System.EventHandler(this.gaffers_Load);
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        private Button button3;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        public TextBox textBox23;
        public TextBox textBox24;
        public TextBox textBox25;
        public TextBox textBox26;
        private TextBox textBox27;
        private TextBox textBox28;
        private TextBox textBox29;
        private TextBox textBox30;
        private TextBox textBox31;
        private TextBox textBox32;
        private TextBox textBox33;
        private TextBox textBox34;
        private TextBox textBox35;
        private TextBox textBox36;
        private TextBox textBox37;
        private TextBox textBox38;
        private TextBox textBox39;
        private TextBox textBox40;
        private TextBox textBox41;
        private TextBox textBox42;
        private TextBox textBox43;
        private TextBox textBox44;
        private TextBox textBox45;
        private TextBox textBox46;
        private TextBox textBox47;
        private TextBox textBox48;
        private TextBox textBox49;
        private TextBox textBox50;
        private TextBox textBox51;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private ComboBox comboBox6;
        private ComboBox comboBox7;
        private ComboBox comboBox8;
        private ComboBox comboBox9;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
    }
}
