/*
 * xUnit tests for the resident dialog, gaffers, opened from the main window to add a resident,
 * move one in from an enquiry, edit one, or only view one. Zixun creates an enquiry holding a
 * reserved bed. Sel selects exactly one grid row by a column value. The Ht query prefix counts
 * residents joined to their gaffer-huligl row and bed, so one condition string checks resident,
 * contract and bed state at once.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

namespace tests
{
    [Collection("db")]
    public class ResidentTests
    {
        /// <summary>
        /// Inserts a "预约" bed in room 4 and an enquiry holding it, then returns the enquiry id. The
        /// bed insert must come first so that max(id) is that bed.
        /// </summary>
        static string Zixun(string xm, string cwbh)
        {
            T.Sql("insert into beds(rid,cwbh,dqzt) values(4,@p0,'预约')", cwbh);
            T.Sql("insert into [gaffer-zixun](lrxm,xb,lxdh,mjqd,sfrz,bid) values(@p0,'女','139',3,'否',@p1)", xm, T.One("select max(id) from beds"));
            return T.One("select max(id) from [gaffer-zixun]");
        }
        /// <summary>
        /// Clears the selection first so that only the matching row is selected. First throws if no
        /// row has that value.
        /// </summary>
        static DataGridViewRow Sel(gafferfrom gf, string grid, string col, string v)
        {
            DataGridView g = (DataGridView)T.F(gf, grid);
            g.ClearSelection();
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[col].Value.ToString() == v);
            r.Selected = true;
            return r;
        }
        /// <summary>
        /// Ends in "where " so that each test can append its own conditions.
        /// </summary>
        const string Ht = "select count(*) from gaffers g join [gaffer-huligl] h on h.gid=g.id join beds b on h.cwid=b.id where ";

        [Fact]
        public void Add()
        {
            string zx = Zixun("约甲", "R1");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                T.Modal(() => T.Click(gf, "button28_Click"), f =>
                {
                    T.Set(f, "textBox1", "增加甲");
                    T.Set(f, "textBox13", "HTR1");
                    ((ComboBox)T.C(f, "comboBox5")).SelectedIndex = 1;
                    ((gaffers)f).textBox26.Tag = T.One("select id from beds where cwbh='R1'");
                    ((gaffers)f).cwid = zx;
                    T.Set(f, "textBox44", "亲属甲");
                    T.Click(f, "button2_Click");
                });
                // Exactly one row must match: name, contract, yfy 2000, yjze 0, bed R1 now "入住", a
                // relative named 亲属甲, and a gaffer-jkda row.
                Assert.Equal("1", T.One(Ht + "g.xm='增加甲' and htbh='HTR1' and yfy=2000 and yjze=0 and cwbh='R1' and dqzt='入住' and g.id in (select gid from [gaffer-qishu] where xm='亲属甲') and g.id in (select gid from [gaffer-jkda])"));
                // Adding from the enquiry clears that enquiry's bed.
                Assert.Equal("", T.One("select bid from [gaffer-zixun] where id=@p0", zx));
                // Sel throws unless the new resident's bed shows in the list.
                Sel(gf, "dataGridView3", "Column53", "R1");
            }
        }

        [Fact]
        public void MoveInOnce()
        {
            string zx = Zixun("转入甲", "R2");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "接待管理ToolStripMenuItem_Click");
                ((DataGridView)T.F(gf, "dataGridView1")).ClearSelection();
                // With no row selected, the click raises no message.
                Assert.Empty(T.Modal(() => T.Click(gf, "button10_Click")));
                Sel(gf, "dataGridView1", "ID", zx);
                T.Modal(() => T.Click(gf, "button10_Click"), f =>
                {
                    T.Set(f, "textBox13", "HTR2");
                    T.Click(f, "button2_Click");
                });
                // Name, sex, phone, mjqd and bed are taken from the enquiry, and the bed becomes
                // "入住".
                Assert.Equal("1", T.One(Ht + "xm='转入甲' and xb='女' and dh='139' and mjqd=3 and cwbh='R2' and dqzt='入住'"));
                // A second move-in from the same enquiry is refused with one message.
                Assert.Equal(new[] { "已经转入住了，不能重复转！" }, T.Modal(() => T.Click(gf, "button10_Click")));
            }
        }

        [Fact]
        public void Edit()
        {
            string gid = T.Laoren("修改甲", "入住").Substring(2);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                ((DataGridView)T.F(gf, "dataGridView3")).ClearSelection();
                // With no row selected, editing raises no message.
                Assert.Empty(T.Modal(() => T.Click(gf, "button27_Click")));
                Sel(gf, "dataGridView3", "laorenid", gid);
                T.Modal(() => T.Click(gf, "button27_Click"), f =>
                {
                    T.Set(f, "textBox4", "138");
                    T.Set(f, "comboBox8", "请假");
                    T.Click(f, "button2_Click");
                });
                Assert.Equal("1", T.One(Ht + "g.id=@p0 and dh='138' and dqzt='请假'", gid));
                // The list is reloaded and shows the new state.
                Assert.Equal("请假", Sel(gf, "dataGridView3", "laorenid", gid).Cells["Column48"].Value);
            }
        }

        [Fact]
        public void ViewSavesNothing()
        {
            string gid = T.Laoren("查看甲", "入住").Substring(2);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                Sel(gf, "dataGridView3", "laorenid", gid);
                T.Modal(() => T.Click(gf, "dataGridView3_CellContentDoubleClick"), f =>
                {
                    // The view dialog shows the bed as "C" followed by the gid. Changing the name
                    // and clicking save leaves the stored name unchanged.
                    Assert.Equal("C" + gid, ((gaffers)f).textBox26.Text);
                    T.Set(f, "textBox1", "查看乙");
                    ((Button)T.C(f, "button2")).PerformClick();
                });
                Assert.Equal("查看甲", T.One("select xm from gaffers where id=@p0", gid));
            }
        }

        [Fact]
        public void EmptyNameRefused()
        {
            string n = T.One("select count(*) from gaffers");
            object m = null;
            using (gafferfrom gf = T.Main())
            {
                T.Modal(() => T.Click(gf, "button28_Click"), f => m = T.Modal(() => T.Click(f, "button2_Click")));
            }
            Assert.Equal(new[] { "请输入老人姓名！" }, m);
            Assert.Equal(n, T.One("select count(*) from gaffers"));
        }
    }
}
