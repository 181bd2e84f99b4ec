/*
 * Builds the hexadecimal UCS-2 text of a message, together with its lengths, and keeps the results
 * in static fields shared by every instance. ChineseStrCode writes four upper-case hex digits per
 * character into ChineseStr, high byte first. It counts two bytes per character in SMSLen and sets
 * PDULen to SMSLen plus 15. Callers run ChineseStrCode first and then read ChineseStr, SMSLen and
 * PDULen.
 */
using System;
using System.Text;

namespace lornetra
{
    class UDPCode
    {
        /// <summary>
        /// Static backing fields for the properties below. Each call to ChineseStrCode resets and
        /// refills ChineseStrP, PDULenP and SMSLenP.
        /// </summary>
        public static string EnglishStrP = "";
        public static string ChineseStrP = "";
        public static long PDULenP = 0;
        public static long SMSLenP = 0;

        public string EnglishStr
        {
            get
            {
                return EnglishStrP;
            }
            set
            {
                EnglishStrP = value;
            }
        }

        public string ChineseStr
        {
            get
            {
                return ChineseStrP;
            }
            set
            {
                ChineseStrP = value;
            }
        }


        public long SMSLen
        {
            get
            {
                return SMSLenP;
            }
            set
            {
                SMSLenP = value;
            }
        }

        public long PDULen
        {
            get
            {
                return PDULenP;
            }
            set
            {
                PDULenP = value;
            }
        }

        public void EnglishStrCode(string GetEnglishStr)
        {

        }

        /// <summary>
        /// An empty input leaves ChineseStr empty, SMSLen at 0 and PDULen at 15. For example, "A中"
        /// gives "0041" and then "4E2D", so ChineseStr becomes "00414E2D", SMSLen 4 and PDULen 19.
        /// </summary>
        public void ChineseStrCode(String GetChineseStr)
        {
            PDULenP = 0;
            SMSLenP = 0;


            ChineseStr = "";
            char[] chars = GetChineseStr.ToCharArray();
            for (int i = 0; i < GetChineseStr.Length; i++)
            {
             
                char MyChar = chars[i];
                //ASCII以外的字符（如汉字）直接取其双字节的Unicode编码，如“中”的编码为“4E2D”
                System.Text.Encoding mcEnc = System.Text.Encoding.GetEncoding("GB2312");
                Byte[] MyChar_Byte = mcEnc.GetBytes(MyChar.ToString());
                // For characters below 0x80, the GB2312 byte is converted to UTF-16 little-endian,
                // whose first byte is the character code. That code is at most 0x7F, so padding
                // with "000" or "00" gives four digits, such as "000A" for a line feed and "0041"
                // for 'A'.
                if (MyChar < 0x80)//英文字母和数字是双字节的Unicode编码，如"A"的UNICODE编码为"0041"
                {

                    System.Text.Encoding encASCII = System.Text.Encoding.GetEncoding("gb2312");
                    System.Text.Encoding encUni = System.Text.Encoding.Unicode;
                    Byte[] MyChar_Unicode = System.Text.Encoding.Convert(encASCII, encUni, MyChar_Byte);

                    if (MyChar_Unicode[0] < 16)
                    {
                        ChineseStr += "000" + System.Convert.ToString(MyChar_Unicode[0], 16).ToUpper();
                    }
                    else
                    {
                        ChineseStr += "00" + System.Convert.ToString(MyChar_Unicode[0], 16).ToUpper();
                    }
                    //英文

                    SMSLenP = SMSLenP + 2;

                }
                if (MyChar >= 0x80)
                {


                    // BitConverter follows the machine's byte order. On a little-endian machine
                    // index 1 is the high byte, so writing index 1 and then index 0, each padded
                    // to two digits, outputs '中' (0x4E2D) as "4E2D".
                    Byte[] MyChar_Unicode = BitConverter.GetBytes(MyChar);
                    if (MyChar_Unicode[1] < 16)
                    {
                        ChineseStr += "0" + System.Convert.ToString(MyChar_Unicode[1], 16).ToUpper();
                    }
                    else
                    {
                        ChineseStr += System.Convert.ToString(MyChar_Unicode[1], 16).ToUpper();
                    }
                    if (MyChar_Unicode[0] < 16)
                    {
                        ChineseStr += "0" + System.Convert.ToString(MyChar_Unicode[0], 16).ToUpper();
                    }
                    else
                    {
                        ChineseStr += System.Convert.ToString(MyChar_Unicode[0], 16).ToUpper();
                    }
                    //汉字

                    SMSLenP = SMSLenP + 2;
                  

                }
 
            }

            PDULenP = SMSLenP + 15;
        }

        public void EnglishStrDeCode(string GetEnglishStr)
        {

        }

        public void ChineseStrDeCode(String GetChineseStr)
        {
            

        }
    }

}
