using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class addxiaofei : Form
    {
        public addxiaofei()
        {
            InitializeComponent();
        }
    }
}
