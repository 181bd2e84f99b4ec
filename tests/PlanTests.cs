/*
 * Drives the main window's plan tabs, formula search and number-pick tab through their private
 * controls, and compares the text these produce with exact expected strings. Show stores the given
 * draws as today's terms 001, 002 and so on in a new database, then opens the main window. Plan
 * fills one tab's span count, code count, formula and start term, clicks the plan button and
 * returns the result text. Summary builds the fixed closing lines of every plan, so the expected
 * strings differ only in count and rate. Each test must create the database before the window,
 * because the window reads the draws when it loads.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace lornetra.Tests
{
    /// <summary>Jobs 11-13: the plans, the formula search and the number picks.</summary>
    public class PlanTests
    {
        /// <summary>
        /// The expected plan texts below are worked out from these digits, so changing any entry
        /// changes those strings.
        /// </summary>
        static readonly string[] Draws = { "33422", "90420", "52611", "11440", "57950" };

        /// <summary>
        /// Fresh disposes any forms still open, so each call starts from a new database and a
        /// single new main window.
        /// </summary>
        static MainForm Show(params string[] digits)
        {
            string[] Stored = new string[digits.Length];
            for (int i = 0; i < digits.Length; i++)
            {
                // For example, "33422" at index 0 becomes today's term ending in 001, today's date
                // and "33422". This is the space-separated form that Fresh splits.
                Stored[i] = Ui.Term(0, i + 1) + " " + Ui.Day(0) + " " + digits[i];
            }
            Ui.Fresh(Stored);
            return Ui.ShowMain();
        }

        /// <summary>
        /// The prefix picks the tab's own controls (H1, H2, H3, HeZhi). QiShu is fixed at 2, which
        /// matches the two-term spans such as 001-002 in the expected text.
        /// </summary>
        static string Plan(MainForm f, int tab, string prefix, int maShu, string formula)
        {
            Ui.Get<TabControl>(f, "Mytab").SelectedIndex = tab;
            Ui.Get<NumericUpDown>(f, prefix + "QiShu").Value = 2;
            Ui.Get<NumericUpDown>(f, prefix + "MaShu").Value = maShu;
            Ui.Get<TextBox>(f, prefix + "GongShi").Text = formula;
            // Starting at the first stored term makes the spans count from 001.
            Ui.Get<ComboBox>(f, prefix + "QiHao").Text = Ui.Term(0, 1);
            Ui.Click(f, "StartPlan");
            // CRLF is turned into LF so the expected strings can use plain \n.
            return Ui.Get<TextBox>(f, "ResultText").Text.Replace("\r\n", "\n");
        }

        /// <summary>
        /// n is the number of decided spans and rate the hit percentage as two-decimal text. For
        /// example, one hit in three spans gives "33.33".
        /// </summary>
        static string Summary(string n, string rate)
        {
            return "\n\n    本计划共" + n + "次，准确率为：" + rate + "%\n\n计划仅供参考，请理性投注。";
        }

        // Job 11: each plan's spans, the deciding draw, hit or miss, the open span and the rate;
        // formula "A" adds 64 where the plan's digit is not 0.
        [Fact]
        public void FourPlansListTheirSpans()
        {
            MainForm f = Show(Draws);
            // The span still marked 等开 is listed but not counted, so three decided spans with one
            // 中 give 3 and 33.33.
            Assert.Equal("001-002：后一计划 【2】 001期：33422 中\n002-003：后一计划 【6】 003期：52611 挂\n004-005：后一计划 【8】 005期：57950 挂\n006-007：后一计划 【4】 等开\n"
                + Summary("3", "33.33"), Plan(f, 0, "H1", 1, "A"));
            Assert.Equal("001-002：后二计划 【2】 001期：33422 中\n002-003：后二计划 【0】 003期：52611 挂\n004-005：后二计划 【2】 005期：57950 挂\n006-007：后二计划 【8】 等开\n"
                + Summary("3", "33.33"), Plan(f, 1, "H2", 1, "A"));
            // With no hits the rate keeps two integer digits, so it reads 00.00.
            Assert.Equal("001-002：后三计划 【2】 002期：90420 挂\n003-004：后三计划 【2】 004期：11440 挂\n005-006：后三计划 【8】 等开\n"
                + Summary("3", "00.00"), Plan(f, 2, "H3", 1, "A"));
            Assert.Equal("001-002：后三合值 【2】 002期：90420 挂\n003-004：后三合值 【2】 004期：11440 挂\n005-006：后三合值 【4】 005期：57950 中\n006-007：后三合值 【4】 等开\n"
                + Summary("3", "33.33"), Plan(f, 3, "HeZhi", 1, "A"));
            // The result group's caption follows the tab that ran last.
            Assert.Equal("后三合值", Ui.Get<GroupBox>(f, "ResultGroup").Text);
        }

        // The newest term stored without its digits (not drawn yet) can't hit and is not reported.
        [Fact]
        public void PlansPassOverATermWithoutDigits()
        {
            MainForm f = Show(Draws);
            // This adds term 006 with an empty AllNO after the five drawn terms. FilterBtn reloads
            // the stored draws so the plans see the new row.
            Ui.Sql("INSERT INTO CP_ThreeD_B (TermID, OpenDate, AllNO) VALUES ('" + Ui.Term(0, 6) + "', '" + Ui.Day(0) + " 00:00:00', '')");
            Ui.Click(f, "FilterBtn");
            string[] Prefixes = { "H1", "H2", "H3", "HeZhi" };
            string[] Titles = { "后一计划", "后二计划", "后三计划", "后三合值" };
            for (int t = 0; t < 4; t++)
            {
                // For every tab the count stays at 3, and the open span moves to 007-008 with
                // empty brackets.
                Assert.Contains("\n007-008：" + Titles[t] + " 【】 等开\n\n\n    本计划共3次", Plan(f, t, Prefixes[t], 1, "A"));
            }
        }

        // A sum equal to the size of the code list (298) wraps to its first entry.
        [Fact]
        public void MultiCodePlanWrapsAtTheEndOfTheCodeList()
        {
            MainForm f = Show("00123");
            // A single draw "00123" with two codes per pick gives only the open span, yet the
            // summary reports a count of 1 and a rate of 00.00.
            Assert.Equal("001-002：后一计划 【24】 等开\n" + Summary("1", "00.00"), Plan(f, 0, "H1", 2, "zz1"));
        }

        // Job 12: the search takes the tab's values, lists formulas, a click picks one, and
        // 使用公式 applies it to that plan and runs it.
        [Fact]
        public void FormulaSearchFillsAndAppliesAFormula()
        {
            MainForm f = Show(Draws);
            // Tab 1 is the H2 plan. The search copies this tab's index, start term and span count
            // into its own controls, as the next checks show.
            Ui.Get<TabControl>(f, "Mytab").SelectedIndex = 1;
            Ui.Get<NumericUpDown>(f, "H2QiShu").Value = 4;
            Ui.Click(f, "ShouShuoGongShibtn");
            DataGridView Grid = Ui.Get<DataGridView>(f, "GongShiGridView");
            Assert.True(Grid.Visible);
            Assert.Equal(1, Ui.Get<ComboBox>(f, "SouShuoXiangMu").SelectedIndex);
            Assert.Equal(Ui.Get<ComboBox>(f, "H2QiHao").Text, Ui.Get<ComboBox>(f, "KaishiQiHao").Text);
            Assert.Equal(4, Ui.Get<NumericUpDown>(f, "JiHuaQiShu").Value);
            Ui.Get<NumericUpDown>(f, "ShouShuoTiaoShu").Value = 3;
            Ui.Click(f, "KaiShiShouShuobtn");
            // The test waits 1.5 s after starting the search before it reads the grid.
            Ui.Pump(1500);
            Assert.Equal(3, Grid.Rows.Count);
            Assert.Equal("3", Ui.Get<Label>(f, "ShouShuoJingDu").Text);
            TextBox GongShitext = Ui.Get<TextBox>(f, "GongShitext");
            // After the search, the formula box holds the first row's formula.
            Assert.Equal(Grid.Rows[0].Cells["GongShi"].Value, GongShitext.Text);
            Grid.CurrentCell = Grid.Rows[2].Cells[0];
            // OnMouseClick is protected, so reflection raises the grid's click while the current
            // cell is on row 2. The formula box then takes that row's formula.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.Equal(Grid.Rows[2].Cells["GongShi"].Value, GongShitext.Text);
            Ui.Click(f, "ShiYongbtn");
            Assert.Equal(GongShitext.Text, Ui.Get<TextBox>(f, "H2GongShi").Text);
            Assert.Equal(1, Ui.Get<TabControl>(f, "Mytab").SelectedIndex);
            Assert.Contains("本计划共", Ui.Get<TextBox>(f, "ResultText").Text);
            Assert.True(Ui.Get<TextBox>(f, "ResultText").Visible);
        }

        // Job 13: 大底, the struck digits, and the two- and three-digit lists.
        [Fact]
        public void NumberPicksStrikeDigitsOut()
        {
            MainForm f = Show(Draws);
            Ui.Get<TabControl>(f, "Mytab").SelectedIndex = 4;
            TextBox ShowNoText = Ui.Get<TextBox>(f, "ShowNoText");
            Ui.Click(f, "DaDiBtn");
            // The 大底 list holds 1000 three-digit entries before any digit is struck.
            Assert.Equal(1000, Ui.Get<ListBox>(f, "DaDiList").Items.Count);
            Ui.Click(f, "ShowDaDiBtn");
            Assert.EndsWith("大底数：1000", ShowNoText.Text);
            Ui.Get<CheckBox>(f, "bw1").Checked = true;
            Ui.Get<CheckBox>(f, "bw10").Checked = true;
            Ui.Get<CheckBox>(f, "gw9").Checked = true;
            Ui.Click(f, "Filter1btn");
            ListBox ShaiXuanList = Ui.Get<ListBox>(f, "ShaiXuanList");
            // 720 = 8 × 10 × 9 fits two hundreds digits and one units digit struck. The list
            // starts at 200, so 0 and 1 are gone, and 209 is absent, so units 9 is gone.
            Assert.Equal(720, ShaiXuanList.Items.Count);
            Assert.Equal("200", ShaiXuanList.Items[0]);
            Assert.DoesNotContain("209", ShaiXuanList.Items.Cast<string>());
            Ui.Click(f, "ShowShaiXuanbtn");
            Assert.EndsWith("手工过滤后：720", ShowNoText.Text);
            Ui.Click(f, "ShowGuoLubtn");
            Assert.EndsWith("从已开的800期中过滤已开号码后还有720个。", ShowNoText.Text);
            Ui.Get<RadioButton>(f, "Hou2").Checked = true;
            // Choosing Hou2 sets the span box to 80, where the three-digit report counted 800
            // terms. The list then becomes 100 two-digit entries.
            Assert.Equal("80", Ui.Get<TextBox>(f, "QiShu").Text);
            Ui.Click(f, "StartBtn");
            Assert.Equal(100, Ui.Get<ListBox>(f, "DaDiList").Items.Count);
            Assert.EndsWith("从已开的80期中过滤已开号码后还有100个。", ShowNoText.Text);
        }
    }
}
