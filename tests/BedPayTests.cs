/*
 * Exercises bed changes and payments by calling the main window's grid and menu handlers directly.
 * A contract row is chosen first by a right click on its row header, built by Header, and then the
 * menu or button that opens the dialog is clicked. Save fills that dialog and clicks its save
 * button under T.Modal, returning the messages. Ht reads the stored contract fields back for
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

namespace tests
{
    [Collection("db")]
    public class BedPayTests
    {
        static DataGridViewRow Row(gafferfrom gf, string grid, string col, string htbh)
        {
            // Single throws unless exactly one row carries that contract number.
            return ((DataGridView)T.F(gf, grid)).Rows.Cast<DataGridViewRow>().Single(r => r.Cells[col].Value.ToString() == htbh);
        }
        static List<string> Save(gafferfrom gf, string open, Action<Form> act)
        {
            List<string> m = null;
            T.Modal(() => T.Click(gf, open), f => { act(f); m = T.Modal(() => T.Click(f, "button1_Click")); });
            return m;
        }
        /// <summary>A right click on the row header of that contract's row.</summary>
        static void Header(gafferfrom gf, string grid, string col, string htbh)
        {
            // Column index -1 denotes the row header, and the arguments describe a single
            // right-button click.
            T.Click(gf, grid + "_CellMouseDown", new DataGridViewCellMouseEventArgs(-1, Row(gf, grid, col, htbh).Index, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        }
        static string Ht(string cols, string htbh)
        {
            // cols is spliced into the SQL text and may be an expression such as cwid||' '||yfy;
            // only the contract number is passed as a parameter.
            return T.One("select " + cols + " from [gaffer-huligl] where htbh=@p0", htbh);
        }

        [Fact]
        public void MoveToAFreeBed()
        {
            string htbh = T.Laoren("换床甲", "入住");
            string old = Ht("cwid", htbh);
            T.Sql("insert into beds(rid,cwbh,dqzt) values(4,'新床','空闲')");
            string nw = T.One("select max(id) from beds");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                ((DataGridView)T.F(gf, "dataGridView3")).ClearSelection();
                // With no row selected, opening the dialog must show no message.
                Assert.Empty(T.Modal(() => T.Click(gf, "变更床位ToolStripMenuItem_Click")));
                Header(gf, "dataGridView3", "hetongbianhao", htbh);
                Assert.Equal(new[] { "请选择新床位！" }, Save(gf, "变更床位ToolStripMenuItem_Click", f => T.Set(f, "textBox12", "3500")));
                // The refused save leaves the original bed and the 3000 rent that T.Laoren seeded.
                Assert.Equal(old + " 3000.0", Ht("cwid||' '||yfy", htbh));
                // Setting textBox7.Tag to the bed id chooses the new bed without going through its
                // picker.
                Save(gf, "变更床位ToolStripMenuItem_Click", f => { T.C(f, "textBox7").Tag = nw; T.Set(f, "textBox12", "3500"); });
                Assert.Equal(nw + " 3500.0", Ht("cwid||' '||yfy", htbh));
                // Concatenating both statuses checks in one query that the old bed went back to 空闲
                // and the new one became 入住.
                Assert.Equal("空闲入住", T.One("select (select dqzt from beds where id=@p0)||(select dqzt from beds where id=@p1)", old, nw));
                DataGridViewRow r = Row(gf, "dataGridView3", "hetongbianhao", htbh);
                Assert.Equal("新床 3500", r.Cells["Column53"].Value + " " + r.Cells["Column47"].Value);
            }
        }

        static List<string> Pay(gafferfrom gf, string htbh, string fylx, string je)
        {
            T.Click(gf, "老人缴费ToolStripMenuItem_Click");
            Header(gf, "dataGridView4", "htbh", htbh);
            return Save(gf, "button19_Click", f => { T.Set(f, "fylx", fylx); T.Set(f, "je", je); });
        }
        static string[] Listed(gafferfrom gf, string htbh)
        {
            T.Click(gf, "老人缴费记录ToolStripMenuItem_Click");
            return ((ListView)T.F(gf, "listView1")).Items.Cast<ListViewItem>().Where(i => i.SubItems[1].Text == htbh)
                .Select(i => i.SubItems[2].Text + i.SubItems[4].Text + i.SubItems[5].Text + i.SubItems[7].Text).ToArray();
        }

        [Fact]
        public void PaymentsAndRefusedAmount()
        {
            string htbh = T.Laoren("缴费甲", "入住");
            using (gafferfrom gf = T.Main())
            {
                Assert.Equal(new[] { "请输入整数金额！" }, Pay(gf, htbh, "押金", "12.5"));
                Assert.Empty(Pay(gf, htbh, "押金", "500"));
                Assert.Empty(Pay(gf, htbh, "预交费用", "800"));
                // The 500 deposit sets both its total and its balance, and the 800 prepayment sets
                // both of its own fields, giving 500.0 500.0 800.0 800.0.
                Assert.Equal("500.0 500.0 800.0 800.0", Ht("yjze||' '||yjye||' '||ysze||' '||xjye", htbh));
                Assert.Equal(new[] { "押金" + DateTime.Today + "500admin", "预交费用" + DateTime.Today + "800admin" }, Listed(gf, htbh));
            }
        }
    }
}
