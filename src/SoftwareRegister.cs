/*
 * Stores and reads string values under a fixed key below HKEY_LOCAL_MACHINE\SOFTWARE, keeping the
 * last value read in a static field shared by all instances. ReadKeyStr creates the key when
 * reading fails, so IsRegeditExit, which only opens it, then finds it present.
 */
using Microsoft.Win32;

namespace lornetra
{
    class SoftwareRegister
    {
        /// <summary>
        /// Static backing fields for the KeyStr and RegFlag properties.
        /// </summary>
        public static string KeyStrP = "";
        public static string RegFlagP = "";
        public string KeyStr
        {
            get
            {
                return KeyStrP;
            }
            set
            {
                KeyStrP = value;
            }
        }
        public string RegFlag
        {
            get
            {
                return RegFlagP;
            }
            set
            {
                RegFlagP = value;
            }
        }
        /// <summary>
        /// Writes into HKEY_LOCAL_MACHINE\SOFTWARE\cyveVan and creates that key if it is absent, so
        /// the process needs write access to HKLM.
        /// </summary>
        public void WriteKeyStr(string KeyName, string RegKeyStr)
        {
            //在注册表已定位项写入子项和子项的值
            RegistryKey myLocalMachine = Registry.LocalMachine;//获得HKEY_LOCAL_MACHINE根节点

            RegistryKey mySOFTWAREkey = myLocalMachine.OpenSubKey("SOFTWARE", true);
            //返回SOFTWARE根节点

            RegistryKey MyReg = mySOFTWAREkey.CreateSubKey("cyveVan");
            //创建注册表子项，赋给MyReg

            MyReg.SetValue(KeyName, RegKeyStr);
            //给MyReg子项设置[名称]和[数据]
        }
        public void ReadKeyStr(string KeyName)
        {
            try
            {
                RegistryKey myLocalMachine = Registry.LocalMachine;//获得HKEY_LOCAL_MACHINE根节点
                RegistryKey mySOFTWAREkey = myLocalMachine.OpenSubKey("SOFTWARE", true);//返回SOFTWARE根节点
                RegistryKey MyReg = mySOFTWAREkey.OpenSubKey("cyveVan", true);
                // A missing key or value makes MyReg or GetValue's result null, so the ToString
                // call throws and control moves to the catch.
                KeyStr = MyReg.GetValue(KeyName).ToString();
            }
            catch 
            {
                // This only ensures the cyveVan key exists for later writes. It does not set
                // KeyStr.
                RegistryKey myLocalMachine = Registry.LocalMachine;//获得HKEY_LOCAL_MACHINE根节点
                RegistryKey mySOFTWAREkey = myLocalMachine.OpenSubKey("SOFTWARE", true);//返回SOFTWARE根节点
                // Because KeyStr is static, a failed read leaves it holding the value from any
                // earlier successful read.
                RegistryKey MyReg = mySOFTWAREkey.CreateSubKey("cyveVan");

            }
            //在注册表已定位项读取子项和子项的值
        }
        //判断KeyName值是否存在
        private bool IsRegeditExit(string KeyName)
        {
            bool _exit = false;
            string[] subkeyNames;

            RegistryKey myLocalMachine = Registry.LocalMachine;//获得HKEY_LOCAL_MACHINE根节点
            RegistryKey mySOFTWAREkey = myLocalMachine.OpenSubKey("SOFTWARE", true);//返回SOFTWARE根节点
            // Opened without creating, so if the key is absent MyReg is null and the
            // GetSubKeyNames call throws.
            RegistryKey MyReg = mySOFTWAREkey.OpenSubKey("cyveVan", true);

            subkeyNames = MyReg.GetSubKeyNames();
            //取得该项下所有子项的名称的序列，并传递给预定的数组

            foreach (string keyName in subkeyNames)
            //遍历整个数组
            {
                // Matches subkey names, not value names such as those written by WriteKeyStr,
                // using a case-sensitive comparison, and returns true on the first match.
                if (keyName == KeyName)
                //判断子项的名称
                {
                    _exit = true;
                    return _exit;
                    //返回存在值
                }
            }
            return _exit;
        }
    }
}
