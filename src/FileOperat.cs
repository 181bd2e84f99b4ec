/*
 * Keeps a set of settings strings in static fields and moves them to and from an INI-style file
 * through the Windows kernel32 profile-string functions. Values are stored as a comma-separated
 * list of numbers made by Encryption and turned back into text by Decryption. ReadKeyPre reads one
 * key from the file at FilePathStr, decodes it and puts it into the static field whose name
 * matches the key's suffix, while ReadEncKeyPre does the same without decoding. WriteKeyPre
 * encodes a value and writes it to RegKey.clg in the application base directory. Because every
 * property writes a static field, a value read through any instance is visible through all others.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace lornetra
{
    class FileOperat
    {

        /// <summary>
        /// Static backing fields: each instance property below reads and writes one of these, so a
        /// value set through one FileOperat object is seen by every other object and by code that
        /// uses the fields directly. Each starts empty until a read method fills it.
        /// </summary>
        public static string CurrentNoStrP = "";
        public static string CoStrP = "";
        public static string RegKeyStrP = "";


        public static string jcsmspStrP = "";
        
        public static string jcsmspEDDStrP = "";
   
        public static string jcsmseStrP = "";
        
        public static string jcsmseEDDStrP = "";

        public static string jcdz01StrP = "";

        public static string jcdz01EDDStrP = "";

        public static string jcP3StrP = "";

        public static string jcP3EDDStrP = "";

        /// <summary>
        /// Prefix for the key names of CurrentNoStr, CoStr and RegKeyStr. The read methods compare
        /// KeyName with this prefix plus an underscore and the property name.
        /// </summary>
        private string SoftwarePublicInfoStr = "alroTro_CQSSC";

        /// <summary>
        /// Prefix for the key names of the eight jc values, joined the same way, so the key for
        /// jcP3Str is lornetra_CQSSC_jcP3Str.
        /// </summary>
        private string SoftwareInfoStr = "lornetra_CQSSC";

        /// <summary>
        /// Path of the file the read methods open. WriteKeyPre does not use it and builds its own
        /// path, so reads and writes reach the same file only when this is set to RegKey.clg in the
        /// base directory.
        /// </summary>
        public static string FilePathStrP = "";

        /// <summary> 
        /// 写ini
        /// </summary> 
        [DllImport("kernel32")] //返回0表示失败，非0为成功 
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary> 
        /// 读取INI文件的键值 
        /// </summary> 
        [DllImport("kernel32")] //返回取得字符串缓冲区的长度 
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        //定义文件路径
        public string FilePathStr
        {
            get
            {
                return FilePathStrP;
            }

            set
            {
                FilePathStrP = value;
            }
        }

        public string CurrentNoStr
        {
            get
            {
                return CurrentNoStrP;
            }
            set
            {
                CurrentNoStrP = value;
            }
        }

        public string CoStr
        {
            get
            {
                return CoStrP;
            }
            set
            {
                CoStrP = value;
            }
        }

        public string RegKeyStr
        {
            get
            {
                return RegKeyStrP;
            }
            set
            {
                RegKeyStrP = value;
            }
        }

        public string jcsmspStr
        {
            get
            {
                return jcsmspStrP;
            }
            set
            {
                jcsmspStrP = value;
            }
        }

        public string jcsmspEDDStr
        {
            get
            {
                return jcsmspEDDStrP;
            }
            set
            {
                jcsmspEDDStrP = value;
            }
        }

        public string jcsmseStr
        {
            get
            {
                return jcsmseStrP;
            }
            set
            {
                jcsmseStrP = value;
            }
        }

        public string jcsmseEDDStr
        {
            get
            {
                return jcsmseEDDStrP;
            }
            set
            {
                jcsmseEDDStrP = value;
            }
        }

        public string jcdz01Str
        {
            get
            {
                return jcdz01StrP;
            }
            set
            {
                jcdz01StrP = value;
            }
        }

        public string jcdz01EDDStr
        {
            get
            {
                return jcdz01EDDStrP;
            }
            set
            {
                jcdz01EDDStrP = value;
            }
        }

        public string jcP3Str
        {
            get
            {
                return jcP3StrP;
            }
            set
            {
                jcP3StrP = value;
            }
        }

        public string jcP3EDDStr
        {
            get
            {
                return jcP3EDDStrP;
            }
            set
            {
                jcP3EDDStrP = value;
            }
        }

        /// <summary>
        /// Reads KeyName from section SoftwareName into a 255-character buffer, runs the text
        /// through Decryption and stores the result in the matching static field. When the key or
        /// the file is missing, the fixed default string comes back instead; it contains no comma,
        /// so Decryption turns it into an empty string. A KeyName that matches none of the eleven
        /// known names leaves every field unchanged. The method returns true whichever branch runs,
        /// and callers read the value from the property afterwards.
        /// </summary>
        public bool ReadKeyPre(string SoftwareName, string KeyName)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(SoftwareName, KeyName, "无值", temp, 255, FilePathStr);

            // A fresh instance is enough here because the properties write static fields, and the
            // object holds nothing that outlives this call.
            FileOperat FO = new FileOperat();

            // Each branch first stores the raw text and then replaces it with the decoded value,
            // so only the decoded value remains visible afterwards.
            if (KeyName == SoftwarePublicInfoStr + "_CurrentNoStr")
            {
                FO.CurrentNoStr = temp.ToString();
                FO.CurrentNoStr = Decryption(FO.CurrentNoStr);
            }

            if (KeyName == SoftwarePublicInfoStr + "_CoStr")
            {
                FO.CoStr = temp.ToString();
                FO.CoStr = Decryption(FO.CoStr);
            }

            if (KeyName == SoftwarePublicInfoStr + "_RegKeyStr")
            {
                FO.RegKeyStr = temp.ToString();
                FO.RegKeyStr = Decryption(FO.RegKeyStr);
            }


            if (KeyName == SoftwareInfoStr + "_jcsmspStr")
            {
                FO.jcsmspStr = temp.ToString();
                FO.jcsmspStr = Decryption(FO.jcsmspStr);
            }


            if (KeyName == SoftwareInfoStr + "_jcsmspEDDStr")
            {
                FO.jcsmspEDDStr = temp.ToString();
                FO.jcsmspEDDStr = Decryption(FO.jcsmspEDDStr);
            }


            if (KeyName == SoftwareInfoStr + "_jcsmseStr")
            {
                FO.jcsmseStr = temp.ToString();
                FO.jcsmseStr = Decryption(FO.jcsmseStr);
            }

            if (KeyName == SoftwareInfoStr + "_jcsmseEDDStr")
            {
                FO.jcsmseEDDStr = temp.ToString();
                FO.jcsmseEDDStr = Decryption(FO.jcsmseEDDStr);
            }


            if (KeyName == SoftwareInfoStr + "_jcdz01Str")
            {
                FO.jcdz01Str = temp.ToString();
                FO.jcdz01Str = Decryption(FO.jcdz01Str);
            }

            if (KeyName == SoftwareInfoStr + "_jcdz01EDDStr")
            {
                FO.jcdz01EDDStr = temp.ToString();
                FO.jcdz01EDDStr = Decryption(FO.jcdz01EDDStr);
            }


            if (KeyName == SoftwareInfoStr + "_jcP3Str")
            {
                FO.jcP3Str = temp.ToString();
                FO.jcP3Str = Decryption(FO.jcP3Str);
            }

            if (KeyName == SoftwareInfoStr + "_jcP3EDDStr")
            {
                FO.jcP3EDDStr = temp.ToString();
                FO.jcP3EDDStr = Decryption(FO.jcP3EDDStr);
            }


            return true;
        }

        /// <summary>
        /// Uses the same lookup and field mapping as ReadKeyPre but stores the raw comma-separated
        /// numbers without Decryption, so a missing key leaves the fixed default string itself in
        /// the field.
        /// </summary>
        public bool ReadEncKeyPre(string SoftwareName, string KeyName)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(SoftwareName, KeyName, "无值", temp, 255, FilePathStr);

            FileOperat FO = new FileOperat();

            if (KeyName == SoftwarePublicInfoStr + "_CurrentNoStr")
            {
                FO.CurrentNoStr = temp.ToString();

            }

            if (KeyName == SoftwarePublicInfoStr + "_CoStr")
            {
                FO.CoStr = temp.ToString();

            }

            if (KeyName == SoftwarePublicInfoStr + "_RegKeyStr")
            {
                FO.RegKeyStr = temp.ToString();

            }


            if (KeyName == SoftwareInfoStr + "_jcsmspStr")
            {
                FO.jcsmspStr = temp.ToString();

            }


            if (KeyName == SoftwareInfoStr + "_jcsmspEDDStr")
            {
                FO.jcsmspEDDStr = temp.ToString();

            }


            if (KeyName == SoftwareInfoStr + "_jcsmseStr")
            {
                FO.jcsmseStr = temp.ToString();

            }

            if (KeyName == SoftwareInfoStr + "_jcsmseEDDStr")
            {
                FO.jcsmseEDDStr = temp.ToString();

            }


            if (KeyName == SoftwareInfoStr + "_jcdz01Str")
            {
                FO.jcdz01Str = temp.ToString();

            }

            if (KeyName == SoftwareInfoStr + "_jcdz01EDDStr")
            {
                FO.jcdz01EDDStr = temp.ToString();

            }


            if (KeyName == SoftwareInfoStr + "_jcP3Str")
            {
                FO.jcP3Str = temp.ToString();

            }

            if (KeyName == SoftwareInfoStr + "_jcP3EDDStr")
            {
                FO.jcP3EDDStr = temp.ToString();

            }


            return true;
        }
        /// <summary>
        /// Encodes KeyValue and writes it under SoftwareName and KeyName in RegKey.clg beside the
        /// executable. True is returned whatever the API call reports.
        /// </summary>
        public bool WriteKeyPre(string SoftwareName, string KeyName, string KeyValue)
        {
            FileOperat FO = new FileOperat();
            string strFileName = AppDomain.CurrentDomain.BaseDirectory + "RegKey.clg";          
            KeyValue = Encryption(KeyValue);


            WritePrivateProfileString(SoftwareName, KeyName, KeyValue, strFileName);

            return true;
        }

        /// <summary>
        /// Turns each character into the number ((code + 46) * 3 + 247) * 257 followed by a comma.
        /// For 'A' (65) the steps give 111, 333, 580 and 149060, so the output is "149060,". An
        /// empty input gives an empty string.
        /// </summary>
        public string Encryption(string CodeStr)
        {
            string AfterCode = "";
            int x = 46;
            int y = 247;
            int z = 3;
            int w = 257;


            for (int i = 0; i <= CodeStr.Length - 1; i++)
            {
                string CodeStr_Str = "";
                CodeStr_Str = CodeStr.Substring(i, 1);
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // ASCIIEncoding replaces characters above 127 with '?' (63), so such characters
                // come back as '?' after Decryption.
                long CodeStr_Num = (int)asciiEncoding.GetBytes(CodeStr_Str)[0];
                CodeStr_Num = ((CodeStr_Num + x) * z + y) * w;
                AfterCode = AfterCode + CodeStr_Num.ToString() + ",";
            }


            return AfterCode;
        }

        /// <summary>
        /// Reverses Encryption. Digits are collected until a comma, and the number is then divided
        /// by 257, reduced by 247, divided by 3 and reduced by 46 to get the character code. For
        /// example, 149060 becomes 580, then 333, then 111, then 65, which is 'A'.
        /// </summary>
        public string Decryption(string CodeStr)
        {
            string AfterCode = "";
            int x = 46;
            int y = 247;
            int z = 3;
            int w = 257;


            string CodeStr_Num_emp = "";
            for (int i = 0; i <= CodeStr.Length - 1; i++)
            {
                // Only a comma ends a number, so digits after the last comma are dropped. Any
                // other non-comma character is added to the group and makes Convert.ToInt64 throw
                // a FormatException.
                if (CodeStr.Substring(i, 1) != ",")
                {
                    CodeStr_Num_emp += CodeStr.Substring(i, 1);
                }
                else
                {
                    // Two commas in a row leave an empty group, which is skipped rather than
                    // decoded.
                    if (CodeStr_Num_emp != "")
                    {
                        long CodeStr_Num_long = System.Convert.ToInt64(CodeStr_Num_emp);
                        // Integer division truncates, so a number that Encryption did not produce
                        // still decodes, but to some other code.
                        CodeStr_Num_long = ((CodeStr_Num_long / w) - y) / z - x;

                        AfterCode += ((char)CodeStr_Num_long).ToString();

                        CodeStr_Num_emp = "";
                    }
                }
            }

            return AfterCode;
        }

    }
}
