/*
 * Tests the settings, data-entry and about windows, the tray icon and menus, the tooltip switch
 * and the registration-file reader. Most tests start from Fresh, open a window through Shown or
 * Ui.ShowMain, and drive its private controls with Ui.Get and Ui.Click. Message-box texts are
 * collected by Ui.Dialogs, and stored rows are checked with Ui.Query. The last test uses only
 * FileOperat and a file it writes.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace lornetra.Tests
{
    /// <summary>Jobs 2-4 and 14-17: the settings, data-entry and about windows, the tray and menus.</summary>
    public class WindowTests
    {
        /// <summary>
        /// Pumping for 200 ms after Show lets the load handler run before controls are read.
        /// </summary>
        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Ui.Pump(200);
            return form;
        }

        // Job 2: a database type this machine can't reach gives the message and the settings window.
        [Fact]
        public void UnreachableDatabaseOpensTheSettings()
        {
            Ui.Fresh(new string[0]);
            // This points the settings at a SQL Server named dbhost, which the test never creates.
            Ui.Sql("UPDATE SYS_SDBPre_B SET SDBType = 'SQL Server', SDBServer = 'dbhost'");
            // Dialogs closes the message box, so showing the main window does not block, and it
            // returns the single text.
            List<string> Shown = Ui.Dialogs(() => Ui.ShowMain());
            Assert.Equal(new[] { "数据库访问失败，请检查数据库配置和数据库服务器及网络设备是否正常？" }, Shown);
            Assert.Contains(Ui.OpenForms(), f => f is SystemSetup);
        }

        // Job 3: the settings window shows the stored settings and saves a change for the running program.
        [Fact]
        public void SettingsSaveToTheTableAndTheProgram()
        {
            Ui.Fresh(new string[0]);
            // A stored user and password are set so the window can be checked for loading them.
            Ui.Sql("UPDATE SYS_SDBPre_B SET SDBUser = 'sa', SDBUserPsw = 'pw'");
            SystemSetup s = Shown(new SystemSetup());
            Assert.Equal("Access", Ui.Get<ComboBox>(s, "SDBTypeBox").SelectedItem);
            Assert.Equal("sa", Ui.Get<TextBox>(s, "SDBUserBox").Text);
            Assert.Equal('*', Ui.Get<TextBox>(s, "SDBPswBox").PasswordChar);
            Ui.Get<TextBox>(s, "SDBServerBox").Text = "dbhost";
            Assert.Equal(new[] { "系统设置保存成功！" }, Ui.Dialogs(() => Ui.Click(s, "SaveBtn")));
            DataRow r = Ui.Query("SELECT * FROM SYS_SDBPre_B").Rows[0];
            // Saving writes the whole row, and the user and password come back unchanged.
            Assert.Equal(new object[] { "Access", "dbhost", "sa", "pw" }, new[] { r["SDBType"], r["SDBServer"], r["SDBUser"], r["SDBUserPsw"] });
            // A new GlobalParams already sees the saved server, with no restart of the program.
            Assert.Equal("dbhost", new GlobalParams().SDBServerStr);
        }

        // Job 4: one draw stored; the same term again, or a missing digit, refused with nothing stored.
        [Fact]
        public void DataEntryStoresOneDrawAndRefusesBadOnes()
        {
            Ui.Fresh(new string[0]);
            ThreeDIN In = Shown(new ThreeDIN());
            // Fill sets the term and the five digit boxes. Digits shorter than five leave the
            // later boxes empty.
            System.Action<string, string> Fill = (term, digits) =>
            {
                Ui.Get<TextBox>(In, "TermIDBox").Text = term;
                for (int i = 0; i < 5; i++)
                {
                    Ui.Get<TextBox>(In, "NO" + (i + 1) + "Box").Text = i < digits.Length ? digits.Substring(i, 1) : "";
                }
            };
            Fill(Ui.Term(0, 7), "90817");
            Assert.Equal(new[] { "第" + Ui.Term(0, 7) + "期录入成功！" }, Ui.Dialogs(() => Ui.Click(In, "SaveBtn")));
            // A successful save clears the term box for the next entry.
            Assert.Equal("", Ui.Get<TextBox>(In, "TermIDBox").Text);
            Fill(Ui.Term(0, 7), "11111");
            // The same term is refused even with different digits.
            Assert.Equal(new[] { "第" + Ui.Term(0, 7) + "期已经存在，不能重复录入！" }, Ui.Dialogs(() => Ui.Click(In, "SaveBtn")));
            Fill(Ui.Term(0, 8), "1234");
            Assert.Equal(new[] { "开奖号码必须是5个0-9的数字！" }, Ui.Dialogs(() => Ui.Click(In, "SaveBtn")));
            // This term has 11 characters but one is a letter, so it is refused.
            Fill("2026121300x", "12345");
            Assert.Equal(new[] { "期号必须是11位数字！" }, Ui.Dialogs(() => Ui.Click(In, "SaveBtn")));
            DataTable t = Ui.Query("SELECT * FROM CP_ThreeD_B");
            // A single row shows the refused entries stored nothing. OpenDate is today at
            // midnight.
            Assert.Single(t.Rows);
            Assert.Equal(new object[] { Ui.Term(0, 7), System.DateTime.Today, "9", "0", "8", "1", "7", "90817" },
                new[] { t.Rows[0]["TermID"], t.Rows[0]["OpenDate"], t.Rows[0]["NO1"], t.Rows[0]["NO2"], t.Rows[0]["NO3"], t.Rows[0]["NO4"], t.Rows[0]["NO5"], t.Rows[0]["AllNO"] });
        }

        // Job 14: the tray icon's menu and double-click, and the 文件 menu. (Xvfb has no window
        // manager, so the window states the handlers set are not read back.)
        [Fact]
        public void TrayAndFileMenuHideShowAndExit()
        {
            Ui.Fresh(new string[0]);
            MainForm f = Ui.ShowMain();
            // The tray icon's menu is the form's context strip.
            Assert.Same(Ui.Get<ContextMenuStrip>(f, "MycontextMenuStrip"), Ui.Get<NotifyIcon>(f, "MynotifyIcon").ContextMenuStrip);
            Assert.True(Ui.Get<NotifyIcon>(f, "MynotifyIcon").Visible);
            Ui.Click(f, "隐藏ToolStripMenuItem");
            Assert.False(f.Visible);
            // OnMouseDoubleClick is protected, so reflection raises a left double-click on the
            // tray icon.
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Get<NotifyIcon>(f, "MynotifyIcon"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(f.Visible);
            Ui.Click(f, "隐藏HToolStripMenuItem");
            Assert.False(f.Visible);
            Ui.Click(f, "最小化IToolStripMenuItem");
            // Only Visible is checked: after hiding, 最小化 leaves the form visible.
            Assert.True(f.Visible);
            Ui.Click(f, "隐藏HToolStripMenuItem");
            Ui.Click(f, "显示ToolStripMenuItem");
            Assert.True(f.Visible);
            Ui.Click(f, "退出XToolStripMenuItem");
            // Exiting through the tray menu removes the form from the open forms.
            Assert.DoesNotContain(f, Ui.OpenForms());
            f = Ui.ShowMain();
            Ui.Click(f, "退出ToolStripMenuItem");
            Assert.DoesNotContain(f, Ui.OpenForms());
            Assert.DoesNotContain(f, Ui.OpenForms());
        }

        // Job 15: 在线助手 turns the tooltips on and off.
        [Fact]
        public void LineHelpTogglesTheTooltips()
        {
            Ui.Fresh(new string[0]);
            MainForm f = Ui.ShowMain();
            ToolTip Tip = Ui.Get<ToolTip>(f, "MyToolTip");
            // Tooltips start off because Fresh sets LineHelpStr to "".
            Assert.False(Tip.Active);
            Ui.Click(f, "LineHelpBtn");
            Assert.True(Tip.Active);
            Assert.Equal("在线助手已打开", Ui.Get<ToolStripButton>(f, "LineHelpBtn").Text);
            // The plan button's tooltip text is checked while tips are on.
            Assert.Equal("按当前页的设置计算计划", Tip.GetToolTip(Ui.Get<Button>(f, "StartPlan")));
            Ui.Click(f, "LineHelpBtn");
            Assert.False(Tip.Active);
            Assert.Equal("在线助手已关闭", Ui.Get<ToolStripButton>(f, "LineHelpBtn").Text);
        }

        // Job 16: the about box reads the database; 获取机器码 shows the 26-character code.
        [Fact]
        public void AboutShowsCopyrightProductAndMachineCode()
        {
            Ui.Fresh(new string[0]);
            AboutForm a = Shown(new AboutForm());
            Assert.Equal("版权所有：lornetra 2008-2009", Ui.Get<Label>(a, "labelCopyright").Text);
            Assert.Equal("重庆时时彩计划软件", Ui.Get<Label>(a, "labelProductName").Text);
            // The text box must not be empty after load.
            Assert.NotEqual("", Ui.Get<TextBox>(a, "GuangGaoBox").Text);
            Ui.Click(a, "MachineCodeBtn");
            string Code = Ui.Get<TextBox>(a, "MachineCodeBox").Text;
            Assert.StartsWith("机器码：", Code);
            // The expected length is the 4-character prefix plus the 26-character code, 30 in all.
            Assert.Equal(4 + 26, Code.Length);
        }

        // Job 17: a registration file with a wrong key, and no file at all, are refused.
        [Fact]
        public void RegistrationRefusesAWrongOrAbsentKey()
        {
            Ui.Fresh(new string[0]);
            AboutForm a = Shown(new AboutForm());
            FileOperat Reg = new FileOperat();
            string File1 = Path.Combine(Ui.Dir, "wrong.clg");
            // The file holds a key encrypted with FileOperat.Encryption under the section and key
            // names the about box reads.
            File.WriteAllText(File1, "[alroTro_CQSSC]\nalroTro_CQSSC_RegKeyStr=" + Reg.Encryption("0123456789ABCDEF") + "\n");
            Reg.FilePathStr = File1;
            Assert.Equal(new[] { "注码不正确，注册失败！" }, Ui.Dialogs(() => Ui.Click(a, "KeyBtn")));
            // An empty path means no file at all, and it gets the same refusal.
            Reg.FilePathStr = "";
            Assert.Equal(new[] { "注码不正确，注册失败！" }, Ui.Dialogs(() => Ui.Click(a, "KeyBtn")));
            // The about box stays open after a refusal.
            Assert.Contains(a, Ui.OpenForms());
        }

        // The profile reader behind the registration file: a value written with Encryption reads
        // back; a missing key reads back empty.
        [Fact]
        public void ReadKeyPreReadsBackAnEncryptedValue()
        {
            FileOperat Reg = new FileOperat();
            string File1 = Path.Combine(Ui.Dir, "read.clg");
            // The same key name appears first in another section with value x. ReadKeyPre must
            // take the value from the named section, where spaces around the name and "=" surround
            // the value.
            File.WriteAllText(File1, "[other]\nalroTro_CQSSC_CoStr=x\n\n[alroTro_CQSSC]\n alroTro_CQSSC_CoStr = " + Reg.Encryption("lornetra CQSSC") + "\n");
            Reg.FilePathStr = File1;
            Reg.ReadKeyPre("alroTro_CQSSC", "alroTro_CQSSC_CoStr");
            Assert.Equal("lornetra CQSSC", Reg.CoStr);
            Reg.ReadKeyPre("alroTro_CQSSC", "alroTro_CQSSC_RegKeyStr");
            // A key absent from the section leaves RegKeyStr empty.
            Assert.Equal("", Reg.RegKeyStr);
        }
    }
}
