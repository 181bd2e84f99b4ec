/*
 * Writes a single line of text to a file, replacing any previous contents and silently ignoring
 * any failure.
 */
using System.IO;

namespace lornetra
{
    class OperateFile
    {
        public void WriteFile(string FileName, string InputStr)
        {
            try
            {
                StreamWriter FileObj;
                //创建文件对象
                if (File.Exists(FileName))
                {
                    //文件存在则解密文件
                    File.Decrypt(FileName);
                    FileObj = File.CreateText(FileName);
                }
                else
                {
                    //文件不存在，则创建文件
                    FileObj = File.CreateText(FileName);
                }
                // WriteLine adds a line terminator after InputStr; the catch swallows every
                // exception, so callers get no sign the write failed.
                FileObj.WriteLine(InputStr);
                FileObj.Close();
            }
            catch
            {
                
            }
        }
    }
}
