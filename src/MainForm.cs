/*
 * Loads rows of the CP_ThreeD_B table into a grid and five term-picker lists on the form, filtered
 * by an optional term ID and a look-back interval. Operate_MyGridView builds an OLE DB connection
 * string from the database type and settings read from GlobalParams. It then builds the SELECT
 * text step by step, binds the term ID as the one positional parameter, fills a DataSet and walks
 * its rows newest term first. The first row also sets the two labels for the latest term and its
 * AllNO value. Each call clears and rebuilds the grid and lists, so repeated calls do not pile up
 * earlier results.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace lornetra
{
    public partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ArrayList H1ArrayList = new ArrayList();
        private ArrayList H2ArrayList = new ArrayList();
        private ArrayList H3ArrayList = new ArrayList();
        private ArrayList HeZhiArrayList = new ArrayList();
        private ArrayList MyWangLunArrayList = new ArrayList();
        private bool StartFlag = true;
        private long ShouShuoCount = 0;
        private bool DownLoadFlag = true;
        private string SoftwarePublicInfoStr = "alroTro_CQSSC";
        private string SoftwareInfoStr = "lornetra_CQSSC";

        /// <summary>
        /// InitializeComponent builds the designer's controls, so the grid, labels and pickers used
        /// by Operate_MyGridView exist only after this constructor has run.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        public void ServiceLife()
        {
        }
        /// <summary>
        /// TermIDStr is either a term ID or the sentinel "所有", which drops the term filter; INTVStr
        /// picks one look-back window by exact string match, and an unmatched value adds no date
        /// filter. Example: ("所有", "") selects every row of the table.
        /// </summary>
        public void Operate_MyGridView(string TermIDStr,string INTVStr)
        {
            // The grid and the term pickers are cleared before anything else, so an unknown
            // database type still leaves them empty.
            MyKaiJiangGridView1.Rows.Clear();
            H1QiHao.Items.Clear();
            H2QiHao.Items.Clear();
            H3QiHao.Items.Clear();
            HeZhiQiHao.Items.Clear();
            KaishiQiHao.Items.Clear();
            // A new GlobalParams is created on every call, and its database type and server,
            // catalog, user and password fields decide which provider string is built below.
            GlobalParams MyGlobalParams = new GlobalParams();
            string SDBTypeStr = MyGlobalParams.SDBTypeStr;
            string ConStr = "";
            // Only the three exact strings "Access", "SQL Server" and "Oracle" are recognized; any
            // other value, including one differing only in case, returns before a query is built.
            switch(SDBTypeStr)
            {
                case "Access":
                    // The Access file is looked for in the application's base directory, not the
                    // current working directory, so the result does not depend on where the
                    // program is started from.
                    string FileName = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
                    ConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    break;
                case "SQL Server":
                    ConStr = "Provider=SQLOLEDB;Password=" + MyGlobalParams.SDBPswStr + ";Initial Catalog=" + MyGlobalParams.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr;
                    // Pool limits are appended only for SQL Server and Oracle; the Access string
                    // carries none.
                    ConStr = ConStr + ";max pool size=100;min pool size=0";
                    break;
                case "Oracle":
                    ConStr = "Provider=OraOLEDB.Oracle.1;Password=" + MyGlobalParams.SDBPswStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr;
                    ConStr = ConStr + ";max pool size=100;min pool size=0";
                    break;
                default:
                    return;
            }
            // All columns are selected, but only TermID and AllNO are read below.
            string SQLStr = "SELECT * FROM CP_ThreeD_B";

            // With a real term ID, the term filter takes the WHERE and any date filter below is
            // joined with AND; under "所有", the date filter, if any, opens the WHERE itself. Apart
            // from that keyword, the two branches build the same windows.
            if (TermIDStr!="所有")
            {
                // The term ID is not written into the text; it is bound to this single placeholder
                // after the adapter is made. No other ? appears, because the date bounds are
                // inlined as text.
                SQLStr = SQLStr + " WHERE TermID = ?";
                if (INTVStr == "最近1天")
                {
                    DateTime Zct = DateTime.Now;
                    // A rolling window: exactly 24 hours before now, time of day included.
                    DateTime StartTime = Zct.AddDays(-1);
                    if (SDBTypeStr == "Access")
                    {
                        // Access takes date literals between # signs, and the other two databases
                        // get the value as a quoted string. In both cases StartTime is written
                        // with DateTime's default ToString, so its format follows the current
                        // culture settings.
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近2天")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddDays(-2);
                    // Rolling 48 hours from now, as without a term filter.
                    DateTime StartTime = Zct;
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                // The day-based windows (1, 2, 3, 5 and 10 days) subtract whole days from the
                // current time and keep the clock time. For example, at 14:05 the 3-day window
                // starts three days earlier at 14:05.
                if (INTVStr == "最近3天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-3);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近5天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-5);

                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近10天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-10);

                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                // Year windows differ from day windows: after the years are subtracted, only the
                // date part is kept and the bound is pinned to 20:30:00 of that day. Example: at
                // 09:00, one year back yields that earlier date at 20:30, so rows opened before
                // 20:30 on that day fall outside; at 22:00, rows from 20:30 to 22:00 that day are
                // still included.
                if (INTVStr == "最近1年")
                {
                                   DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-1);
                    // The date is turned into a short date string and parsed back with the clock
                    // time appended, so both steps use the current culture's date format. On 29
                    // February, AddYears lands on 28 February of a non-leap year.
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近2年")
                {
                     DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-2);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近3年")
                {
                        DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-3);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近4年")
                {
                        DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-4);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近5年")
                {
                        DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-5);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " AND OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " AND OpenDate >= '" + StartTime + "'";
                    }
                }
            }
            else
            {
                // These blocks use the same intervals as the branch above and each tests the same
                // INTVStr. Since INTVStr can equal at most one of these strings, at most one date
                // clause is appended.
                if (INTVStr == "最近1天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-1);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近2天")
                {
                    DateTime Zct = DateTime.Now;
                    
                    DateTime StartTime = Zct.AddDays(-2);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近3天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-3);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近5天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-5);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近10天")
                {
                    DateTime Zct = DateTime.Now;
                    DateTime StartTime = Zct.AddDays(-10);
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                // As in the term-filtered branch, year windows start at 20:30:00 on the shifted
                // date rather than at the current time.
                if (INTVStr == "最近1年")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-1);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近2年")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-2);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近3年")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-3);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近4年")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-4);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
                if (INTVStr == "最近5年")
                {
                    DateTime Zct = DateTime.Now;
                    Zct = Zct.AddYears(-5);
                    DateTime StartTime = System.Convert.ToDateTime(Zct.ToShortDateString() + " 20:30:00");
                    if (SDBTypeStr == "Access")
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= #" + StartTime + "#";
                    }
                    else
                    {
                        SQLStr = SQLStr + " WHERE OpenDate >= '" + StartTime + "'";
                    }
                }
            }
            // Descending term order puts the newest term first, which the HLS counter below relies
            // on to fill the latest-term labels from the first row.
            SQLStr = SQLStr + " ORDER BY TermID DESC";           
            // The adapter is built from the command text and the connection string; Fill opens and
            // closes the connection itself, so no explicit connection object is needed.
            OleDbDataAdapter MyDbDataAdapter = new OleDbDataAdapter(SQLStr, ConStr);
            if (TermIDStr != "所有")
            {
                // OLE DB binds parameters by position, so the name is not matched, and this one
                // value fills the lone ? from the term filter. A null TermIDStr reaches this
                // branch, since it differs from "所有", and is bound as an empty string.
                MyDbDataAdapter.SelectCommand.Parameters.AddWithValue("?", TermIDStr ?? "");
            }
            DataSet MyDs = new DataSet();
            // If the query returns no rows, the grid and lists stay empty and the two labels keep
            // whatever text they showed before.
            MyDbDataAdapter.Fill(MyDs, "CP_ThreeD_B");
            // HLS counts the rows seen so far; only the value 1 matters, marking the newest row.
            long HLS = 0;
            foreach (System.Data.DataRow MyDr in MyDs.Tables["CP_ThreeD_B"].Rows)
            {
                HLS = HLS + 1;
                string TermIDStr2 = MyDr["TermID"].ToString().Trim();
                // Each grid row gets the trimmed term ID and the AllNO value as stored, without
                // trimming.
                MyKaiJiangGridView1.Rows.Add(TermIDStr2, MyDr["AllNO"]);
                if (HLS==1)
                {
                    // Example: a first row with TermID 123 sets this label to 第123期.
                    KaiJiangQiShu.Text = "第" + TermIDStr2 + "期";
                    KaiJiangHaoMa.Text = MyDr["AllNO"].ToString();
                }
                // These lists were cleared at the top of this method, so each term is listed
                // once.
                H1QiHao.Items.Add(TermIDStr2);
                H2QiHao.Items.Add(TermIDStr2);
                H3QiHao.Items.Add(TermIDStr2);
                HeZhiQiHao.Items.Add(TermIDStr2);
                KaishiQiHao.Items.Add(TermIDStr2);
            }
            MyDs = null;
            MyDbDataAdapter = null;
        }
    }
}
