using System;
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class gaffers : Form
    {
        public string zf;
        public string czy;
        public string id;
        public string cwid;
        public gaffers()
        {
            InitializeComponent();
        }
    }
}
