using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace lornetra
{
    /// <summary>
    /// Downloads a page; Context holds its text with the tags taken out.
    /// </summary>
    class WebPage
    {
        private string ContextStr = "";

        /// <summary>
        /// The page text: every run of tags and whitespace is one space, and entities such as
        /// &amp;nbsp; stay as written. Empty when the page could not be fetched.
        /// </summary>
        public string Context
        {
            get
            {
                return ContextStr;
            }
        }

        public WebPage(string Url)
        {
            try
            {
                HttpWebRequest MyRequest = (HttpWebRequest)WebRequest.Create(Url);
                using (HttpWebResponse MyResponse = (HttpWebResponse)MyRequest.GetResponse())
                {
                    // The real pages are GB2312; the charset the response names decides.
                    Encoding PageEncoding = Encoding.UTF8;
                    if (MyResponse.CharacterSet != null && MyResponse.CharacterSet.Trim() != "")
                    {
                        PageEncoding = Encoding.GetEncoding(MyResponse.CharacterSet.Trim());
                    }
                    using (StreamReader MyReader = new StreamReader(MyResponse.GetResponseStream(), PageEncoding))
                    {
                        ContextStr = Regex.Replace(MyReader.ReadToEnd(), @"(\s|<[^>]*>)+", " ");
                    }
                }
            }
            catch (Exception)
            {
                ContextStr = "";
            }
        }
    }
}
