using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class jiaofei : Form
    {
        public jiaofei()
        {
            InitializeComponent();
        }
    }
}
