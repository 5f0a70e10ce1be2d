/*
 * xUnit tests for the login form and the main window. They click event handlers and set controls
 * by name, then compare the window's grids, list view and tab pages with rows inserted into the
 * shared database first. Each test creates residents under its own names or contract numbers and
 * checks only those rows, because the tables also hold rows from other tests. Any message boxes a
 * click raises are collected so the test can assert their texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

namespace tests
{
    /// <summary>
    /// xUnit never runs tests from classes in the same named collection at the same time, so these
    /// database tests do not overlap with the other "db" classes.
    /// </summary>
    [Collection("db")]
    public class MainTests
    {
        /// <summary>
        /// Returns one string per grid row, in display order. It throws if the column is missing or
        /// a cell's value is null.
        /// </summary>
        static string[] Names(object grid, string column)
        {
            return ((DataGridView)grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void LoginChecksNameAndPassword()
        {
            Form1 f = new Form1();
            f.Show();
            // With both boxes empty, the click must raise exactly this one message.
            Assert.Equal(new[] { "请输入用户名和密码！" }, T.Modal(() => T.Click(f, "button1_Click")));
            T.Set(f, "textBox1", "admin");
            T.Set(f, "textBox2", "654321");
            Assert.Equal(new[] { "用户名或密码错误！" }, T.Modal(() => T.Click(f, "button1_Click")));
            Assert.Empty(Application.OpenForms.OfType<gafferfrom>());
            T.Set(f, "textBox2", "123456");
            // The right password opens one gafferfrom showing the user name. The login form is
            // hidden, not closed, and closing the main window then disposes it.
            T.Click(f, "button1_Click");
            gafferfrom gf = Application.OpenForms.OfType<gafferfrom>().Single();
            Assert.Equal("admin", gf.yonghuming.Text);
            Assert.False(f.Visible);
            gf.Close();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ResidentListAndStatusFilter()
        {
            // Three residents in three states. The default list must show the first two and leave
            // out the "申请退住" one.
            T.Laoren("列表甲", "入住");
            T.Laoren("列表乙", "请假");
            T.Laoren("列表丙", "申请退住");
            using (gafferfrom gf = T.Main())
            {
                // button44_Click runs before the menu item, so two tab pages are open by the time
                // the pages are closed at the end of this test.
                T.Click(gf, "button44_Click");
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                Assert.Equal("老人管理", ((TabControl)T.F(gf, "tabControl1")).SelectedTab.Text);
                string[] names = Names(T.F(gf, "dataGridView3"), "laorenxingming");
                Assert.Contains("列表甲", names);
                Assert.Contains("列表乙", names);
                Assert.DoesNotContain("列表丙", names);
                // Filtering by state keeps only the "请假" resident.
                T.Set(gf, "comboBox4", "请假");
                T.Click(gf, "button29_Click");
                names = Names(T.F(gf, "dataGridView3"), "laorenxingming");
                Assert.Contains("列表乙", names);
                Assert.DoesNotContain("列表甲", names);
                // A selection of a single space is refused with a message.
                T.Set(gf, "comboBox4", " ");
                Assert.Equal(new[] { "请选择住宿状态！" }, T.Modal(() => T.Click(gf, "button29_Click")));
                // A click leaves the focus on 关闭: the page closed is the selected one, last of two.
                TabControl tc = (TabControl)T.F(gf, "tabControl1");
                gf.ActiveControl = T.C(gf, "button21");
                T.Click(gf, "button21_Click");
                // After the last page closes, the page opened first is selected and its own close
                // button, button31, is shown.
                Assert.Equal("老人缴费记录", tc.SelectedTab.Text);
                Assert.True(T.C(gf, "button31").Visible);
                gf.ActiveControl = T.C(gf, "button31");
                T.Click(gf, "button31_Click");
                Assert.Empty(tc.TabPages);
            }
        }

        [Fact]
        public void PaymentRecordsAreListedStriped()
        {
            // Two payments for one new resident. The gid is htbh without its first two characters,
            // so "AB12" gives "12".
            string htbh = T.Laoren("缴费记录甲", "入住");
            T.Sql("insert into [gaffer-jiaofei](gid,htbh,fylx,jffs,jfrq,je,bz,czy) values(@p0,@p1,'押金','现金','2026-12-01',500,'','admin')", htbh.Substring(2), htbh);
            T.Sql("insert into [gaffer-jiaofei](gid,htbh,fylx,jffs,jfrq,je,bz,czy) values(@p0,@p1,'预交费用','现金','2026-12-02',800,'','admin')", htbh.Substring(2), htbh);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "button44_Click");
                ListView lv = (ListView)T.F(gf, "listView1");
                // The list can hold other residents' payments, so only items whose second column
                // equals this contract number are kept.
                ListViewItem[] mine = lv.Items.Cast<ListViewItem>().Where(i => i.SubItems[1].Text == htbh).ToArray();
                // The two payments appear in insertion order. Column 5 shows the amount as "800".
                Assert.Equal(new[] { "押金", "预交费用" }, mine.Select(i => i.SubItems[2].Text));
                Assert.Equal("800", mine[1].SubItems[5].Text);
                // Striping is checked by position in the whole list: the item at index 1 is
                // LightCyan and the item at index 0 is not.
                Assert.Equal(Color(lv, 1), System.Drawing.Color.LightCyan);
                Assert.NotEqual(Color(lv, 0), System.Drawing.Color.LightCyan);
            }
        }
        /// <summary>
        /// Background colour of the item at position i in the whole list, whoever it belongs to.
        /// </summary>
        static System.Drawing.Color Color(ListView lv, int i)
        {
            return lv.Items[i].BackColor;
        }

        [Fact]
        public void CareRecordsBetweenTwoDates()
        {
            string htbh = T.Laoren("护理甲", "入住");
            string gid = htbh.Substring(2);
            // The first record is at 23:30 on the start day. A range from the 5th to the 5th still
            // includes it, so the end date must cover the whole day.
            T.Sql("insert into hulijilu(gid,htbh,rq,tw,czy) values(@p0,@p1,'2026-03-05 23:30:00','36.5',1)", gid, htbh);
            T.Sql("insert into hulijilu(gid,htbh,rq,tw,czy) values(@p0,@p1,'2026-03-08 08:00:00','37.0',1)", gid, htbh);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "护理记录ToolStripMenuItem_Click");
                ((DateTimePicker)T.F(gf, "dateTimePicker3")).Value = new DateTime(2026, 3, 5);
                ((DateTimePicker)T.F(gf, "dateTimePicker4")).Value = new DateTime(2026, 3, 5);
                T.Click(gf, "button53_Click");
                Assert.Equal(new[] { "36.5" }, Names(T.F(gf, "dataGridView5"), "tw"));
                ((DateTimePicker)T.F(gf, "dateTimePicker4")).Value = new DateTime(2026, 3, 8);
                T.Click(gf, "button53_Click");
                // Moving the end date to the 8th adds the 08:00 record, listed after the first.
                Assert.Equal(new[] { "36.5", "37.0" }, Names(T.F(gf, "dataGridView5"), "tw"));
                // czy is stored as 1 but the grid shows "admin", so the column shows a user name,
                // not the stored value.
                Assert.Equal("admin", Names(T.F(gf, "dataGridView5"), "czy")[0]);
            }
        }

        [Fact]
        public void ChargesAndSettlementLists()
        {
            string htbh = T.Laoren("结算甲", "申请退住");
            // One charge with sid 5: quantity 2 at 15 each, total 30.
            T.Sql("insert into xiaofeijilu(gid,htbh,sid,dw,sl,dj,je,czy,lrrq,bz) values(@p0,@p1,5,'次',2,15,30,'admin','2026-12-01','')", htbh.Substring(2), htbh);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "消费项目管理ToolStripMenuItem_Click");
                DataGridView g6 = (DataGridView)T.F(gf, "dataGridView6");
                DataGridViewRow r = g6.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["htbh"].Value.ToString() == htbh);
                // The row shows "理发" for sid 5, a name that xiaofeijilu itself does not hold.
                Assert.Equal("理发", r.Cells["xmmc"].Value.ToString());
                Assert.Equal("30", r.Cells["je"].Value.ToString());
                T.Click(gf, "退住结算ToolStripMenuItem_Click");
                // The resident in state "申请退住" appears in the settlement list.
                Assert.Contains(htbh, Names(T.F(gf, "dataGridView7"), "lrhtbh"));
                // Each of the two menu items opened its own tab page.
                Assert.Equal(2, ((TabControl)T.F(gf, "tabControl1")).TabPages.Count);
            }
        }
    }
}
