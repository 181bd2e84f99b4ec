/*
 * Builds the next message number for table DX_SendMSG_R. The number is a 12-digit timestamp prefix
 * plus a counter that starts at 0001, or one past the highest stored number with the same prefix.
 * The database is chosen by GlobalParams.SDBTypeStr, and the result is left in the static NoStrP
 * and read back through NoStr. GetNoStr must run before NoStr is read; an unrecognised database
 * type returns early and leaves the previous result.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;


namespace lornetra
{
    #region 通用类

    class NoCalculate
    {  
        /// <summary>
        /// Static, so NoStr on any instance returns the last number built by any call.
        /// </summary>
        public static string NoStrP = "";


        public string NoStr { set { NoStrP = value; } get { return NoStrP; } }
         
        public void GetNoStr(string TableName, string FieldName)
        {
            #region 创建数据库连接

            GlobalParams gp = new GlobalParams();

            string SDBTypeStr = gp.SDBTypeStr;
            string connStr = "";
            // "Access" always uses the local SystemConfig.mdb and ignores the server fields. The
            // other two types build the connection string from the GlobalParams values.
            switch (SDBTypeStr)
            {
                case "Access":
                    string SDBFilePathStr = System.AppDomain.CurrentDomain.BaseDirectory+ "SystemConfig.mdb";
                    connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SDBFilePathStr + ";Jet OLEDB:Database Password=<DB_PASSWORD>";
                    break;
                case "SQL Server":                    
                    connStr = "Provider=SQLOLEDB;Password=" + gp.SDBPswStr + ";Initial Catalog=" + gp.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + gp.SDBSUserNameStr + ";Data Source=" + gp.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                case "Oracle":                    
                     connStr = "Provider=OraOLEDB.Oracle.1;Password=" + gp.SDBPswStr + ";Persist Security Info=True;User ID=" + gp.SDBSUserNameStr + ";Data Source=" + gp.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                default:
                    // With an empty or unknown type, no query runs and NoStrP keeps its earlier
                    // value.
                    return;
            }
            #endregion

            string queryString = "";
            #region 获取编号参数
            // Example: day 05 at 14:07:09 ends the prefix in "05140709"; the whole prefix is
            // always 12 digits, all from one reading of the clock.
            System.DateTime Now = System.DateTime.Now;
            // Substring(2,2) keeps the last two digits of the four-digit year.
            string CurrentNoStr = Now.Year.ToString().Substring(2,2) + Now.Month.ToString("00") + Now.Day.ToString("00")+ Now.Hour.ToString("00") + Now.Minute.ToString("00") + Now.Second.ToString("00");
            
            #endregion 

            #region 判断编号是否已经存在

            // The prefix match finds every number already issued in the same second, highest
            // last.
            queryString = "SELECT * FROM DX_SendMSG_R WHERE 短信编号 LIKE '" + CurrentNoStr + "%' ORDER BY 短信编号";

            OleDbConnection conn = new OleDbConnection(connStr);
            // The adapter is built from the connection string, not from conn, so Fill uses its own
            // connection and opens and closes it itself.
            OleDbDataAdapter command = new OleDbDataAdapter(queryString, connStr);
            DataSet ds = new DataSet();
            OleDbCommandBuilder builder = new OleDbCommandBuilder(command);
            conn.Open();
            command.Fill(ds, "DX_SendMSG_R");
            // No stored number in this second yet, so the counter starts at 0001.
            if (ds.Tables["DX_SendMSG_R"].Rows.Count == 0)
            {
                CurrentNoStr = CurrentNoStr + "0001";
            }
            else
            {
                // Keeps the number from the last row read, the highest.
                foreach (DataRow myRow in ds.Tables["DX_SendMSG_R"].Rows)
                {
                    CurrentNoStr = myRow["短信编号"].ToString().Trim();                    
                }
                // Example: a highest stored number of 1234567890120003 becomes 1234567890120004.
                CurrentNoStr = Convert.ToString(Convert.ToInt64(CurrentNoStr) + 1);

            }
            ds = null;
            command = null;
            conn.Close();
            conn = null;
            #endregion

            // The result is written to the static field so that any instance can read it through
            // NoStr.
            NoStrP = CurrentNoStr;
        }

    }

    #endregion
}
