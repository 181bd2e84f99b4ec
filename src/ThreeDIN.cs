/*
 * Enters one draw by hand: an 11-digit term, a date and five single digits. Save first checks the
 * input, then builds a connection string from the database type in GlobalParams. It refuses a term
 * already in CP_ThreeD_B and otherwise inserts the row, with each digit in NO1 to NO5 and all five
 * together in AllNO. On success the term and digit boxes are cleared for the next entry, while the
 * date is kept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace lornetra
{
    /// <summary>
    /// 数据录入：enters one draw by hand into CP_ThreeD_B
    /// </summary>
    public class ThreeDIN : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label TermIDlabel;
        /// <summary>
        /// MaxLength 11 matches the exact length SaveBtn_Click requires.
        /// </summary>
        private System.Windows.Forms.TextBox TermIDBox;
        private System.Windows.Forms.Label OpenDatelabel;
        private System.Windows.Forms.DateTimePicker OpenDateBox;
        private System.Windows.Forms.Label NOlabel;
        /// <summary>
        /// Each digit box holds one character. The five are joined, so one empty box makes AllNO
        /// shorter than five and fails validation.
        /// </summary>
        private System.Windows.Forms.TextBox NO1Box;
        private System.Windows.Forms.TextBox NO2Box;
        private System.Windows.Forms.TextBox NO3Box;
        private System.Windows.Forms.TextBox NO4Box;
        private System.Windows.Forms.TextBox NO5Box;
        private System.Windows.Forms.Button SaveBtn;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ThreeDIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            this.TermIDlabel = new System.Windows.Forms.Label();
            this.TermIDBox = new System.Windows.Forms.TextBox();
            this.OpenDatelabel = new System.Windows.Forms.Label();
            this.OpenDateBox = new System.Windows.Forms.DateTimePicker();
            this.NOlabel = new System.Windows.Forms.Label();
            this.NO1Box = new System.Windows.Forms.TextBox();
            this.NO2Box = new System.Windows.Forms.TextBox();
            this.NO3Box = new System.Windows.Forms.TextBox();
            this.NO4Box = new System.Windows.Forms.TextBox();
            this.NO5Box = new System.Windows.Forms.TextBox();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TermIDlabel
            // 
            this.TermIDlabel.AutoSize = true;
            this.TermIDlabel.Location = new System.Drawing.Point(12, 18);
            this.TermIDlabel.Name = "TermIDlabel";
            this.TermIDlabel.Size = new System.Drawing.Size(41, 12);
            this.TermIDlabel.TabIndex = 0;
            this.TermIDlabel.Text = "期号：";
            // 
            // TermIDBox
            // 
            this.TermIDBox.Location = new System.Drawing.Point(83, 15);
            this.TermIDBox.MaxLength = 11;
            this.TermIDBox.Name = "TermIDBox";
            this.TermIDBox.Size = new System.Drawing.Size(150, 21);
            this.TermIDBox.TabIndex = 1;
            // 
            // OpenDatelabel
            // 
            this.OpenDatelabel.AutoSize = true;
            this.OpenDatelabel.Location = new System.Drawing.Point(12, 48);
            this.OpenDatelabel.Name = "OpenDatelabel";
            this.OpenDatelabel.Size = new System.Drawing.Size(65, 12);
            this.OpenDatelabel.TabIndex = 2;
            this.OpenDatelabel.Text = "开奖日期：";
            // 
            // OpenDateBox
            // 
            this.OpenDateBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OpenDateBox.Location = new System.Drawing.Point(83, 45);
            this.OpenDateBox.Name = "OpenDateBox";
            this.OpenDateBox.Size = new System.Drawing.Size(150, 21);
            this.OpenDateBox.TabIndex = 3;
            // 
            // NOlabel
            // 
            this.NOlabel.AutoSize = true;
            this.NOlabel.Location = new System.Drawing.Point(12, 78);
            this.NOlabel.Name = "NOlabel";
            this.NOlabel.Size = new System.Drawing.Size(65, 12);
            this.NOlabel.TabIndex = 4;
            this.NOlabel.Text = "开奖号码：";
            // 
            // NO1Box
            // 
            this.NO1Box.Location = new System.Drawing.Point(83, 75);
            this.NO1Box.MaxLength = 1;
            this.NO1Box.Name = "NO1Box";
            this.NO1Box.Size = new System.Drawing.Size(22, 21);
            this.NO1Box.TabIndex = 5;
            // 
            // NO2Box
            // 
            this.NO2Box.Location = new System.Drawing.Point(115, 75);
            this.NO2Box.MaxLength = 1;
            this.NO2Box.Name = "NO2Box";
            this.NO2Box.Size = new System.Drawing.Size(22, 21);
            this.NO2Box.TabIndex = 6;
            // 
            // NO3Box
            // 
            this.NO3Box.Location = new System.Drawing.Point(147, 75);
            this.NO3Box.MaxLength = 1;
            this.NO3Box.Name = "NO3Box";
            this.NO3Box.Size = new System.Drawing.Size(22, 21);
            this.NO3Box.TabIndex = 7;
            // 
            // NO4Box
            // 
            this.NO4Box.Location = new System.Drawing.Point(179, 75);
            this.NO4Box.MaxLength = 1;
            this.NO4Box.Name = "NO4Box";
            this.NO4Box.Size = new System.Drawing.Size(22, 21);
            this.NO4Box.TabIndex = 8;
            // 
            // NO5Box
            // 
            this.NO5Box.Location = new System.Drawing.Point(211, 75);
            this.NO5Box.MaxLength = 1;
            this.NO5Box.Name = "NO5Box";
            this.NO5Box.Size = new System.Drawing.Size(22, 21);
            this.NO5Box.TabIndex = 9;
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(157, 110);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(76, 23);
            this.SaveBtn.TabIndex = 10;
            this.SaveBtn.Text = "保存";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // ThreeDIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 148);
            this.Controls.Add(this.TermIDlabel);
            this.Controls.Add(this.TermIDBox);
            this.Controls.Add(this.OpenDatelabel);
            this.Controls.Add(this.OpenDateBox);
            this.Controls.Add(this.NOlabel);
            this.Controls.Add(this.NO1Box);
            this.Controls.Add(this.NO2Box);
            this.Controls.Add(this.NO3Box);
            this.Controls.Add(this.NO4Box);
            this.Controls.Add(this.NO5Box);
            this.Controls.Add(this.SaveBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ThreeDIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据录入";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 保存按钮 SaveBtn
        private void SaveBtn_Click(object sender, System.EventArgs e)
        {
            string TermID = TermIDBox.Text.Trim();
            // Example: boxes "1", "2", "", "4", "5" give "1245", whose length 4 is rejected below.
            string AllNO = NO1Box.Text.Trim() + NO2Box.Text.Trim() + NO3Box.Text.Trim() + NO4Box.Text.Trim() + NO5Box.Text.Trim();
            // The plans read the term as 11 digits and the draw as five single digits.
            if (TermID.Length != 11 || !IsDigits(TermID))
            {
                MessageBox.Show("期号必须是11位数字！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // IsDigits returns true for "", so the length test is what rejects empty input.
            if (AllNO.Length != 5 || !IsDigits(AllNO))
            {
                MessageBox.Show("开奖号码必须是5个0-9的数字！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            GlobalParams MyGlobalParams = new GlobalParams();
            string ConStr = "";
            // The cases must match the SystemSetup combo items exactly. Any other value, such as
            // "" when no type was saved, reaches default.
            switch (MyGlobalParams.SDBTypeStr)
            {
                case "Access":
                    // The Access case uses the same SystemConfig.mdb as ConfigConnStr in
                    // SystemSetup.
                    string FileName = System.AppDomain.CurrentDomain.BaseDirectory + @"SystemConfig.mdb";
                    ConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Jet OLEDB:Database Password=<DB_PASSWORD>";
                    break;
                case "SQL Server":
                    ConStr = "Provider=SQLOLEDB;Password=" + MyGlobalParams.SDBPswStr + ";Initial Catalog=" + MyGlobalParams.SDBSDBNameStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                case "Oracle":
                    // The Oracle string has no catalog, so the database-name setting is not used
                    // for Oracle.
                    ConStr = "Provider=OraOLEDB.Oracle.1;Password=" + MyGlobalParams.SDBPswStr + ";Persist Security Info=True;User ID=" + MyGlobalParams.SDBSUserNameStr + ";Data Source=" + MyGlobalParams.SDBServerStr + ";max pool size=100;min pool size=0";
                    break;
                default:
                    // This returns silently, with no message and nothing saved.
                    return;
            }

            try
            {
                OleDbConnection DBConn = new OleDbConnection(ConStr);
                DBConn.Open();
                OleDbCommand DBCmd = new OleDbCommand("SELECT TermID FROM CP_ThreeD_B WHERE TermID = ?", DBConn);
                DBCmd.Parameters.AddWithValue("?", TermID);
                // The duplicate check is a parameterized lookup on the trimmed term.
                OleDbDataReader tDataReader = DBCmd.ExecuteReader(CommandBehavior.Default);
                // Read is true when at least one row already has this term.
                bool HaveTerm = tDataReader.Read();
                // The reader is closed before the connection is used for the INSERT.
                tDataReader.Close();
                if (HaveTerm)
                {
                    // The connection is closed before the message, since this path returns early.
                    DBConn.Close();
                    MessageBox.Show("第" + TermID + "期已经存在，不能重复录入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DBCmd = new OleDbCommand("INSERT INTO CP_ThreeD_B (TermID, OpenDate, NO1, NO2, NO3, NO4, NO5, AllNO) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", DBConn);
                DBCmd.Parameters.AddWithValue("?", TermID);
                // .Date drops the time of day, so the stored date is at midnight.
                DBCmd.Parameters.AddWithValue("?", OpenDateBox.Value.Date);
                for (int i = 0; i < 5; i++)
                {
                    // Substring(i, 1) passes each digit as a one-character string. For example,
                    // "30719" gives "3", "0", "7", "1", "9" for NO1 to NO5 in that order.
                    DBCmd.Parameters.AddWithValue("?", AllNO.Substring(i, 1));
                }
                // AllNO is bound last to match its place in the column list.
                DBCmd.Parameters.AddWithValue("?", AllNO);
                DBCmd.ExecuteNonQuery();
                DBConn.Close();
            }
            catch (OleDbException)
            {
                // Only OleDbException is caught. On failure the boxes keep their values so the
                // entry can be retried.
                MessageBox.Show("数据库访问失败，录入失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            /* 清空输入框，准备录入下一期 */
            TermIDBox.Text = "";
            // OpenDateBox is not reset, so the date carries over to the next entry.
            NO1Box.Text = "";
            NO2Box.Text = "";
            NO3Box.Text = "";
            NO4Box.Text = "";
            NO5Box.Text = "";
            // The message uses the local TermID, which still holds the term after its box was
            // cleared.
            MessageBox.Show("第" + TermID + "期录入成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        /// <summary>
        /// Returns true only if every character is an ASCII '0' to '9'. Other Unicode digits that
        /// char.IsDigit would accept are rejected, and an empty string returns true.
        /// </summary>
        private static bool IsDigits(string Str)
        {
            foreach (char c in Str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
