using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace lornetra
{
    /// <summary>
    /// MainForm 的摘要说明。
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 装载窗体后，设置窗体属性
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // strDB first holds the configuration file's connection string and is later replaced
            // by the one chosen from the stored database type, so its meaning changes partway
            // through the method.
            string  strDB;
            string  strFile;
            string  SQLStr;


            // DBConn is given a new connection for each query, and each reader below closes its
            // own connection when the reader is closed.
            OleDbConnection            DBConn;
            OleDbCommand               DBCmd;
            OleDbDataReader            tDataReader;

            // Only OleDbException is caught below, so any other exception from this block leaves
            // MainForm_Load unhandled.
            try
            {
                /* 更新实时时间 */
                RealTime.Text = "时间：" + Convert.ToString(DateTime.Now);

                // AppDomain.BaseDirectory normally ends with a path separator, so plain
                // concatenation names a file in the application's own folder.
                strFile = AppDomain.CurrentDomain.BaseDirectory + "SystemConfig.mdb";
                // The Jet 4.0 OLE DB provider is available only to 32-bit processes, so this
                // connection fails if the program runs as 64-bit.
                strDB = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFile + ";Jet OLEDB:Database Password=<DB_PASSWORD>";

                /* 更新版权信息 */
                SQLStr = "SELECT * FROM SYS_CopyRight_B";
                DBConn = new OleDbConnection(strDB);
                DBCmd = new OleDbCommand(SQLStr, DBConn);
                DBCmd.Connection.Open();
                // CommandBehavior.CloseConnection makes tDataReader.Close() also close DBConn, so
                // closing the reader below is what releases the connection.
                tDataReader = DBCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                while (tDataReader.Read())
                {
                    // If the table has several rows, each pass overwrites the label and the last
                    // row wins. With no rows, CoInfo keeps its designer text. A DBNull column
                    // converts to an empty string, which leaves a trailing space before Trim-free
                    // concatenation.
                    CoInfo.Text = "| 版权所有：" + Convert.ToString(tDataReader["CopyRight"]).Trim() + " " + Convert.ToString(tDataReader["CopyRightYear"]).Trim();
                }
                tDataReader.Close();


                /* 更新标题栏 */
                SQLStr = "SELECT SoftItem FROM SYS_SoftPre_B WHERE SoftUrl = 'MainForm'";
                // Opens a fresh connection because the previous one was closed together with its
                // reader.
                DBConn = new OleDbConnection(strDB);
                DBCmd = new OleDbCommand(SQLStr, DBConn);
                DBCmd.Connection.Open();
                tDataReader = DBCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                while (tDataReader.Read())
                {
                    // The window title and the tray icon tooltip get the same SoftItem value; with
                    // several matching rows the last one is kept.
                    this.Text = Convert.ToString(tDataReader["SoftItem"]).Trim();
                    MynotifyIcon.Text = Convert.ToString(tDataReader["SoftItem"]).Trim();
                }
                tDataReader.Close();



                /* 更新数据库系统参数 */
                GlobalParams MyGlobalParams = new GlobalParams();
                // Only the connection string is used here. The data adapter below opens and closes
                // this connection itself during Fill.
                DBConn = new OleDbConnection(strDB);
                string strConn;
                Stat                tempMyAllRecord;
                OleDbDataAdapter    MyOleDbDataAdapter;
                DataSet             MyDataSet = new DataSet();



                SQLStr = "select * from SYS_SDBPre_B";
                MyOleDbDataAdapter = new OleDbDataAdapter(SQLStr, DBConn);
                // Fill opens the closed connection, reads all rows into a table named SYS_SDBPre_B
                // in MyDataSet and returns the connection to its closed state.
                MyOleDbDataAdapter.Fill(MyDataSet, "SYS_SDBPre_B");
                foreach (DataRow MyDataRow in MyDataSet.Tables["SYS_SDBPre_B"].Rows)
                {
                    // Each row overwrites all five settings, so only the last row counts. With no
                    // rows, the fields keep whatever the new GlobalParams instance already holds.
                    MyGlobalParams.SDBTypeStr = MyDataRow["SDBType"].ToString().Trim();
                    MyGlobalParams.SDBServerStr = MyDataRow["SDBServer"].ToString().Trim();
                    MyGlobalParams.SDBSDBNameStr = MyDataRow["SDBName"].ToString().Trim();
                    MyGlobalParams.SDBSUserNameStr = MyDataRow["SDBUser"].ToString().Trim();
                    MyGlobalParams.SDBPswStr = MyDataRow["SDBUserPsw"].ToString().Trim();

                }
                DBConn.Close();


                /* 选择数据库类型 */
                strConn = MyGlobalParams.SDBTypeStr;
                // The match is exact and case-sensitive on the trimmed SDBType text, e.g.
                // "Access", "SQL Server" or "Oracle".
                switch (strConn)
                {
                    /* Microsoft Access数据库 */
                    case "Access":
                        // In Access mode the data is read from the same configuration file, so
                        // CP_ThreeD_B must exist in SystemConfig.mdb.
                        strDB = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFile + ";Jet OLEDB:Database Password=<DB_PASSWORD>";
                        break;

                    /* SQL Server数据库 */
                    case "SQL Server":
                        // The server name, catalog, user and password come straight from the
                        // SYS_SDBPre_B row read above.
                        strDB = "Provider=SQLOLEDB;Password=" + MyGlobalParams.SDBPswStr 
                            + ";Initial Catalog=" + MyGlobalParams.SDBSDBNameStr 
                            + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr 
                            + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                        break;

                    /* Oracle数据库 */
                    case "Oracle":
                        strDB = "Provider=OraOLEDB.Oracle.1;Password=" + MyGlobalParams.SDBPswStr  + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                        break;
                    default:
                        // Any other type value returns from MainForm_Load at once. Grid setup,
                        // list selections, the browsers, the string list and the tooltip setting
                        // after the try block are all skipped.
                        return;
                }


                /* 查询每分记录表 */
                SQLStr = "SELECT * FROM CP_ThreeD_B ORDER BY TermID";
                // This adapter constructor takes a connection string, so it builds its own
                // connection from strDB and does not use DBConn.
                MyOleDbDataAdapter = new OleDbDataAdapter(SQLStr, strDB);
                // The rows go into the same DataSet as the settings, under a separate table name.
                // They are ordered by TermID.
                MyOleDbDataAdapter.Fill(MyDataSet, "CP_ThreeD_B");


                tempMyAllRecord = new Stat();
                // The count is the number of rows in the draw table, e.g. 1200 stored draws gives
                // AllRecordCount = 1200.
                tempMyAllRecord.AllRecordCount = MyDataSet.Tables["CP_ThreeD_B"].Rows.Count;
                DBConn.Close();
                tDataReader = null;
                DBConn = null;


                /* 检测软件是否已经注册，软件未注册则启动免费服务 */
                SoftwareRegister    MySoftwareRegister = new SoftwareRegister();
                // The registration state is compared against a fixed text value; ServiceLife runs
                // only on an exact match.
                if (MySoftwareRegister.RegFlag == "未注册")
                {
                    ServiceLife();
                }



                /* 显示商业广告 */
                webBrowser2.Navigate("http://www.baidu.com/");
                webBrowser2.Navigate("http://ads.example/ad.htm");
                // The browser is made visible only after its navigation has been requested.
                webBrowser2.Visible = true;
                /* 显示开奖视频信息 */
                webBrowser4.Navigate("http://www.baidu.com/");
                webBrowser4.Navigate("about:blank");
                webBrowser4.Visible = true;






                /* 定义开奖窗口的列属性 */
                MyKaiJiangGridView1.Columns.Clear();
                // Clearing first means a repeated load leaves exactly two columns. The first
                // argument is the column name by which cells can be addressed, and the second is
                // the header text.
                MyKaiJiangGridView1.Columns.Add("TermID", "开奖期数");
                MyKaiJiangGridView1.Columns.Add("AllNO", "开奖号码");

                GongShiGridView.Columns.Clear();
                // Same pattern as the draw grid: after Clear the grid has exactly two named
                // columns.
                GongShiGridView.Columns.Add("GongShi", "公式");
                GongShiGridView.Columns.Add("ZhunQueLu", "准确率");


                /* 显示开奖信息 */
                // Fills the grids and the issue-number combo boxes for the last two days. The
                // SelectedIndex settings below rely on those lists already being populated.
                Operate_MyGridView("所有", "最近2天");
                // With more than 40 items the 40th (index 39) is selected, otherwise the last one.
                // For example, 100 items gives index 39, 25 gives 24, and exactly 40 gives 39
                // through the else branch. An empty list gives -1, which clears the selection.
                if (H1QiHao.Items.Count > 40)
                {
                    H1QiHao.SelectedIndex = 39;
                }
                else
                {
                    H1QiHao.SelectedIndex = H1QiHao.Items.Count - 1;
                }


                // Same rule as H1QiHao: index 39 when there are more than 40 items, otherwise the
                // last index, or -1 when empty.
                if (H2QiHao.Items.Count > 40)
                {
                    H2QiHao.SelectedIndex = 39;
                }
                else
                {
                    H2QiHao.SelectedIndex = H2QiHao.Items.Count - 1;
                }

                // Same rule as H1QiHao, applied to the third issue-number list.
                if (H3QiHao.Items.Count > 40)
                {
                    H3QiHao.SelectedIndex = 39;
                }
                else
                {
                    H3QiHao.SelectedIndex = H3QiHao.Items.Count - 1;
                }

                // Same rule as H1QiHao, applied to the sum-value issue list.
                if (HeZhiQiHao.Items.Count > 40)
                {
                    HeZhiQiHao.SelectedIndex = 39;
                }
                else
                {
                    HeZhiQiHao.SelectedIndex = HeZhiQiHao.Items.Count - 1;
                }

                // Same rule as H1QiHao, applied to the start-issue list.
                if (KaishiQiHao.Items.Count > 40)
                {
                    KaishiQiHao.SelectedIndex = 39;
                }
                else
                {
                    KaishiQiHao.SelectedIndex = KaishiQiHao.Items.Count - 1;
                }



                /* 设置实时刷新时间 */
                if (DateTime.Now.Hour == 22 || DateTime.Now.Hour == 23 || DateTime.Now.Hour == 0 || DateTime.Now.Hour == 1)
                {
                    // RefreshTime shows the local time ten minutes from now as text.
                    RefreshTime.Text = System.DateTime.Now.AddMinutes(10).ToString();
                    // An immediate fetch happens when the minute is a multiple of 10 or 11. For
                    // example, 22:30 and 22:33 fetch, while 22:37 does not.
                    if (DateTime.Now.Minute % 11 == 0 || DateTime.Now.Minute % 10 == 0)
                    {
                        // The button handler is called directly with the load event's sender and
                        // arguments rather than through a click.
                        RealTimeAddDataBtn_Click(sender, e);
                        // The next-refresh time is set again after the fetch, so it counts from
                        // when the fetch finished.
                        RefreshTime.Text = System.DateTime.Now.AddMinutes(10).ToString();
                    }
                }
                else
                {
                    // Outside the late hours, RefreshTime is set five minutes ahead.
                    RefreshTime.Text = System.DateTime.Now.AddMinutes(5).ToString();
                    // Fetches immediately when the minute is a multiple of 5 or 6. For example,
                    // 14:12 and 14:15 fetch, while 14:13 does not.
                    if (DateTime.Now.Minute % 6 == 0 || DateTime.Now.Minute % 5 == 0)
                    {
                        RealTimeAddDataBtn_Click(sender, e);
                        RefreshTime.Text = System.DateTime.Now.AddMinutes(5).ToString();
                    }
                }


                // Index 0 requires the list to have at least one item. Otherwise
                // ArgumentOutOfRangeException is thrown, and the OleDbException handler does not
                // catch it.
                SouShuoXiangMu.SelectedIndex = 0;




                // The list is cleared before being refilled, so calling Load again does not add a
                // second copy. Entries are appended in the order written, and the order is kept.
                MyWangLunArrayList.Clear();
                MyWangLunArrayList.Add("2453609187");
                MyWangLunArrayList.Add("0243965871");
                MyWangLunArrayList.Add("9145803672");
                MyWangLunArrayList.Add("6125930874");
                MyWangLunArrayList.Add("0189243675");
                MyWangLunArrayList.Add("3190624578");

                MyWangLunArrayList.Add("0453698712");
                MyWangLunArrayList.Add("6158709324");
                MyWangLunArrayList.Add("6128039745");
                MyWangLunArrayList.Add("9120364758");
                MyWangLunArrayList.Add("6124589307");
                MyWangLunArrayList.Add("5807129364");

                MyWangLunArrayList.Add("9213075468");
                MyWangLunArrayList.Add("3217954608");
                MyWangLunArrayList.Add("3421059768");
                MyWangLunArrayList.Add("2957361408");
                MyWangLunArrayList.Add("6247593081");
                MyWangLunArrayList.Add("3416795208");

                MyWangLunArrayList.Add("2469573018");
                MyWangLunArrayList.Add("8340659712");
                MyWangLunArrayList.Add("1326048957");
                MyWangLunArrayList.Add("3145970628");
                MyWangLunArrayList.Add("1203695748");
                MyWangLunArrayList.Add("3024568179");

                MyWangLunArrayList.Add("2045816379");
                MyWangLunArrayList.Add("2405781639");
                MyWangLunArrayList.Add("4506183279");
                MyWangLunArrayList.Add("2457681309");
                MyWangLunArrayList.Add("2034618579");
                MyWangLunArrayList.Add("2816403579");

                MyWangLunArrayList.Add("2456810379");
                MyWangLunArrayList.Add("2845716039");
                MyWangLunArrayList.Add("2794508163");
                MyWangLunArrayList.Add("4036182579");
                MyWangLunArrayList.Add("4503681279");
                MyWangLunArrayList.Add("4503816279");

                MyWangLunArrayList.Add("4387051629");
                MyWangLunArrayList.Add("4796158032");
                MyWangLunArrayList.Add("5790681324");
                MyWangLunArrayList.Add("7032468159");
                MyWangLunArrayList.Add("1346729850");
                MyWangLunArrayList.Add("3146879250");

                MyWangLunArrayList.Add("3492716850");
                MyWangLunArrayList.Add("3461729850");
                MyWangLunArrayList.Add("3468729150");
                MyWangLunArrayList.Add("3468579210");
                MyWangLunArrayList.Add("3469278501");
                MyWangLunArrayList.Add("4136872950");

                MyWangLunArrayList.Add("4679281350");
                MyWangLunArrayList.Add("4927613850");
                MyWangLunArrayList.Add("4729681350");
                MyWangLunArrayList.Add("9274681350");
                MyWangLunArrayList.Add("7429685130");
                MyWangLunArrayList.Add("6892501743");

                MyWangLunArrayList.Add("6134859270");
                MyWangLunArrayList.Add("7268139450");
                MyWangLunArrayList.Add("6392851740");
                MyWangLunArrayList.Add("8507296134");
                MyWangLunArrayList.Add("9278134650");
                MyWangLunArrayList.Add("8517293460");

                MyWangLunArrayList.Add("9278501346");
                MyWangLunArrayList.Add("1379254680");
                MyWangLunArrayList.Add("0137295468");
                MyWangLunArrayList.Add("1347920685");
                MyWangLunArrayList.Add("2318064957");
                MyWangLunArrayList.Add("2081364957");

                MyWangLunArrayList.Add("2604318957");
                MyWangLunArrayList.Add("2640938157");
                MyWangLunArrayList.Add("2649058137");
                MyWangLunArrayList.Add("3950182647");
                MyWangLunArrayList.Add("2649813570");
                MyWangLunArrayList.Add("3602491857");

                MyWangLunArrayList.Add("4029381657");
                MyWangLunArrayList.Add("4902813657");
                MyWangLunArrayList.Add("4950318627");
                MyWangLunArrayList.Add("4981365702");
                MyWangLunArrayList.Add("0269531847");
                MyWangLunArrayList.Add("9081342657");

                MyWangLunArrayList.Add("4953180267");
                MyWangLunArrayList.Add("4781395026");
                MyWangLunArrayList.Add("9026345187");
                MyWangLunArrayList.Add("5029138647");
                MyWangLunArrayList.Add("9570238164");
                MyWangLunArrayList.Add("7026498135");

                MyWangLunArrayList.Add("5014296837");
                MyWangLunArrayList.Add("5106834927");
                MyWangLunArrayList.Add("5164920837");
                MyWangLunArrayList.Add("5168049237");
                MyWangLunArrayList.Add("1684295307");
                MyWangLunArrayList.Add("6892451370");

                MyWangLunArrayList.Add("1056492837");
                MyWangLunArrayList.Add("1605839247");
                MyWangLunArrayList.Add("1684290537");
                MyWangLunArrayList.Add("1692483057");
                MyWangLunArrayList.Add("1684923705");
                MyWangLunArrayList.Add("6051892437");

                MyWangLunArrayList.Add("6805429137");
                MyWangLunArrayList.Add("6839240517");
                MyWangLunArrayList.Add("6834297051");
                MyWangLunArrayList.Add("8059241637");
                MyWangLunArrayList.Add("8305429167");
                MyWangLunArrayList.Add("8370924516");

                MyWangLunArrayList.Add("3051429687");
                MyWangLunArrayList.Add("3792405168");
                MyWangLunArrayList.Add("4280731596");
                MyWangLunArrayList.Add("8351420796");
                MyWangLunArrayList.Add("4802795136");
                MyWangLunArrayList.Add("8072931546");

                MyWangLunArrayList.Add("8075134926");
                MyWangLunArrayList.Add("4803517962");
                MyWangLunArrayList.Add("8240315796");
                MyWangLunArrayList.Add("8024351796");
                MyWangLunArrayList.Add("8072315496");
                MyWangLunArrayList.Add("8513920746");

                MyWangLunArrayList.Add("8931562074");
                MyWangLunArrayList.Add("0245138796");
                MyWangLunArrayList.Add("0724351896");
                MyWangLunArrayList.Add("7924831506");
                MyWangLunArrayList.Add("0796231548");
                MyWangLunArrayList.Add("7245138096");

                MyWangLunArrayList.Add("7931524806");
                MyWangLunArrayList.Add("7951362480");
                MyWangLunArrayList.Add("9243158076");
                MyWangLunArrayList.Add("9624513807");
                MyWangLunArrayList.Add("6248073159");
                MyWangLunArrayList.Add("3081526497");

                MyWangLunArrayList.Add("0842631597");
                MyWangLunArrayList.Add("3801596247");
                MyWangLunArrayList.Add("8106243597");
                MyWangLunArrayList.Add("3842615097");
                MyWangLunArrayList.Add("8462315907");
                MyWangLunArrayList.Add("8042631597");

                MyWangLunArrayList.Add("8162403597");
                MyWangLunArrayList.Add("1542680397");
                MyWangLunArrayList.Add("1590376248");
                MyWangLunArrayList.Add("1597426803");
                MyWangLunArrayList.Add("3862410597");
                MyWangLunArrayList.Add("5042613897");

                MyWangLunArrayList.Add("9046215387");
                MyWangLunArrayList.Add("5976241038");
                MyWangLunArrayList.Add("0384265197");
                MyWangLunArrayList.Add("9015462387");
                MyWangLunArrayList.Add("9036245817");
                MyWangLunArrayList.Add("3862459017");

                MyWangLunArrayList.Add("8462903157");
                MyWangLunArrayList.Add("9038426157");
                MyWangLunArrayList.Add("0362478159");
                MyWangLunArrayList.Add("5746203189");
                MyWangLunArrayList.Add("5903624187");
                MyWangLunArrayList.Add("1236094587");

                MyWangLunArrayList.Add("2403965871");
                MyWangLunArrayList.Add("1458036972");
                MyWangLunArrayList.Add("1293065874");
                MyWangLunArrayList.Add("1248936075");
                MyWangLunArrayList.Add("1249063578");
                MyWangLunArrayList.Add("4536908712");

                MyWangLunArrayList.Add("1580936724");
                MyWangLunArrayList.Add("1280396745");
                MyWangLunArrayList.Add("1247036958");
                MyWangLunArrayList.Add("1245893067");
                MyWangLunArrayList.Add("5807129364");
                MyWangLunArrayList.Add("2137590468");

                MyWangLunArrayList.Add("3279514608");
                MyWangLunArrayList.Add("5973421068");
                MyWangLunArrayList.Add("3612957408");
                MyWangLunArrayList.Add("3675924081");
                MyWangLunArrayList.Add("7953416208");
                MyWangLunArrayList.Add("9573246018");

                MyWangLunArrayList.Add("8359740612");
                MyWangLunArrayList.Add("1326957048");
                MyWangLunArrayList.Add("3140597628");
                MyWangLunArrayList.Add("1203957648");
                MyWangLunArrayList.Add("6813024579");
                MyWangLunArrayList.Add("8163204579");

                MyWangLunArrayList.Add("3248160579");
                MyWangLunArrayList.Add("3618245079");
                MyWangLunArrayList.Add("3245681709");
                MyWangLunArrayList.Add("2034561879");
                MyWangLunArrayList.Add("2481603579");
                MyWangLunArrayList.Add("2456810379");

                MyWangLunArrayList.Add("2816457039");
                MyWangLunArrayList.Add("2481657903");
                MyWangLunArrayList.Add("4036182579");
                MyWangLunArrayList.Add("4503681279");
                MyWangLunArrayList.Add("4503816279");
                MyWangLunArrayList.Add("4570816329");

                MyWangLunArrayList.Add("4579036182");
                MyWangLunArrayList.Add("5681790324");
                MyWangLunArrayList.Add("7068132459");
                MyWangLunArrayList.Add("1347296850");
                MyWangLunArrayList.Add("3146792850");
                MyWangLunArrayList.Add("3927416850");

                MyWangLunArrayList.Add("3461729850");
                MyWangLunArrayList.Add("8173462950");
                MyWangLunArrayList.Add("3468579210");
                MyWangLunArrayList.Add("4685092731");
                MyWangLunArrayList.Add("1367294850");
                MyWangLunArrayList.Add("4179236850");

                MyWangLunArrayList.Add("4613927850");
                MyWangLunArrayList.Add("4681372950");
                MyWangLunArrayList.Add("4927681350");
                MyWangLunArrayList.Add("4685729130");
                MyWangLunArrayList.Add("2746895013");
                MyWangLunArrayList.Add("6139274850");

                MyWangLunArrayList.Add("6817293450");
                MyWangLunArrayList.Add("6892751340");
                MyWangLunArrayList.Add("6850729134");
                MyWangLunArrayList.Add("8134927650");
                MyWangLunArrayList.Add("8572913460");
                MyWangLunArrayList.Add("8509271346");

                MyWangLunArrayList.Add("5792134680");
                MyWangLunArrayList.Add("5072913468");
                MyWangLunArrayList.Add("0137924685");
                MyWangLunArrayList.Add("3018264957");
                MyWangLunArrayList.Add("8201364957");
                MyWangLunArrayList.Add("3261804957");

                MyWangLunArrayList.Add("2640381957");
                MyWangLunArrayList.Add("2813649057");
                MyWangLunArrayList.Add("2649318507");
                MyWangLunArrayList.Add("2649581370");
                MyWangLunArrayList.Add("6023184957");
                MyWangLunArrayList.Add("6438102957");

                MyWangLunArrayList.Add("6498130257");
                MyWangLunArrayList.Add("6493185027");
                MyWangLunArrayList.Add("6495708132");
                MyWangLunArrayList.Add("4031826957");
                MyWangLunArrayList.Add("4902681357");
                MyWangLunArrayList.Add("4950263187");

                MyWangLunArrayList.Add("4981357026");
                MyWangLunArrayList.Add("9031826457");
                MyWangLunArrayList.Add("9502648137");
                MyWangLunArrayList.Add("9538170264");
                MyWangLunArrayList.Add("7026481395");
                MyWangLunArrayList.Add("5042916837");

                MyWangLunArrayList.Add("5140692837");
                MyWangLunArrayList.Add("5016489237");
                MyWangLunArrayList.Add("6809254137");
                MyWangLunArrayList.Add("5164298307");
                MyWangLunArrayList.Add("5168924370");
                MyWangLunArrayList.Add("1056849237");

                MyWangLunArrayList.Add("1692405837");
                MyWangLunArrayList.Add("6804291537");
                MyWangLunArrayList.Add("6830924157");
                MyWangLunArrayList.Add("1683705492");
                MyWangLunArrayList.Add("6092451837");
                MyWangLunArrayList.Add("6804295137");

                MyWangLunArrayList.Add("6058392417");
                MyWangLunArrayList.Add("6429837051");
                MyWangLunArrayList.Add("9248051637");
                MyWangLunArrayList.Add("8304295167");
                MyWangLunArrayList.Add("7092483516");
                MyWangLunArrayList.Add("3051684297");

                MyWangLunArrayList.Add("3792405168");
                MyWangLunArrayList.Add("4280315796");
                MyWangLunArrayList.Add("4835120796");
                MyWangLunArrayList.Add("4258013796");
                MyWangLunArrayList.Add("4728031596");
                MyWangLunArrayList.Add("4758013926");

                MyWangLunArrayList.Add("4807935162");
                MyWangLunArrayList.Add("3158240796");
                MyWangLunArrayList.Add("8032451796");
                MyWangLunArrayList.Add("8072493156");
                MyWangLunArrayList.Add("0513879246");
                MyWangLunArrayList.Add("8073159624");

                MyWangLunArrayList.Add("0248751396");
                MyWangLunArrayList.Add("0735124896");
                MyWangLunArrayList.Add("0793152486");
                MyWangLunArrayList.Add("0796315248");
                MyWangLunArrayList.Add("7248513096");
                MyWangLunArrayList.Add("7931524806");

                MyWangLunArrayList.Add("5137962480");
                MyWangLunArrayList.Add("9243158076");
                MyWangLunArrayList.Add("9624513807");
                MyWangLunArrayList.Add("6248031579");
                MyWangLunArrayList.Add("2306481597");
                MyWangLunArrayList.Add("4302681597");

                MyWangLunArrayList.Add("6380159247");
                MyWangLunArrayList.Add("6243810597");
                MyWangLunArrayList.Add("4263815097");
                MyWangLunArrayList.Add("3815462907");
                MyWangLunArrayList.Add("8031542697");
                MyWangLunArrayList.Add("8103562497");

                MyWangLunArrayList.Add("8150426397");
                MyWangLunArrayList.Add("1562489037");
                MyWangLunArrayList.Add("8159704263");
                MyWangLunArrayList.Add("0362418597");
                MyWangLunArrayList.Add("1503426897");
                MyWangLunArrayList.Add("1590462387");

                MyWangLunArrayList.Add("1597624038");
                MyWangLunArrayList.Add("5038426197");
                MyWangLunArrayList.Add("9014625387");
                MyWangLunArrayList.Add("5903624817");
                MyWangLunArrayList.Add("5903862417");
                MyWangLunArrayList.Add("0346298157");

                MyWangLunArrayList.Add("9034268157");
                MyWangLunArrayList.Add("7038624159");
                MyWangLunArrayList.Add("0315462789");
                MyWangLunArrayList.Add("1596240387");






                // StartInfo is shown modelessly, so the rest of this method keeps running while it
                // is open.
                StartInfo MyStartInfo = new StartInfo();
                MyStartInfo.Show();




                ContactInfo.Text = " | 联系QQ:12345678  ";
                // The checkbox chooses between the live video panel and the announcement control.
                // Exactly one of the two is visible after this branch.
                if (KaiJiangShiPing.Checked == true)
                {
                    KaiJiangGongGao.Visible = false;
                    StartShiPing.Enabled = true;
                    panel2.Visible = true;
                    webBrowser1.Navigate("http://video.shishicai.cn/cqssc/");
                    HtmlDocument htmldoc;
                    // Navigate returns before the page loads, so Document may still be null or
                    // refer to the previous or blank page; StartShiPing scrolls again later.
                    htmldoc = webBrowser1.Document;
                    if (htmldoc != null)
                    {
                        // The scroll offset moves the page view inside the small browser area
                        // sized below.
                        htmldoc.Window.ScrollTo(252, 218);
                    }
                    // The browser is fixed at 466 by 179 pixels whether or not the page has
                    // loaded.
                    webBrowser1.Height = 179;
                    webBrowser1.Width = 466;

                }
                else
                {
                    // With video off, StartShiPing is disabled, so the later scroll step cannot
                    // run against a hidden browser.
                    KaiJiangGongGao.Visible = true;
                    StartShiPing.Enabled = false;
                    panel2.Visible = false;
                }
            }
            catch (OleDbException ex)
            {
                // Only these three provider error codes are treated as a database access failure.
                // Any other OleDbException is passed on.
                if (ex.ErrorCode == -2147467259 || ex.ErrorCode == -2147217843 || ex.ErrorCode == -2147217865)
                {
                    MessageBox.Show("数据库访问失败，请检查数据库配置和数据库服务器及网络设备是否正常？", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The settings window opens modelessly so the connection values can be
                    // corrected. Loading is not retried, so the grids stay empty until reloaded
                    // elsewhere.
                    SystemSetup MySystemSetup = new SystemSetup();
                    MySystemSetup.Show();
                }
                else
                {
                    // A bare throw keeps the original stack trace as the exception leaves
                    // MainForm_Load.
                    throw;
                }
            }

            /* 设置在线助手 */
            GlobalParams MyLineHelpParams = new GlobalParams();
            // This runs after the try block completes or after a handled database error, but not
            // after the early return for an unknown database type.
            if (MyLineHelpParams.LineHelpStr == "在线助手开")
            {
                MyToolTip.Active = true;
            }
            else
            {
                MyToolTip.Active = false;
            }
        }

        /// <summary>
        /// Double-clicking the tray icon brings back a hidden form and maximizes it. Each step is
        /// applied only when it is needed.
        /// </summary>
        private void MynotifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.Visible == false)
            {
                this.Visible = true;
            }

            if (WindowState != FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Maximized;
            }
        }


        /// <summary>
        /// 状态定时器响应函数
        /// </summary>
        private void StatusTimer_Tick(object sender, System.EventArgs e)
        {
            /* 更新实时时间 */
            RealTime.Text = "时间：" + Convert.ToString(DateTime.Now);


            // In hours 22 to 1 the timer follows a 10-minute cycle. Minute phase 0 gives 20 s,
            // phases 1 and 2 give 10 s, phase 3 gives 60 s and the rest give 5 minutes. For
            // example, 22:41 gives 10 s and 22:45 gives 300 s.
            if (DateTime.Now.Hour == 22 || DateTime.Now.Hour == 23 || DateTime.Now.Hour == 0 || DateTime.Now.Hour == 1)
            {
                if (DateTime.Now.Minute % 10 == 0)
                {
                    // DownLoadFlag is set only when a tick lands exactly on second 0 of a boundary
                    // minute, e.g. 22:40:00. A tick at 22:40:07 changes the interval but does not
                    // set the flag.
                    if (DateTime.Now.Second == 0)
                    {
                        DownLoadFlag = true;

                    }
                    Stattimer.Interval = 20 * 1000;
                }
                else if (DateTime.Now.Minute % 10 == 1 || DateTime.Now.Minute % 10 == 2)
                {
                    Stattimer.Interval = 10 * 1000;
                }
                else if (DateTime.Now.Minute % 10 == 3)
                {
                    Stattimer.Interval = 60 * 1000;
                }
                else
                {
                    Stattimer.Interval = 5 * 60 * 1000;
                }
            }
            else
            {
                // Other hours follow a 5-minute cycle with the same phase pattern. Phase 4 waits
                // 120 s, so 14:04 gives two minutes until the next tick.
                if (DateTime.Now.Minute % 5 == 0)
                {
                    if (DateTime.Now.Second == 0)
                    {
                        DownLoadFlag = true;

                    }
                    Stattimer.Interval = 20 * 1000;
                }
                else if (DateTime.Now.Minute % 5 == 1 || DateTime.Now.Minute % 5 == 2)
                {
                    Stattimer.Interval = 10 * 1000;
                }
                else if (DateTime.Now.Minute % 5 == 3)
                {
                    Stattimer.Interval = 60 * 1000;
                }
                else
                {
                    Stattimer.Interval = 120 * 1000;
                }
            }
           
            
            
            // While StartFlag is true, the interval is forced to 500 ms whatever the minute phase,
            // overriding the value just chosen.
            if (StartFlag == true)
            {
                Stattimer.Interval = 500;
            
            }


            /* 软服务 */
            if (DateTime.Now.Second == 0 && DateTime.Now.Minute % 5 == 0)
            {
                SoftwareRegister    MySoftwareRegister = new SoftwareRegister();
                if (MySoftwareRegister.RegFlag == "未注册")
                {
                    ServiceLife();
                }
            }
         
        }



        /// <summary>
        /// 重绘大小改变事件-MainForm_Resize事件
        /// </summary>
        private void MainForm_Resize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        ///隐藏ToolStripMenuItem事件
        /// </summary>
        /// 
        private void 隐藏ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hide only makes the form invisible and keeps it alive, so the tray double-click or
            // the show menu can bring it back with its state intact.
            this.Hide();
        }

        /// <summary>
        /// 退出菜单事件
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.Exit closes all open forms and ends the message loop, so any unsaved
            // state on other windows is lost.
            Application.Exit();
        }


        /// <summary>
        /// 显示菜单事件
        /// </summary>
        private void 显示ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            /* 程序注册，没有注册不能使用全部功能 */
            CreateKey    MyCreateKey = new CreateKey();
            // The form is shown first and then maximized, so it comes back full-screen even if it
            // was minimized or hidden.
            this.Show();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        ///隐藏ToolStripMenuItem事件
        /// </summary>
        /// 
        private void 隐藏HToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Behaves the same as the other hide menu item; the form stays loaded and its timers
            // are not stopped here.
            this.Hide();
         }


        /// <summary>
        /// 最小化ToolStripMenuItem事件
        /// </summary>
        /// 
        private void 最小化IToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show is called before minimizing so that a hidden form also reappears, in the
            // taskbar, in the minimized state.
            this.Show();
            WindowState = FormWindowState.Minimized;
         }

   
       /// <summary>
        /// 退出菜单事件
        /// </summary>
        private void 退出XToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same effect as the tray exit item: the whole application ends.
            Application.Exit();
        }


        /// <summary>
        /// 系统设置-快捷菜单
        /// </summary>
        /// 
        private void 系统设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Each click creates a new settings window shown modelessly, so several can be open at
            // once.
            SystemSetup MySystemSetup = new SystemSetup();

            MySystemSetup.Show();
            
        }


        /// <summary>
        /// 三D查询
        /// </summary>
        /// 
        private void ThreeDQueryBtn_Click(object sender, System.EventArgs e)
        {
            
        }



        /// <summary>
        /// 删除重复记录
        /// </summary>
        /// 
        private void ThreeDINBtn_Click(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// 程序说明-快捷菜单
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A new About window is created on each click and shown modelessly, without blocking
            // the main form.
            AboutForm MyAboutForm = new AboutForm();
            MyAboutForm.Show();
         }


        
    }
}
