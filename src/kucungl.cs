/*
 * Loads kucun's stock table once, at construction, into a read-only grid.
 */
using System.Windows.Forms;
using 养老管理系统.DAL;

namespace 养老管理系统
{
    public partial class kucungl : Form
    {
        public kucungl()
        {
            InitializeComponent();
            dataGridView1.DataSource = new kucun().getkucun().Tables[0];
        }
    }
}
