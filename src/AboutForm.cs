using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace lornetra
{
    /// <summary>
    /// 关于对话框
    /// </summary>

    public class AboutForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Receives the full path picked in OpenRegFileBtn_Click.
        /// </summary>
        private System.Windows.Forms.TextBox KeyBox;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label Keylabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label MachineCodelabel;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Button KeyBtn;
        /// <summary>
        /// Shows the machine code after the "机器码：" prefix added in MachineCodeBtn_Click.
        /// </summary>
        private System.Windows.Forms.TextBox MachineCodeBox;
        private System.Windows.Forms.Button MachineCodeBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Multiline, vertically scrolling box filled on load from the GuangGao column of
        /// SYS_CopyRight_B.
        /// </summary>
        private System.Windows.Forms.TextBox GuangGaoBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Borderless red line of text that sits above the machine-code row; its text is set only
        /// in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TextBox RegInfo;
        private System.Windows.Forms.Button OpenRegFileBtn;
        private TextBox ContactInfo;    

        /// <summary>
        /// Prefix for the current-number, Co and registration-key values that KeyBtn_Click reads
        /// and writes; for example, the key field becomes "alroTro_CQSSC_RegKeyStr".
        /// </summary>
        private string SoftwarePublicInfoStr = "alroTro_CQSSC";    
        /// <summary>
        /// Prefix for the jcdz01 and jcdz01EDD values, giving field names such as
        /// "lornetra_CQSSC_jcdz01Str".
        /// </summary>
        private string SoftwareInfoStr = "lornetra_CQSSC";      

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent creates every control and attaches the Load and Click handlers, so
        /// it has to run before the form is shown.
        /// </summary>
        public AboutForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This form's InitializeComponent never assigns components, so it stays null and only
            // the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.KeyBox = new System.Windows.Forms.TextBox();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.Keylabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.MachineCodelabel = new System.Windows.Forms.Label();
            this.labelProductName = new System.Windows.Forms.Label();
            this.KeyBtn = new System.Windows.Forms.Button();
            this.MachineCodeBox = new System.Windows.Forms.TextBox();
            this.MachineCodeBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GuangGaoBox = new System.Windows.Forms.TextBox();
            this.RegInfo = new System.Windows.Forms.TextBox();
            this.OpenRegFileBtn = new System.Windows.Forms.Button();
            this.ContactInfo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // KeyBox
            // 
            this.KeyBox.Location = new System.Drawing.Point(59, 504);
            this.KeyBox.Name = "KeyBox";
            this.KeyBox.Size = new System.Drawing.Size(351, 21);
            this.KeyBox.TabIndex = 36;
            // 
            // labelCopyright
            // 
            this.labelCopyright.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelCopyright.Location = new System.Drawing.Point(3, 61);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(416, 20);
            this.labelCopyright.TabIndex = 3;
            this.labelCopyright.Text = "版权所有(C) 2008-2009 公司";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Keylabel
            // 
            this.Keylabel.AutoSize = true;
            this.Keylabel.Location = new System.Drawing.Point(2, 507);
            this.Keylabel.Name = "Keylabel";
            this.Keylabel.Size = new System.Drawing.Size(65, 12);
            this.Keylabel.TabIndex = 100;
            this.Keylabel.Text = "注册信息：";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(-2, 80);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(382, 6);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // MachineCodelabel
            // 
            this.MachineCodelabel.AutoSize = true;
            this.MachineCodelabel.Location = new System.Drawing.Point(2, 480);
            this.MachineCodelabel.Name = "MachineCodelabel";
            this.MachineCodelabel.Size = new System.Drawing.Size(53, 12);
            this.MachineCodelabel.TabIndex = 34;
            this.MachineCodelabel.Text = "机器码：";
            // 
            // labelProductName
            // 
            this.labelProductName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelProductName.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.labelProductName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelProductName.Location = new System.Drawing.Point(-2, 8);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(421, 20);
            this.labelProductName.TabIndex = 1;
            this.labelProductName.Text = "重庆时时彩计划软件";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KeyBtn
            // 
            this.KeyBtn.Location = new System.Drawing.Point(334, 531);
            this.KeyBtn.Name = "KeyBtn";
            this.KeyBtn.Size = new System.Drawing.Size(76, 23);
            this.KeyBtn.TabIndex = 35;
            this.KeyBtn.Text = "软件注册";
            this.KeyBtn.UseVisualStyleBackColor = true;
            this.KeyBtn.Click += new System.EventHandler(this.KeyBtn_Click);
            // 
            // MachineCodeBox
            // 
            this.MachineCodeBox.Location = new System.Drawing.Point(59, 477);
            this.MachineCodeBox.Name = "MachineCodeBox";
            this.MachineCodeBox.Size = new System.Drawing.Size(266, 21);
            this.MachineCodeBox.TabIndex = 32;
            // 
            // MachineCodeBtn
            // 
            this.MachineCodeBtn.Location = new System.Drawing.Point(334, 476);
            this.MachineCodeBtn.Name = "MachineCodeBtn";
            this.MachineCodeBtn.Size = new System.Drawing.Size(76, 23);
            this.MachineCodeBtn.TabIndex = 29;
            this.MachineCodeBtn.Text = "获取机器码";
            this.MachineCodeBtn.UseVisualStyleBackColor = true;
            this.MachineCodeBtn.Click += new System.EventHandler(this.MachineCodeBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label3.Location = new System.Drawing.Point(241, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "版本标识：CQSSC";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.labelProductName);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.labelCopyright);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 109);
            this.panel1.TabIndex = 30;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(241, 80);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(382, 6);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(87, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "版本号：V1.0(12101921)";
            // 
            // GuangGaoBox
            // 
            this.GuangGaoBox.Location = new System.Drawing.Point(0, 86);
            this.GuangGaoBox.Multiline = true;
            this.GuangGaoBox.Name = "GuangGaoBox";
            this.GuangGaoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GuangGaoBox.Size = new System.Drawing.Size(419, 338);
            this.GuangGaoBox.TabIndex = 40;
            // 
            // RegInfo
            // 
            this.RegInfo.BackColor = System.Drawing.SystemColors.MenuBar;
            this.RegInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RegInfo.ForeColor = System.Drawing.Color.Red;
            this.RegInfo.Location = new System.Drawing.Point(4, 455);
            this.RegInfo.Name = "RegInfo";
            this.RegInfo.Size = new System.Drawing.Size(403, 14);
            this.RegInfo.TabIndex = 39;
            this.RegInfo.Text = "注册信息";
            // 
            // OpenRegFileBtn
            // 
            this.OpenRegFileBtn.Location = new System.Drawing.Point(249, 531);
            this.OpenRegFileBtn.Name = "OpenRegFileBtn";
            this.OpenRegFileBtn.Size = new System.Drawing.Size(76, 23);
            this.OpenRegFileBtn.TabIndex = 101;
            this.OpenRegFileBtn.Text = "打开注册文件";
            this.OpenRegFileBtn.UseVisualStyleBackColor = true;
            this.OpenRegFileBtn.Click += new System.EventHandler(this.OpenRegFileBtn_Click);
            // 
            // ContactInfo
            // 
            this.ContactInfo.BackColor = System.Drawing.SystemColors.MenuBar;
            this.ContactInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ContactInfo.Location = new System.Drawing.Point(4, 433);
            this.ContactInfo.Name = "ContactInfo";
            this.ContactInfo.Size = new System.Drawing.Size(403, 14);
            this.ContactInfo.TabIndex = 102;
            this.ContactInfo.Text = "ContactInfo";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 449);
            this.Controls.Add(this.ContactInfo);
            this.Controls.Add(this.OpenRegFileBtn);
            this.Controls.Add(this.RegInfo);
            this.Controls.Add(this.GuangGaoBox);
            this.Controls.Add(this.MachineCodeBox);
            this.Controls.Add(this.KeyBox);
            this.Controls.Add(this.Keylabel);
            this.Controls.Add(this.MachineCodelabel);
            this.Controls.Add(this.KeyBtn);
            this.Controls.Add(this.MachineCodeBtn);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 窗口加载

        /// <summary>
        /// Both queries use the same connection string. Because ExecuteReader gets
        /// CommandBehavior.CloseConnection, closing each reader also closes its connection. If a
        /// table returns several rows, the last row's values stay on the controls; with no rows,
        /// the designer text remains. A missing file or table makes Open or ExecuteReader throw out
        /// of this handler.
        /// </summary>
        private void AboutForm_Load(object sender, System.EventArgs e)
        {
            #region 创建数据库连接

            string connStr = "";
            // BaseDirectory normally ends with a path separator, so the file name is appended
            // directly.
            string ConfigSDBFilePathStr = System.AppDomain.CurrentDomain.BaseDirectory + "SystemConfig.mdb";


            // The Jet 4.0 OLE DB provider opens a password-protected .mdb file.
            connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfigSDBFilePathStr + ";Jet OLEDB:Database Password=<DB_PASSWORD>";

            #endregion

            #region 获取版权信息
            string queryString = "";
            queryString = "SELECT * FROM SYS_CopyRight_B";
            OleDbConnection connection = new OleDbConnection(connStr);
            OleDbCommand command = new OleDbCommand(queryString, connection);
            command.Connection.Open();
            OleDbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            while (dataReader.Read())
            {
                labelCopyright.Text = "版权所有：" + Convert.ToString(dataReader["CopyRight"]).Trim() + " " + Convert.ToString(dataReader["CopyRightYear"]).Trim();

                GuangGaoBox.Text = Convert.ToString(dataReader["GuangGao"]).Trim();
            }
            dataReader.Close();
            #endregion

            #region 获取软件名称

            // Takes the display name from the row whose SoftUrl is 'MainForm'.
            queryString = "SELECT SoftItem FROM SYS_SoftPre_B WHERE SoftUrl = 'MainForm'";
            // A new connection is created because closing the first reader also closed the earlier
            // one.
            connection = new OleDbConnection(connStr);
            command = new OleDbCommand(queryString, connection);
            command.Connection.Open();
            dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            while (dataReader.Read())
            {
                labelProductName.Text = Convert.ToString(dataReader["SoftItem"]).Trim();
            }
            dataReader.Close();

            #endregion
            //ContactInfo
            ContactInfo.Text = "联系QQ:100000001 ";
        }


        #endregion

        #region 获取机器码按钮 MachineCodeBtn

        /// <summary>
        /// GetMachineInfo is called before GetMachineCode, and KeyBtn_Click uses the same order.
        /// Example: a code "ABC" is shown as "机器码：ABC".
        /// </summary>
        private void MachineCodeBtn_Click(object sender, System.EventArgs e)
        {
            CreateMachineCode get_machine_code = new CreateMachineCode();
            get_machine_code.GetMachineInfo();
            get_machine_code.GetMachineCode();

            MachineCodeBox.Text = "机器码：" + get_machine_code.MachineCodeStr;
        }

        //计算密匙
        private void KeyBtn_Click(object sender, System.EventArgs e)
        {
            #region 读取已保存的注册信息进行比对是否有相同的密匙
            // One FileOperat does all five reads. Each call fills a different property
            // (CurrentNoStr, CoStr, RegKeyStr, jcdz01EDDStr, jcdz01Str), which is copied right
            // after that call.
            FileOperat ReadEncKeyPrefileOperat = new FileOperat();

            ReadEncKeyPrefileOperat.ReadEncKeyPre(SoftwarePublicInfoStr, SoftwarePublicInfoStr + "_CurrentNoStr");
            string SoftwareCurrentKeyStr = ReadEncKeyPrefileOperat.CurrentNoStr;

            ReadEncKeyPrefileOperat.ReadEncKeyPre(SoftwarePublicInfoStr, SoftwarePublicInfoStr + "_CoStr");
            string SoftwareCoKeyStr = ReadEncKeyPrefileOperat.CoStr;

            // This read uses ReadKeyPre rather than ReadEncKeyPre, and its result is the value
            // compared with the computed key.
            ReadEncKeyPrefileOperat.ReadKeyPre(SoftwarePublicInfoStr, SoftwarePublicInfoStr + "_RegKeyStr");
            string SoftwareRegKeyStr = ReadEncKeyPrefileOperat.RegKeyStr;
            ReadEncKeyPrefileOperat.ReadEncKeyPre(SoftwareInfoStr, SoftwareInfoStr + "_jcdz01EDDStr");
            string SoftwareEDDKeyStr = ReadEncKeyPrefileOperat.jcdz01EDDStr;
            ReadEncKeyPrefileOperat.ReadEncKeyPre(SoftwareInfoStr, SoftwareInfoStr + "_jcdz01Str");
            string SoftwareKeyStr = ReadEncKeyPrefileOperat.jcdz01Str;

            #endregion             
            
            #region 获取当前计算机的机器码文件的密匙并进行比对
            CreateMachineCode get_machine_code = new CreateMachineCode();
            get_machine_code.GetMachineInfo();
            get_machine_code.GetMachineCode();
            //实际计算当前注册文件
            CreateKey now_key = new CreateKey();
            // CreateKey derives KeyStr from this computer's machine code, so a stored key matches
            // only when it was made for the same machine.
            now_key.GetKeyStr(get_machine_code.MachineCodeStr);
            #endregion

            #region 读取现有注册文件信息并进行比对是否是相同的密匙

            // On a match the values are written back and the application exits; otherwise only a
            // failure message is shown and nothing is written.
            if (SoftwareRegKeyStr == now_key.KeyStr)
            {
                SoftwareRegister SoftwareRegisterKey = new SoftwareRegister();
                // After the match, the same field is read again with ReadEncKeyPre, and that
                // value, not the compared one, is the one written back.
                ReadEncKeyPrefileOperat.ReadEncKeyPre(SoftwarePublicInfoStr, SoftwarePublicInfoStr + "_RegKeyStr");
                SoftwareRegKeyStr = ReadEncKeyPrefileOperat.RegKeyStr;
                string filedNameStr = "";

                // Each of the five values is written only when it differs from the sentinel "无值";
                // all five use the same field names they were read from.
                if (SoftwareCurrentKeyStr != "无值")
                {
                    filedNameStr = SoftwarePublicInfoStr + "_CurrentNoStr";
                    SoftwareRegisterKey.WriteKeyStr(filedNameStr, SoftwareCurrentKeyStr);
                }

                if (SoftwareCoKeyStr != "无值")
                {
                    filedNameStr = SoftwarePublicInfoStr + "_CoStr";
                    SoftwareRegisterKey.WriteKeyStr(filedNameStr, SoftwareCoKeyStr);
                }

                if (SoftwareRegKeyStr != "无值")
                {
                    filedNameStr = SoftwarePublicInfoStr + "_RegKeyStr";
                    SoftwareRegisterKey.WriteKeyStr(filedNameStr, SoftwareRegKeyStr);
                }

                if (SoftwareEDDKeyStr != "无值")
                {
                    filedNameStr = SoftwareInfoStr + "_jcdz01EDDStr";
                    SoftwareRegisterKey.WriteKeyStr(filedNameStr, SoftwareEDDKeyStr);
                }

                if (SoftwareKeyStr != "无值")
                {
                    filedNameStr = SoftwareInfoStr + "_jcdz01Str";
                    SoftwareRegisterKey.WriteKeyStr(filedNameStr, SoftwareKeyStr);
                }


                // The message asks for a restart, and Application.Exit then closes all open forms.
                MessageBox.Show("恭喜您，注册成功，需重启本软件才能正常工作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //退出程序
                Application.Exit();
            }
            else
            { MessageBox.Show("注码不正确，注册失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            #endregion
        }

        /// <summary>
        /// On OK, the chosen path goes into KeyBox and into a new FileOperat's FilePathStr. On
        /// cancel, nothing changes.
        /// </summary>
        private void OpenRegFileBtn_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.InitialDirectory = @"c:\";
            // RestoreDirectory sets the process's current directory back after the dialog closes.
            openFileDlg.RestoreDirectory = true;
            // The filter lists *.clg registration files first, with all files as the second
            // choice.
            openFileDlg.Filter = "注册文件(*.clg)|*.clg|所有文件(*.*)|*.*";
            DialogResult result = openFileDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileOperat OpenfileName = new FileOperat();
                OpenfileName.FilePathStr = openFileDlg.FileName;
                KeyBox.Text = openFileDlg.FileName;
            }
        }


        #endregion
    }
}
