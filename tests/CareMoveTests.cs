/*
 * Covers care records, charges, move-out applications and settlement, each on a contract that
 * T.Laoren seeds in a given status. The helpers find rows in a main-window grid by contract
 * number, select one, and click a dialog's save button under T.Modal to collect its messages. Most
 * tests open a dialog from a grid button inside T.Modal and try a refused save before a valid one.
 * They then check the grid and the database afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 养老管理系统;

namespace tests
{
    [Collection("db")]
    public class CareMoveTests
    {
        static DataGridViewRow[] Rows(object gf, string grid, string col, string htbh)
        {
            return ((DataGridView)T.F(gf, grid)).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[col].Value.ToString() == htbh).ToArray();
        }
        static void Pick(object gf, string grid, string col, string htbh)
        {
            ((DataGridView)T.F(gf, grid)).ClearSelection();
            // Clearing first leaves this row as the only selected one.
            Rows(gf, grid, col, htbh)[0].Selected = true;
        }
        static object Save(Form f)
        {
            return T.Modal(() => T.Click(f, "button1_Click"));
        }

        [Fact]
        public void CareRecordShowsForItsDay()
        {
            string htbh = T.Laoren("护理乙", "入住");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "护理记录ToolStripMenuItem_Click");
                T.Modal(() => T.Click(gf, "button52_Click"), f =>
                {
                    Assert.Equal(new[] { "没有找到老人，请输入合同编号或床位号！" }, Save(f));
                    T.Set(f, "textBox1", htbh);
                    // Entering only the contract number fills textBox3 with 护理乙 and the levels
                    // seeded by T.Laoren.
                    Assert.Equal("护理乙 自理 一级护理", T.C(f, "textBox3").Text);
                    T.Set(f, "textBox4", "36.6");
                    // This save is not wrapped, so any message box it shows is answered by the
                    // outer T.Modal's timer and left unchecked.
                    T.Click(f, "button1_Click");
                });
                Assert.Equal("36.6", Rows(gf, "dataGridView5", "htbh", htbh).Single().Cells["tw"].Value);
                ((DateTimePicker)T.F(gf, "dateTimePicker3")).Value = DateTime.Today.AddDays(-1);
                ((DateTimePicker)T.F(gf, "dateTimePicker4")).Value = DateTime.Today.AddDays(-1);
                T.Click(gf, "button53_Click");
                // Setting both pickers to yesterday and searching again drops the record saved
                // today.
                Assert.Empty(Rows(gf, "dataGridView5", "htbh", htbh));
            }
        }

        [Fact]
        public void ChargeByBedLowersCash()
        {
            string htbh = T.Laoren("消费乙", "入住");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "消费项目管理ToolStripMenuItem_Click");
                T.Modal(() => T.Click(gf, "button61_Click"), f =>
                {
                    // T.Laoren names the bed C plus the id that follows HT in the contract number,
                    // so HT12 becomes C12.
                    T.Set(f, "textBox2", "C" + htbh.Substring(2));
                    ((ComboBox)T.F(f, "comboBox1")).SelectedIndex = 1;
                    T.Set(f, "comboBox2", "理发");
                    T.Set(f, "textBox6", "1.5");
                    Assert.Equal(new[] { "数量必须是整数！" }, Save(f));
                    T.Set(f, "textBox6", "2");
                    T.Click(f, "button1_Click");
                });
                DataGridViewRow r = Rows(gf, "dataGridView6", "htbh", htbh).Single();
                Assert.Equal("理发", r.Cells["xmmc"].Value);
                // A quantity of 2 yields an amount of 30, and the cash balance, which T.Laoren
                // leaves unset, ends at -30.
                Assert.Equal("30", r.Cells["je"].Value.ToString());
                Assert.Equal("-30", T.One("select xjye from [gaffer-huligl] where htbh=@p0", htbh));
            }
        }

        [Fact]
        public void MoveOutApplicationNeedsReason()
        {
            string htbh = T.Laoren("退住乙", "入住");
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                Pick(gf, "dataGridView3", "hetongbianhao", htbh);
                T.Modal(() => T.Click(gf, "退住申请ToolStripMenuItem_Click"), f =>
                {
                    Assert.Equal(new[] { "请输入退住原因！" }, Save(f));
                    T.Set(f, "textBox3", "回家");
                    T.Click(f, "button1_Click");
                });
                // Once the application is saved, the contract leaves the archive grid and appears
                // exactly once in the settlement grid.
                Assert.Empty(Rows(gf, "dataGridView3", "hetongbianhao", htbh));
                T.Click(gf, "退住结算ToolStripMenuItem_Click");
                Assert.Single(Rows(gf, "dataGridView7", "lrhtbh", htbh));
            }
        }

        [Fact]
        public void SettlementFreesBedAndDeposit()
        {
            string htbh = T.Laoren("结算乙", "申请退住");
            // Seeds a 1000 deposit and a 470 cash balance together with a 30 charge, so the
            // settlement dialog is expected to show 1470, the deposit plus the cash.
            T.Sql("update [gaffer-huligl] set yjze=1000,yjye=1000,xjye=470 where htbh=@p0", htbh);
            T.Sql("insert into xiaofeijilu(htbh,sid,je) values(@p0,5,30)", htbh);
            using (gafferfrom gf = T.Main())
            {
                T.Click(gf, "退住结算ToolStripMenuItem_Click");
                Pick(gf, "dataGridView7", "lrhtbh", htbh);
                T.Modal(() => T.Click(gf, "button63_Click"), f =>
                {
                    Assert.Equal("1470", T.C(f, "textBox8").Text);
                    Assert.Single(((DataGridView)T.F(f, "dataGridView1")).Rows);
                    T.Click(f, "button1_Click");
                });
                Assert.Empty(Rows(gf, "dataGridView7", "lrhtbh", htbh));
                // After settling, the contract is 退住, its deposit balance is 0 while the deposit
                // total stays 1000, and the joined bed is 空闲 again.
                Assert.Equal("退住 0 1000 空闲", string.Join(" ", T.Sql("select rzzt,yjye,yjze,dqzt from [gaffer-huligl] join beds on cwid=beds.id where htbh=@p0", htbh).Rows[0].ItemArray));
                T.Click(gf, "老人档案ToolStripMenuItem_Click");
                // The archive grid is refiltered to 退住 so the settled contract can be picked.
                T.Set(gf, "comboBox4", "退住");
                T.Click(gf, "button29_Click");
                Pick(gf, "dataGridView3", "hetongbianhao", htbh);
                Assert.Equal(new[] { "退住状态不能修改！" }, T.Modal(() => T.Click(gf, "button27_Click")));
            }
        }
    }
}
