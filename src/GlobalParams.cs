/*
 * Holds process-wide settings in static fields: two sets of database connection details (SDB and
 * CDB), the screen width and height, and a menu help text. Each instance property reads and writes
 * its matching static field. A value set through one GlobalParams instance is therefore seen
 * through any other, which NoCalculate relies on when it creates a fresh instance to read the
 * connection settings. Every field starts as an empty string.
 */
namespace lornetra
{
    class GlobalParams
    {
        #region 保存目前数据库连接信息
        /// <summary>
        /// SDBTypeStrP chooses the provider in NoCalculate.GetNoStr, which accepts only "Access",
        /// "SQL Server" or "Oracle".
        /// </summary>
        public static string SDBTypeStrP  = "";
        public static string SDBServerStrP = "";
        public static string SDBSDBNameStrP = "";
        public static string SDBSUserNameStrP = "";
        public static string SDBPswStrP = "";

        /// <summary>
        /// The same five connection fields for the second database, under the CDB prefix.
        /// </summary>
        public static string CDBTypeStrP = "";
        public static string CDBServerStrP = "";
        public static string CDBSDBNameStrP = "";
        public static string CDBSUserNameStrP = "";
        public static string CDBPswStrP = "";

        /// <summary>
        /// Setters store the value as given, with no checks, so null or empty strings are kept
        /// unchanged.
        /// </summary>
        public string SDBTypeStr { set { SDBTypeStrP = value; } get { return SDBTypeStrP; } }
        public string SDBServerStr { set { SDBServerStrP = value; } get { return SDBServerStrP; } }
        public string SDBSDBNameStr { set { SDBSDBNameStrP = value; } get { return SDBSDBNameStrP; } }
        public string SDBSUserNameStr { set { SDBSUserNameStrP = value; } get { return SDBSUserNameStrP; } }
        public string SDBPswStr { set { SDBPswStrP = value; } get { return SDBPswStrP; } }

        public string CDBTypeStr { set { CDBTypeStrP = value; } get { return CDBTypeStrP; } }
        public string CDBServerStr { set { CDBServerStrP = value; } get { return CDBServerStrP; } }
        public string CDBSDBNameStr { set { CDBSDBNameStrP = value; } get { return CDBSDBNameStrP; } }
        public string CDBSUserNameStr { set { CDBSUserNameStrP = value; } get { return CDBSUserNameStrP; } }
        public string CDBPswStr { set { CDBPswStrP = value; } get { return CDBPswStrP; } }

        #endregion
        #region 保存当前时区屏的大小
        /// <summary>
        /// Screen size is kept as text, so callers must parse it before using it as a number.
        /// </summary>
        public static string ScreenWidthP = "";
        public static string ScreenHeightP = "";

        public string ScreenWidth { set { ScreenWidthP = value; } get { return ScreenWidthP; } }
        public string ScreenHeight { set { ScreenHeightP = value; } get { return ScreenHeightP; } }

        #endregion

        #region 保存菜单的提醒文字内容
        public static string LineHelpStrP = "";

        public string LineHelpStr { set { LineHelpStrP = value; } get { return LineHelpStrP; } }

        #endregion
    }
}
