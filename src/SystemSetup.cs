/*
 * Edits the database connection settings kept in table SYS_SDBPre_B of SystemConfig.mdb. On load
 * the form fills its five fields from that table. Save writes them back, updating every row or
 * inserting one when the table is empty, and then copies them into GlobalParams. ConfigConnStr
 * supplies the connection string for both paths, and a database error shows a message instead of
 * propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace lornetra
{
    /// <summary>
    /// 系统设置：数据库连接参数 (SYS_SDBPre_B in SystemConfig.mdb)
    /// </summary>
    public class SystemSetup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label SDBTypelabel;
        /// <summary>
        /// DropDownList allows only the three listed items. A stored type outside them leaves
        /// nothing selected, and Save then writes an empty type.
        /// </summary>
        private System.Windows.Forms.ComboBox SDBTypeBox;
        private System.Windows.Forms.Label SDBServerlabel;
        private System.Windows.Forms.TextBox SDBServerBox;
        private System.Windows.Forms.Label SDBNamelabel;
        private System.Windows.Forms.TextBox SDBNameBox;
        private System.Windows.Forms.Label SDBUserlabel;
        private System.Windows.Forms.TextBox SDBUserBox;
        private System.Windows.Forms.Label SDBPswlabel;
        private System.Windows.Forms.TextBox SDBPswBox;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.Button CloseBtn;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SystemSetup()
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
            this.SDBTypelabel = new System.Windows.Forms.Label();
            this.SDBTypeBox = new System.Windows.Forms.ComboBox();
            this.SDBServerlabel = new System.Windows.Forms.Label();
            this.SDBServerBox = new System.Windows.Forms.TextBox();
            this.SDBNamelabel = new System.Windows.Forms.Label();
            this.SDBNameBox = new System.Windows.Forms.TextBox();
            this.SDBUserlabel = new System.Windows.Forms.Label();
            this.SDBUserBox = new System.Windows.Forms.TextBox();
            this.SDBPswlabel = new System.Windows.Forms.Label();
            this.SDBPswBox = new System.Windows.Forms.TextBox();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SDBTypelabel
            // 
            this.SDBTypelabel.AutoSize = true;
            this.SDBTypelabel.Location = new System.Drawing.Point(12, 18);
            this.SDBTypelabel.Name = "SDBTypelabel";
            this.SDBTypelabel.Size = new System.Drawing.Size(77, 12);
            this.SDBTypelabel.TabIndex = 0;
            this.SDBTypelabel.Text = "数据库类型：";
            // 
            // SDBTypeBox
            // 
            this.SDBTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SDBTypeBox.Items.AddRange(new object[] {
            "Access",
            "SQL Server",
            "Oracle"});
            this.SDBTypeBox.Location = new System.Drawing.Point(95, 15);
            this.SDBTypeBox.Name = "SDBTypeBox";
            this.SDBTypeBox.Size = new System.Drawing.Size(180, 20);
            this.SDBTypeBox.TabIndex = 1;
            // 
            // SDBServerlabel
            // 
            this.SDBServerlabel.AutoSize = true;
            this.SDBServerlabel.Location = new System.Drawing.Point(12, 48);
            this.SDBServerlabel.Name = "SDBServerlabel";
            this.SDBServerlabel.Size = new System.Drawing.Size(53, 12);
            this.SDBServerlabel.TabIndex = 2;
            this.SDBServerlabel.Text = "服务器：";
            // 
            // SDBServerBox
            // 
            this.SDBServerBox.Location = new System.Drawing.Point(95, 45);
            this.SDBServerBox.Name = "SDBServerBox";
            this.SDBServerBox.Size = new System.Drawing.Size(180, 21);
            this.SDBServerBox.TabIndex = 3;
            // 
            // SDBNamelabel
            // 
            this.SDBNamelabel.AutoSize = true;
            this.SDBNamelabel.Location = new System.Drawing.Point(12, 78);
            this.SDBNamelabel.Name = "SDBNamelabel";
            this.SDBNamelabel.Size = new System.Drawing.Size(65, 12);
            this.SDBNamelabel.TabIndex = 4;
            this.SDBNamelabel.Text = "数据库名：";
            // 
            // SDBNameBox
            // 
            this.SDBNameBox.Location = new System.Drawing.Point(95, 75);
            this.SDBNameBox.Name = "SDBNameBox";
            this.SDBNameBox.Size = new System.Drawing.Size(180, 21);
            this.SDBNameBox.TabIndex = 5;
            // 
            // SDBUserlabel
            // 
            this.SDBUserlabel.AutoSize = true;
            this.SDBUserlabel.Location = new System.Drawing.Point(12, 108);
            this.SDBUserlabel.Name = "SDBUserlabel";
            this.SDBUserlabel.Size = new System.Drawing.Size(53, 12);
            this.SDBUserlabel.TabIndex = 6;
            this.SDBUserlabel.Text = "用户名：";
            // 
            // SDBUserBox
            // 
            this.SDBUserBox.Location = new System.Drawing.Point(95, 105);
            this.SDBUserBox.Name = "SDBUserBox";
            this.SDBUserBox.Size = new System.Drawing.Size(180, 21);
            this.SDBUserBox.TabIndex = 7;
            // 
            // SDBPswlabel
            // 
            this.SDBPswlabel.AutoSize = true;
            this.SDBPswlabel.Location = new System.Drawing.Point(12, 138);
            this.SDBPswlabel.Name = "SDBPswlabel";
            this.SDBPswlabel.Size = new System.Drawing.Size(41, 12);
            this.SDBPswlabel.TabIndex = 8;
            this.SDBPswlabel.Text = "密码：";
            // 
            // SDBPswBox
            // 
            this.SDBPswBox.Location = new System.Drawing.Point(95, 135);
            this.SDBPswBox.Name = "SDBPswBox";
            this.SDBPswBox.PasswordChar = '*';
            this.SDBPswBox.Size = new System.Drawing.Size(180, 21);
            this.SDBPswBox.TabIndex = 9;
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(95, 170);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(76, 23);
            this.SaveBtn.TabIndex = 10;
            this.SaveBtn.Text = "保存";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(199, 170);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(76, 23);
            this.CloseBtn.TabIndex = 11;
            this.CloseBtn.Text = "关闭";
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // SystemSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 208);
            this.Controls.Add(this.SDBTypelabel);
            this.Controls.Add(this.SDBTypeBox);
            this.Controls.Add(this.SDBServerlabel);
            this.Controls.Add(this.SDBServerBox);
            this.Controls.Add(this.SDBNamelabel);
            this.Controls.Add(this.SDBNameBox);
            this.Controls.Add(this.SDBUserlabel);
            this.Controls.Add(this.SDBUserBox);
            this.Controls.Add(this.SDBPswlabel);
            this.Controls.Add(this.SDBPswBox);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.CloseBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SystemSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.SystemSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The file is found from the application's base directory, not the working directory, so
        /// the same file is used however the program is started.
        /// </summary>
        private string ConfigConnStr()
        {
            string ConfigSDBFilePathStr = System.AppDomain.CurrentDomain.BaseDirectory + "SystemConfig.mdb";
            // ThreeDIN builds the same Access string for its "Access" case, so the two must change
            // together.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfigSDBFilePathStr + ";Jet OLEDB:Database Password=<DB_PASSWORD>";
        }

        #region 窗口加载
        private void SystemSetup_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Given a connection string, the adapter opens its own connection for Fill and
                // closes it afterwards.
                OleDbDataAdapter MyOleDbDataAdapter = new OleDbDataAdapter("SELECT * FROM SYS_SDBPre_B", ConfigConnStr());
                DataSet MyDataSet = new DataSet();
                // The DataSet table is named "SYS_SDBPre_B" so that the Tables lookup below finds
                // it.
                MyOleDbDataAdapter.Fill(MyDataSet, "SYS_SDBPre_B");
                // Like MainForm_Load, the last row read wins.
                foreach (DataRow MyDataRow in MyDataSet.Tables["SYS_SDBPre_B"].Rows)
                {
                    // Setting SelectedItem to text that matches no item clears the selection
                    // rather than adding the value.
                    SDBTypeBox.SelectedItem = MyDataRow["SDBType"].ToString().Trim();
                    SDBServerBox.Text = MyDataRow["SDBServer"].ToString().Trim();
                    SDBNameBox.Text = MyDataRow["SDBName"].ToString().Trim();
                    SDBUserBox.Text = MyDataRow["SDBUser"].ToString().Trim();
                    // A DBNull column gives "" from ToString, so empty columns show as blank
                    // boxes.
                    SDBPswBox.Text = MyDataRow["SDBUserPsw"].ToString().Trim();
                }
            }
            catch (OleDbException)
            {
                // Only OleDbException is caught. A missing column makes the DataRow indexer throw
                // ArgumentException, which is not handled here.
                MessageBox.Show("数据库访问失败，读取系统设置失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 保存按钮 SaveBtn
        private void SaveBtn_Click(object sender, System.EventArgs e)
        {
            // With no selection, SelectedItem is null and Convert.ToString gives "", so an empty
            // type is saved.
            string SDBTypeStr = Convert.ToString(SDBTypeBox.SelectedItem);
            try
            {
                OleDbConnection DBConn = new OleDbConnection(ConfigConnStr());
                DBConn.Open();
                // There is no WHERE, so every row gets the new values. The ? markers bind by
                // position in the order the parameters are added.
                OleDbCommand DBCmd = new OleDbCommand("UPDATE SYS_SDBPre_B SET SDBType = ?, SDBServer = ?, SDBName = ?, SDBUser = ?, SDBUserPsw = ?", DBConn);
                // With no row yet, the same values are inserted instead.
                for (int i = 0; i < 2; i++)
                {
                    // Parameters are added on each pass because the second pass uses a new
                    // command. Their order matches the column order of both the UPDATE and the
                    // INSERT.
                    DBCmd.Parameters.AddWithValue("?", SDBTypeStr);
                    DBCmd.Parameters.AddWithValue("?", SDBServerBox.Text.Trim());
                    DBCmd.Parameters.AddWithValue("?", SDBNameBox.Text.Trim());
                    DBCmd.Parameters.AddWithValue("?", SDBUserBox.Text.Trim());
                    DBCmd.Parameters.AddWithValue("?", SDBPswBox.Text.Trim());
                    // For an empty table the UPDATE affects 0 rows, so the loop builds the INSERT
                    // and runs it on pass i = 1. Its count is not checked, and the loop ends after
                    // two passes.
                    if (DBCmd.ExecuteNonQuery() > 0)
                    {
                        break;
                    }
                    DBCmd = new OleDbCommand("INSERT INTO SYS_SDBPre_B (SDBType, SDBServer, SDBName, SDBUser, SDBUserPsw) VALUES (?, ?, ?, ?, ?)", DBConn);
                }
                DBConn.Close();
            }
            catch (OleDbException)
            {
                MessageBox.Show("数据库访问失败，保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning here means GlobalParams changes only after the table write succeeded.
                return;
            }

            /* 更新数据库系统参数 */
            GlobalParams MyGlobalParams = new GlobalParams();
            // The values are trimmed the same way as the saved ones, so memory and table agree.
            MyGlobalParams.SDBTypeStr = SDBTypeStr;
            MyGlobalParams.SDBServerStr = SDBServerBox.Text.Trim();
            MyGlobalParams.SDBSDBNameStr = SDBNameBox.Text.Trim();
            MyGlobalParams.SDBSUserNameStr = SDBUserBox.Text.Trim();
            MyGlobalParams.SDBPswStr = SDBPswBox.Text.Trim();
            MessageBox.Show("系统设置保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        private void CloseBtn_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
