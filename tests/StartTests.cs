using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace lornetra.Tests
{
    public class StartTests
    {
        // Job 1: the title, copyright and the last two days' draws, newest first.
        [Fact]
        public void StartShowsTitleCopyrightAndRecentDraws()
        {
            // The draw from three days back is stored but must not reach the grid.
            Ui.Fresh(new[] { Ui.Term(-3, 1) + " " + Ui.Day(-3) + " 11111", Ui.Term(-1, 5) + " " + Ui.Day(-1) + " 12345", Ui.Term(0, 2) + " " + Ui.Day(0) + " 67890" });
            MainForm f = Ui.ShowMain();
            Assert.Equal("重庆时时彩计划软件", f.Text);
            Assert.Contains("版权所有：lornetra 2008-2009", Ui.Get<ToolStripStatusLabel>(f, "CoInfo").Text);
            DataGridView Grid = Ui.Get<DataGridView>(f, "MyKaiJiangGridView1");
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal(Ui.Term(0, 2), Grid.Rows[0].Cells["TermID"].Value);
            Assert.Equal("12345", Grid.Rows[1].Cells["AllNO"].Value);
            Assert.Equal("第" + Ui.Term(0, 2) + "期", Ui.Get<Label>(f, "KaiJiangQiShu").Text);
            Assert.Equal("67890", Ui.Get<Label>(f, "KaiJiangHaoMa").Text);
            // The start-term list holds the same two terms as the grid, in the same newest-first
            // order.
            Assert.Equal(new object[] { Ui.Term(0, 2), Ui.Term(-1, 5) }, Ui.Get<ComboBox>(f, "H1QiHao").Items.Cast<object>());
            f.Dispose();
            // With 开奖视频 ticked the video panel shows, though the page has not loaded.
            f = new MainForm();
            Ui.Get<CheckBox>(f, "KaiJiang").Checked = false;
            Ui.Get<CheckBox>(f, "KaiJiangShiPing").Checked = true;
            f.Show();
            Ui.Pump(300);
            Assert.True(Ui.Get<Panel>(f, "panel2").Visible);
            // The grid still loads its two rows while the video panel is shown.
            Assert.Equal(2, Ui.Get<DataGridView>(f, "MyKaiJiangGridView1").Rows.Count);
            f.Dispose();
        }

        // Job 1 on a database server: SQL Server, served here by <server>.db beside the exe.
        [Fact]
        public void StartReadsTheDrawsFromTheDatabaseServer()
        {
            string Server = Path.Combine(Ui.Dir, "dbtest.db");
            Ui.Fresh(new[] { Ui.Term(-3, 1) + " " + Ui.Day(-3) + " 11111", Ui.Term(-1, 5) + " " + Ui.Day(-1) + " 12345", Ui.Term(0, 2) + " " + Ui.Day(0) + " 67890" });
            // The three-draw database is copied to the server file. Fresh then replaces
            // SystemConfig.mdb with one holding only term 009, so the rows read back can come only
            // from the copy.
            File.Copy(Ui.Db, Server, true);
            try
            {
                Ui.Fresh(new[] { Ui.Term(0, 9) + " " + Ui.Day(0) + " 55555" });
                // The settings row now names SQL Server with server dbtest, so the window reads
                // from the copied file.
                Ui.Sql("UPDATE SYS_SDBPre_B SET SDBType = 'SQL Server', SDBServer = 'dbtest'");
                MainForm f = Ui.ShowMain();
                DataGridView Grid = Ui.Get<DataGridView>(f, "MyKaiJiangGridView1");
                Assert.Equal(new object[] { Ui.Term(0, 2), Ui.Term(-1, 5) }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TermID"].Value));
                Assert.Equal("第" + Ui.Term(0, 2) + "期", Ui.Get<Label>(f, "KaiJiangQiShu").Text);
                f.Dispose();
            }
            finally
            {
                // Deleting in finally removes the file even when an assert fails.
                File.Delete(Server);
            }
        }
    }
}
