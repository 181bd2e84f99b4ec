using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace lornetra.Tests
{
    /// <summary>Jobs 5-10: draws from the three draw pages (the stand-in) into CP_ThreeD_B.</summary>
    public class UpdateTests
    {
        static string Stored(int day, int n, string digits)
        {
            return Ui.Term(day, n) + " " + Ui.Day(day) + " " + digits;
        }

        static string Published(int day, int n, string digits)
        {
            return Ui.Term(day, n) + " " + Ui.Day(day) + " 10:" + n.ToString("00") + " " + digits;
        }

        static string Rows()
        {
            string s = "";
            foreach (DataRow r in Ui.Query("SELECT TermID, AllNO FROM CP_ThreeD_B ORDER BY TermID").Rows)
            {
                s += r[0] + ":" + r[1] + " ";
            }
            return s.Trim();
        }

        // Job 5: today's draws from the list page; a stored term is skipped; the menu item does the same.
        [Fact]
        public void ListPageAddsTodaysDraws()
        {
            Ui.Fresh(new[] { Stored(0, 1, "13579") }, Published(-1, 9, "11111"), Published(0, 1, "13579"), Published(0, 2, "24680"));
            MainForm f = Ui.ShowMain();
            Ui.Click(f, "AddDataBtn");
            Assert.Equal(Ui.Term(0, 1) + ":13579 " + Ui.Term(0, 2) + ":24680", Rows());
            Assert.Equal("数据更新完成！", Ui.Get<ToolStripStatusLabel>(f, "Infotxt").Text);
            File.AppendAllLines(Ui.DrawsFile, new[] { Published(0, 3, "97531") });
            Ui.Click(f, "更新数据ToolStripMenuItem");
            Assert.Equal(Ui.Term(0, 1) + ":13579 " + Ui.Term(0, 2) + ":24680 " + Ui.Term(0, 3) + ":97531", Rows());
            // A digit the page doesn't give yet ends the update, and the status line says so.
            File.AppendAllLines(Ui.DrawsFile, new[] { Published(0, 4, "1234-") });
            Ui.Click(f, "AddDataBtn");
            Assert.Equal("数据更新失败！", Ui.Get<ToolStripStatusLabel>(f, "Infotxt").Text);
        }

        // Job 6: the history page adds draws with 和值, 跨度, 大小, 奇偶, 质合 and refreshes the grid.
        [Fact]
        public void HistoryPageAddsDrawsWithTheirFigures()
        {
            Ui.Fresh(new string[0], Published(-1, 1, "13579"), Published(0, 1, "80426"), Published(0, 2, "55555"));
            MainForm f = Ui.ShowMain();
            Ui.Click(f, "CYYAddDataBtn");
            Assert.Equal(Ui.Term(-1, 1) + ":13579 " + Ui.Term(0, 1) + ":80426 " + Ui.Term(0, 2) + ":55555", Rows());
            DataRow r = Ui.Query("SELECT * FROM CP_ThreeD_B WHERE TermID = '" + Ui.Term(-1, 1) + "'").Rows[0];
            Assert.Equal(new object[] { "25", "8", "小小大大大", "奇奇奇奇奇", "质质质质合" }, new[] { r["和值"], r["跨度"], r["大小"], r["奇偶"], r["质合"] });
            r = Ui.Query("SELECT * FROM CP_ThreeD_B WHERE TermID = '" + Ui.Term(0, 1) + "'").Rows[0];
            Assert.Equal(new object[] { "20", "8", "大小小小大", "偶偶偶偶偶", "合合合质合" }, new[] { r["和值"], r["跨度"], r["大小"], r["奇偶"], r["质合"] });
            DataGridView Grid = Ui.Get<DataGridView>(f, "MyKaiJiangGridView1");
            Assert.Equal(3, Grid.Rows.Count);
            File.AppendAllLines(Ui.DrawsFile, new[] { Published(0, 3, "12121") });
            Ui.Click(f, "RefreshKaiJiang");
            Assert.Equal(Ui.Term(0, 3), Grid.Rows[0].Cells["TermID"].Value);
            File.AppendAllLines(Ui.DrawsFile, new[] { Published(0, 4, "1212-") });
            Ui.Click(f, "CYYAddDataBtn");
            Assert.Equal("数据更新失败！", Ui.Get<ToolStripStatusLabel>(f, "Infotxt").Text);
        }

        // Job 7: the newest draw from the award page, then the grid and header.
        [Fact]
        public void AwardPageAddsTheNewestDraw()
        {
            Ui.Fresh(new[] { Stored(0, 1, "13579") }, Published(0, 1, "13579"), Published(0, 2, "24680"), Published(0, 3, "90817"));
            MainForm f = Ui.ShowMain();
            Ui.Click(f, "RealTimeAddDataBtn");
            Assert.Equal(Ui.Term(0, 1) + ":13579 " + Ui.Term(0, 3) + ":90817", Rows());
            Assert.Equal(System.DateTime.Today, Ui.Query("SELECT OpenDate FROM CP_ThreeD_B WHERE TermID = '" + Ui.Term(0, 3) + "'").Rows[0][0]);
            Assert.Equal("第" + Ui.Term(0, 3) + "期", Ui.Get<Label>(f, "KaiJiangQiShu").Text);
            Assert.Equal(2, Ui.Get<DataGridView>(f, "MyKaiJiangGridView1").Rows.Count);
        }

        // Job 8: every draw is deleted, then the newest is fetched again.
        [Fact]
        public void DeleteEmptiesTheDrawsThenFetchesTheNewest()
        {
            Ui.Fresh(new[] { Stored(0, 1, "13579"), Stored(0, 2, "24680") }, Published(0, 5, "11223"));
            MainForm f = Ui.ShowMain();
            Ui.Click(f, "DelBtn");
            Assert.Equal(Ui.Term(0, 5) + ":11223", Rows());
        }

        // Job 9: the grid shows what was stored since, newest first.
        [Fact]
        public void FilterRefreshesTheGrid()
        {
            Ui.Fresh(new[] { Stored(0, 1, "13579") });
            MainForm f = Ui.ShowMain();
            Ui.Sql("INSERT INTO CP_ThreeD_B (TermID, OpenDate, AllNO) VALUES ('" + Ui.Term(0, 2) + "', '" + Ui.Day(0) + " 00:00:00', '24680')");
            Ui.Click(f, "FilterBtn");
            DataGridView Grid = Ui.Get<DataGridView>(f, "MyKaiJiangGridView1");
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal("24680", Grid.Rows[0].Cells["AllNO"].Value);
            Assert.Equal(new object[] { Ui.Term(0, 2), Ui.Term(0, 1) }, Ui.Get<ComboBox>(f, "H1QiHao").Items.Cast<object>());
            Assert.Equal(Ui.Term(0, 1), Ui.Get<ComboBox>(f, "H1QiHao").Text);
        }

        // Job 10: with 开奖 ticked, the timer runs the updates and the current plan by itself. The
        // newest draw is stored already, so a refresh the load makes on the clock adds nothing.
        [Fact]
        public void TickedKaiJiangUpdatesAndPlansByItself()
        {
            Ui.Fresh(new[] { Stored(0, 3, "11223") }, Published(0, 1, "13579"), Published(0, 2, "24680"), Published(0, 3, "11223"));
            MainForm f = Ui.ShowMain(true);
            Ui.Pump(2500);
            Assert.Equal(Ui.Term(0, 1) + ":13579 " + Ui.Term(0, 2) + ":24680 " + Ui.Term(0, 3) + ":11223", Rows());
            Assert.Equal(3, Ui.Get<DataGridView>(f, "MyKaiJiangGridView1").Rows.Count);
            Assert.Contains("本计划共", Ui.Get<TextBox>(f, "ResultText").Text);
        }

        // WebPage: tags and whitespace runs become one space, entities stay; a failed fetch is "".
        [Fact]
        public void WebPageGivesThePageText()
        {
            HttpListener Server = new HttpListener();
            Server.Prefixes.Add("http://127.0.0.1:" + Ui.FreePort() + "/");
            Server.Start();
            string Url = null;
            foreach (string p in Server.Prefixes)
            {
                Url = p + "page";
            }
            Thread Serve = new Thread(() =>
            {
                HttpListenerContext c = Server.GetContext();
                byte[] Body = System.Text.Encoding.GetEncoding("GB2312").GetBytes("<html><body>\n<td>期号</td>  <td>&nbsp;</td>\n\t<td><em>1</em><em>2</em></td></body></html>");
                c.Response.ContentType = "text/html; charset=gb2312";
                c.Response.OutputStream.Write(Body, 0, Body.Length);
                c.Response.Close();
            });
            Serve.Start();
            Assert.Equal(" 期号 &nbsp; 1 2 ", new WebPage(Url).Context);
            Serve.Join();
            Server.Stop();
            Assert.Equal("", new WebPage("http://caipiao.163.com/none").Context);
        }
    }
}
