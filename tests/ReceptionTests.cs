/*
 * xUnit tests for recording an enquiry and reserving its bed in the room picker. Room inserts a
 * room on floor 2 with one bed per state, and Add drives the main window, the enquiry dialog and
 * one picker session per state, clicking the bed cell whose text matches that state. Each test
 * then reads bed states and enquiry bed ids back from the database to check reservations,
 * take-overs and releases. The messages the picker raises are returned so tests can check for
 * none, or for one warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

namespace tests
{
    [Collection("db")]
    public class ReceptionTests
    {
        /// <summary>
        /// Each bed's number is set to the same text as its state. That lets Row find a bed's cell
        /// by its state, and it ties every bed to the newest room through max(id), so the room must
        /// be inserted first.
        /// </summary>
        static void Room(string fjbh, params string[] states)
        {
            T.Sql("insert into rooms(bid,szlc,fjbh,fjlx,cx) values(1,2,@p0,20,'南')", fjbh);
            foreach (string s in states)
            {
                T.Sql("insert into beds(rid,cwbh,dqzt) select max(id),@p0,@p0 from rooms", s);
            }
        }
        /// <summary>
        /// Subitems of every list item whose Tag equals the room number, flattened, or an empty
        /// array if the room is not listed. The first subitem is the item's own text.
        /// </summary>
        static ListViewItem.ListViewSubItem[] Row(Form p, string fjbh)
        {
            return ((ListView)T.F(p, "listView1")).Items.Cast<ListViewItem>().Where(i => i.Tag.Equals(fjbh)).SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).ToArray();
        }
        /// <summary>Adds an enquiry, picking on floor 2 a bed of each state in turn; returns the picker's messages.</summary>
        static string[] Add(string xm, string fjbh, params string[] states)
        {
            // Messages gathered across all picks of this enquiry.
            List<string> shown = new List<string>();
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "接待管理ToolStripMenuItem_Click");
                T.Modal(() => T.Click(gf, "button12_Click"), f =>
                {
                    T.Set(f, "textBox1", xm);
                    foreach (string state in states)
                    {
                        T.Modal(() => T.Click(f, "button1_Click"), p =>
                        {
                            TreeView tv = (TreeView)T.F(p, "treeView1");
                            // The second child of the first root node. PickerListsBuildingAndFloor
                            // shows that this node lists the floor-2 rooms and not room 101.
                            tv.SelectedNode = tv.Nodes[0].Nodes[1];
                            // Because bed numbers equal states, the matching subitem is the bed
                            // cell, and its bounds give the point to click.
                            var b = Row(p, fjbh).Single(c => c.Text == state).Bounds;
                            // Calls the private MouseDown handler by reflection with a left click
                            // 2 pixels inside the cell, passing null as the sender.
                            shown.AddRange(T.Modal(() => p.GetType().GetMethod("listView1_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, b.X + 2, b.Y + 2, 0) })));
                        });
                    }
                    // The enquiry is saved only once, after every pick.
                    T.Click(f, "button2_Click");
                });
                Assert.Contains(xm, ((DataGridView)T.F(gf, "dataGridView1")).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["lrxm"].Value));
            }
            return shown.ToArray();
        }

        [Fact]
        public void EnquiryReservesTheBedPicked()
        {
            Room("J1", "空闲");
            // Picking a free bed raises no message. Afterwards the bed is "预约", and the enquiry is
            // stored with sfrz "否" and czy "admin".
            Assert.Empty(Add("接待甲", "J1", "空闲"));
            Assert.Equal("预约", T.One("select dqzt from beds b join [gaffer-zixun] z on z.bid=b.id where lrxm='接待甲' and sfrz='否' and czy='admin'"));
        }

        [Fact]
        public void PickerListsBuildingAndFloor()
        {
            Room("J2", "空闲", "预约", "入住");
            using (fangjian p = new fangjian())
            {
                p.Show();
                TreeView tv = (TreeView)T.F(p, "treeView1");
                tv.SelectedNode = tv.Nodes[0];
                Assert.NotEmpty(Row(p, "101"));
                // After the hidden first subitem come the floor, room number, type 20 shown as
                // "双人间", direction, and then the beds' states in insertion order.
                Assert.Equal(new[] { "2层", "J2", "双人间", "南", "空闲", "预约", "入住" }, Row(p, "J2").Skip(1).Select(c => c.Text));
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                Assert.Empty(Row(p, "101"));
                Assert.NotEmpty(Row(p, "J2"));
            }
        }

        [Fact]
        public void TakingAReservedBedClearsTheOtherEnquiry()
        {
            Room("J3", "预约");
            string cw = T.One("select max(id) from beds");
            T.Sql("insert into [gaffer-zixun](lrxm,jdsj,bid) values('接待乙','2026-05-01',@p0)", cw);
            // Taking a bed held by another enquiry raises one warning naming that person. The
            // other enquiry loses its bed and the new one gets it.
            Assert.StartsWith("床位已被老人'接待乙'", Add("接待丙", "J3", "预约").Single());
            Assert.Equal("", T.One("select bid from [gaffer-zixun] where lrxm='接待乙'"));
            Assert.Equal(cw, T.One("select bid from [gaffer-zixun] where lrxm='接待丙'"));
        }

        [Fact]
        public void UnusedReservationsEnd()
        {
            Room("J4", "预约", "空闲");
            // x is J4's first bed, reserved by 接待丁, and y is its free second bed.
            string x = T.One("select min(id) from beds where rid=(select max(id) from rooms)"), y = T.One("select max(id) from beds");
            T.Sql("insert into [gaffer-zixun](lrxm,xb,lxdh,mjqd,sfrz,jdsj,bid) values('接待丁','女','139',3,'否','2026-05-01',@p0)", x);
            string a = T.One("select max(id) from [gaffer-zixun]");
            // Taken over, then another bed picked: 接待丁 keeps X.
            Add("接待戊", "J4", "预约", "空闲");
            // After 接待戊 took x and then picked y, x goes back to 接待丁 and both beds stay "预约".
            Assert.Equal(x, T.One("select bid from [gaffer-zixun] where id=@p0", a));
            Assert.Equal(y, T.One("select bid from [gaffer-zixun] where lrxm='接待戊'"));
            Assert.Equal("预约", T.One("select dqzt from beds where id=@p0", x));
            Assert.Equal("预约", T.One("select dqzt from beds where id=@p0", y));
            // 接待丁 moves into another bed: X is free again, and the list shows the move-in.
            Room("J5", "空闲");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "接待管理ToolStripMenuItem_Click");
                DataGridView g = (DataGridView)T.F(gf, "dataGridView1");
                g.ClearSelection();
                Func<DataGridViewRow> row = () => g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == a);
                row().Selected = true;
                T.Modal(() => T.Click(gf, "button10_Click"), f =>
                {
                    T.Set(f, "textBox13", "HTJ5");
                    ((gaffers)f).textBox26.Tag = T.One("select max(id) from beds");
                    T.Click(f, "button2_Click");
                });
                Assert.Equal("是", row().Cells["sfrz"].Value);
            }
            // Moving in clears the enquiry's bed, frees x, and marks the J5 bed "入住".
            Assert.Equal("", T.One("select bid from [gaffer-zixun] where id=@p0", a));
            Assert.Equal("空闲", T.One("select dqzt from beds where id=@p0", x));
            Assert.Equal("入住", T.One("select dqzt from beds where id=(select max(id) from beds)"));
        }

        [Fact]
        public void EmptyNameIsRefused()
        {
            string n = T.One("select count(*) from [gaffer-zixun]"), shown = null;
            using (gafferfrom gf = T.Main())
            {
                T.Modal(() => T.Click(gf, "button12_Click"), f => shown = T.Modal(() => T.Click(f, "button2_Click")).Single());
            }
            Assert.Equal("请输入老人姓名！", shown);
            Assert.Equal(n, T.One("select count(*) from [gaffer-zixun]"));
        }
    }
}
