/*
 * Drives the admin dialogs of the main window and checks what they list and what they stored. Act
 * opens a dialog through its menu handler, fills its fields, clicks save inside a nested T.Modal
 * so message boxes are recorded, and copies the dialog's grids into the static rows before the
 * dialog closes. Assertions on rows can therefore run after the main window is disposed. One
 * database is shared across the db collection, so data written by earlier tests stays visible to
 * later ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;
using 养老管理系统.DAL;

namespace tests
{
    [Collection("db")]
    public class AdminTests
    {
        /// <summary>
        /// Holds the last snapshot taken by Act or by a test's own act, and is shared by every
        /// test; this works only because the assembly attribute turns off test parallelization.
        /// </summary>
        static string rows;
        /// <summary>A dialog's list: cells after the id joined by |, rows by ;.</summary>
        static string Rows(Form f)
        {
            // Skipping the first cell drops the id column, so the first row saved in
            // NewBedShowsFreeInPicker reads 测试楼|2; rows from every grid on the form are joined
            // into one string.
            return string.Join(";", f.Controls.OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))));
        }
        /// <summary>Opens a dialog from the menu, sets fields (name, text...), saves; the messages.</summary>
        static List<string> Act(gafferfrom gf, string menu, params string[] set)
        {
            List<string> m = null;
            T.Modal(() => T.Click(gf, menu + "ToolStripMenuItem_Click"), f =>
            {
                for (int i = 0; i < set.Length; i += 2)
                {
                    T.Set(f, set[i], set[i + 1]);
                }
                // The save click gets its own T.Modal so the message boxes raised by saving are
                // recorded into m and answered.
                m = T.Modal(() => T.Click(f, "button1_Click"));
                rows = Rows(f);
            });
            return m;
        }

        [Fact]
        public void NewBedShowsFreeInPicker()
        {
            using (gafferfrom gf = T.Main())
            {
                Act(gf, "楼宇管理", "textBox1", "测试楼", "textBox2", "2");
                Assert.Contains("测试楼|2", rows);
                Act(gf, "房间管理", "comboBox1", "测试楼", "textBox1", "2", "textBox2", "901", "comboBox2", "单人间", "textBox3", "南");
                Assert.Contains("测试楼 901|2|单人间|南", rows);
                Act(gf, "床位管理", "comboBox1", "测试楼 901", "textBox1", "901-1");
                Assert.Contains("测试楼 901|901-1|空闲", rows);
            }
            using (fangjian fj = new fangjian())
            {
                fj.Show();
                TreeView tv = (TreeView)T.F(fj, "treeView1");
                tv.SelectedNode = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "测试楼");
                ListViewItem.ListViewSubItem s = ((ListView)T.F(fj, "listView1")).Items[0].SubItems[5];
                // The bed's status is the subitem text and its number is the subitem Name, so a
                // free bed 901-1 reads 空闲 901-1; Items[0] relies on the new building having this
                // one room.
                Assert.Equal("空闲 901-1", s.Text + " " + s.Name);
            }
        }

        [Fact]
        public void DataValueJoinsItsCategory()
        {
            using (gafferfrom gf = T.Main())
            {
                Act(gf, "数据维护", "comboBox1", "民族", "textBox1", "测试族");
            }
            Assert.Contains("测试族", rows);
            // Checks that the new value also comes back from jiedai.getshujulb under its category,
            // in column mc.
            Assert.Contains("测试族", new jiedai().getshujulb("民族").Tables[0].Rows.Cast<DataRow>().Select(r => r["mc"].ToString()));
        }

        [Fact]
        public void StaffAddedCanLogIn()
        {
            using (gafferfrom gf = T.Main())
            {
                List<string> m = null;
                T.Modal(() => T.Click(gf, "操作员管理ToolStripMenuItem_Click"), f =>
                {
                    T.Modal(() => T.Click(f, "button1_Click"), a =>
                    {
                        // This first save runs with both fields empty and must raise only the name
                        // prompt asserted below.
                        m = T.Modal(() => T.Click(a, "button1_Click"));
                        T.Set(a, "textBox1", "员工甲");
                        T.Set(a, "textBox2", "pw1");
                        T.Click(a, "button1_Click");
                    });
                    rows = Rows(f);
                });
                Assert.Equal(new[] { "请输入姓名！" }, m);
            }
            Assert.Contains("员工甲", rows);
            Assert.True(new yonghu().denglu("员工甲", "pw1"));
            // No user with an empty name exists, so the refused save wrote no row.
            Assert.Equal("0", T.One("select count(*) from users where xm=''"));
        }

        [Fact]
        public void StoresInAndOut()
        {
            using (gafferfrom gf = T.Main())
            {
                Act(gf, "入库管理", "textBox1", "毛巾", "textBox2", "4");
                Act(gf, "入库管理", "textBox1", "毛巾", "textBox2", "6");
                Act(gf, "出库管理", "textBox1", "毛巾", "textBox2", "3");
                T.Modal(() => T.Click(gf, "库存管理ToolStripMenuItem_Click"), f => rows = Rows(f));
            }
            // Receipts of 4 and 6 less an issue of 3 leave 7; keeping only rows that start with 毛巾
            // ignores stock left by other tests.
            Assert.Equal(new[] { "毛巾|7" }, rows.Split(';').Where(r => r.StartsWith("毛巾")));
        }

        [Fact]
        public void StoresRefuseTooManyOrNonWhole()
        {
            T.Sql("insert into kucun(wpmc,sl) values('肥皂',7)");
            using (gafferfrom gf = T.Main())
            {
                Assert.Equal(new[] { "没有该物品或库存不足！" }, Act(gf, "出库管理", "textBox1", "肥皂", "textBox2", "8"));
                Assert.Equal(new[] { "请输入物品名称和整数数量！" }, Act(gf, "入库管理", "textBox1", "肥皂", "textBox2", "1.5"));
            }
            Assert.Equal("7", T.One("select sl from kucun where wpmc='肥皂'"));
        }

        [Fact]
        public void QueriesCloseTheirConnection()
        {
            chuang c = new chuang();
            laorenguanli lr = new laorenguanli();
            foreach (Action a in new Action[] { () => c.getlouid("一号楼"), () => c.getcwid("0"), () => c.updategafferzixun("0"),
                () => c.updatechuangzt("0", "空闲"), () => c.updatechuang("0", "无"), () => lr.getyuefeiyong("一级护理"), () => lr.getxmlb("无") })
            {
                a();
                // DBHlep.con is read as a static field, so it is checked right after each call to
                // tie any open state to that call.
                Assert.Equal(ConnectionState.Closed, DBHlep.con.State);
            }
        }
    }
}
