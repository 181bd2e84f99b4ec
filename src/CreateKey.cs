using System.Security.Cryptography;
using System.Text;

namespace lornetra
{
    class CreateKey
    {
        /// <summary>
        /// Static, like CreateMachineCode's fields, so every instance reads the last key made.
        /// </summary>
        public static string KeyStrP = "";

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

        /// <summary>
        /// 由机器码计算密匙：the whole machine code is hashed, so the key is never empty and
        /// another machine code gives another key.
        /// </summary>
        public void GetKeyStr(string MachineCodeStr)
        {
            KeyStr = "";
            SHA1 MySHA1 = SHA1.Create();
            byte[] HashBytes = MySHA1.ComputeHash(Encoding.UTF8.GetBytes(MachineCodeStr ?? ""));
            for (int i = 0; i < HashBytes.Length; i++)
            {
                KeyStr = KeyStr + HashBytes[i].ToString("X2");
            }
        }
    }
}
