namespace lornetra
{
    partial class MainForm
    {
        private System.Windows.Forms.ToolStrip MytoolStrip;
        private System.Windows.Forms.NotifyIcon MynotifyIcon;
        private System.Windows.Forms.ContextMenuStrip MycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最小化IToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.Timer StatusTimer;
        private System.Windows.Forms.ToolTip MyToolTip;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip MymenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton LineHelpBtn;
        private System.Windows.Forms.ToolStripMenuItem 数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据录入IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新数据ToolStripMenuItem;
        private System.Windows.Forms.Timer Stattimer;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.ToolStripButton ClearBtn;
        private System.Windows.Forms.ToolStripButton FilterBtn;
        private System.Windows.Forms.StatusStrip MystatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel RealTime;
        private System.Windows.Forms.ToolStripStatusLabel CoInfo;
        private System.Windows.Forms.ToolStripStatusLabel ContactInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel Infotxt;
        private System.Windows.Forms.ToolStripButton CYYAddDataBtn;
        private System.Windows.Forms.GroupBox KaiJiangGongGao;
        private System.Windows.Forms.Label KaiJiangHaoMa;
        private System.Windows.Forms.DataGridView MyKaiJiangGridView1;
        private System.Windows.Forms.ToolStripButton AddDataBtn;
        private System.Windows.Forms.Button RefreshKaiJiang;
        private System.Windows.Forms.Label KaiJiangQiShu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl Mytab;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.PictureBox GuangGao1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button StartPlan;
        private System.Windows.Forms.Button ShouShuoGongShibtn;
        private System.Windows.Forms.GroupBox ResultGroup;
        private System.Windows.Forms.TextBox ResultText;
        private System.Windows.Forms.GroupBox GuoLugroup;
        private System.Windows.Forms.TextBox ShowNoText;
        private System.Windows.Forms.DataGridView MyKaiJiangGridView2;
        private System.Windows.Forms.GroupBox GongShigroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox SouShuoXiangMu;
        private System.Windows.Forms.ComboBox KaishiQiHao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown JiHuaMaShu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown JiHuaQiShu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown ZhunQueLu;
        private System.Windows.Forms.Label ShouShuoJingDu;
        private System.Windows.Forms.Button ShiYongbtn;
        private System.Windows.Forms.Button KaiShiShouShuobtn;
        private System.Windows.Forms.TextBox GongShitext;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox H1QiHao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown H1MaShu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown H1QiShu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox H1GongShi;
        private System.Windows.Forms.TextBox H1FaBu;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox H1You;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox H1Zhuo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox H1WeiKai;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox H1Chuo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox H1Dui;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox H1ZHuoZhe;
        private System.Windows.Forms.TextBox H2ZHuoZhe;
        private System.Windows.Forms.TextBox H2You;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox H2Zhuo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox H2WeiKai;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox H2Chuo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox H2Dui;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox H2FaBu;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox H2GongShi;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown H2MaShu;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown H2QiShu;
        private System.Windows.Forms.ComboBox H2QiHao;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox H3ZHuoZhe;
        private System.Windows.Forms.TextBox H3You;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox H3Zhuo;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox H3WeiKai;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox H3Chuo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox H3Dui;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox H3FaBu;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox H3GongShi;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown H3MaShu;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown H3QiShu;
        private System.Windows.Forms.ComboBox H3QiHao;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox HeZhiZHuoZhe;
        private System.Windows.Forms.TextBox HeZhiYou;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox HeZhiZhuo;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox HeZhiWeiKai;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox HeZhiChuo;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox HeZhiDui;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox HeZhiFaBu;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox HeZhiGongShi;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown HeZhiMaShu;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown HeZhiQiShu;
        private System.Windows.Forms.ComboBox HeZhiQiHao;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.RadioButton Hou2;
        private System.Windows.Forms.RadioButton Hou3;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button Filter1btn;
        private System.Windows.Forms.Label DoingInfo;
        private System.Windows.Forms.Button DaDiBtn;
        private System.Windows.Forms.Button StartBtn;
        private System.Windows.Forms.TextBox QiShu;
        private System.Windows.Forms.TextBox RefreshTime;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox AddSecond;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button UpdateSetbtn;
        private System.Windows.Forms.RadioButton UpdateAllPlan;
        private System.Windows.Forms.RadioButton UpdatePrePlan;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.DataGridView GongShiGridView;
        private System.Windows.Forms.Button ShowDaDiBtn;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button ShowGuoLubtn;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Button ShowShaiXuanbtn;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ListBox DaDiList;
        private System.Windows.Forms.CheckBox bw10;
        private System.Windows.Forms.CheckBox bw9;
        private System.Windows.Forms.CheckBox bw8;
        private System.Windows.Forms.CheckBox bw7;
        private System.Windows.Forms.CheckBox bw6;
        private System.Windows.Forms.CheckBox bw5;
        private System.Windows.Forms.CheckBox bw4;
        private System.Windows.Forms.CheckBox bw3;
        private System.Windows.Forms.CheckBox bw2;
        private System.Windows.Forms.CheckBox bw1;
        private System.Windows.Forms.CheckBox sw10;
        private System.Windows.Forms.CheckBox sw9;
        private System.Windows.Forms.CheckBox sw8;
        private System.Windows.Forms.CheckBox sw7;
        private System.Windows.Forms.CheckBox sw6;
        private System.Windows.Forms.CheckBox sw5;
        private System.Windows.Forms.CheckBox sw4;
        private System.Windows.Forms.CheckBox sw3;
        private System.Windows.Forms.CheckBox sw2;
        private System.Windows.Forms.CheckBox sw1;
        private System.Windows.Forms.CheckBox gw10;
        private System.Windows.Forms.CheckBox gw9;
        private System.Windows.Forms.CheckBox gw8;
        private System.Windows.Forms.CheckBox gw7;
        private System.Windows.Forms.CheckBox gw6;
        private System.Windows.Forms.CheckBox gw5;
        private System.Windows.Forms.CheckBox gw4;
        private System.Windows.Forms.CheckBox gw3;
        private System.Windows.Forms.CheckBox gw2;
        private System.Windows.Forms.CheckBox gw1;
        private System.Windows.Forms.ListBox ShaiXuanList;
        private System.Windows.Forms.ListBox GuoLuList;
        private System.Windows.Forms.Timer GongShitimer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown ShouShuoTiaoShu;
        private System.Windows.Forms.Button QQ1btn;
        private System.Windows.Forms.Button QQ2btn;
        private System.Windows.Forms.ToolStripButton DelBtn;
        private System.Windows.Forms.ToolStripButton RealTimeAddDataBtn;
        private System.Windows.Forms.CheckBox KaiJiangShiPing;
        private System.Windows.Forms.Timer RefreshShiPing;
        private System.Windows.Forms.Timer StartShiPing;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.WebBrowser webBrowser4;
        private System.Windows.Forms.CheckBox KaiJiang;

        #region Windows Forms Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MymenuStrip = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据录入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MytoolStrip = new System.Windows.Forms.ToolStrip();
            this.AddDataBtn = new System.Windows.Forms.ToolStripButton();
            this.CYYAddDataBtn = new System.Windows.Forms.ToolStripButton();
            this.RealTimeAddDataBtn = new System.Windows.Forms.ToolStripButton();
            this.DelBtn = new System.Windows.Forms.ToolStripButton();
            this.FilterBtn = new System.Windows.Forms.ToolStripButton();
            this.ClearBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.LineHelpBtn = new System.Windows.Forms.ToolStripButton();
            this.MystatusStrip = new System.Windows.Forms.StatusStrip();
            this.RealTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.CoInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ContactInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Infotxt = new System.Windows.Forms.ToolStripStatusLabel();
            this.MynotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusTimer = new System.Windows.Forms.Timer(this.components);
            this.Stattimer = new System.Windows.Forms.Timer(this.components);
            this.GongShitimer = new System.Windows.Forms.Timer(this.components);
            this.RefreshShiPing = new System.Windows.Forms.Timer(this.components);
            this.StartShiPing = new System.Windows.Forms.Timer(this.components);
            this.MyToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KaiJiangGongGao = new System.Windows.Forms.GroupBox();
            this.KaiJiangQiShu = new System.Windows.Forms.Label();
            this.KaiJiangHaoMa = new System.Windows.Forms.Label();
            this.RefreshKaiJiang = new System.Windows.Forms.Button();
            this.MyKaiJiangGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.KaiJiang = new System.Windows.Forms.CheckBox();
            this.KaiJiangShiPing = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Mytab = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.StartPlan = new System.Windows.Forms.Button();
            this.ShouShuoGongShibtn = new System.Windows.Forms.Button();
            this.QQ1btn = new System.Windows.Forms.Button();
            this.QQ2btn = new System.Windows.Forms.Button();
            this.GuangGao1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.H1QiHao = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.H1QiShu = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.H1MaShu = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.H1GongShi = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.H1FaBu = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.H1Zhuo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.H1You = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.H1WeiKai = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.H1Dui = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.H1Chuo = new System.Windows.Forms.TextBox();
            this.H1ZHuoZhe = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.H2QiHao = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.H2QiShu = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.H2MaShu = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.H2GongShi = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.H2FaBu = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.H2Zhuo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.H2You = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.H2WeiKai = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.H2Dui = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.H2Chuo = new System.Windows.Forms.TextBox();
            this.H2ZHuoZhe = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.H3QiHao = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.H3QiShu = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.H3MaShu = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.H3GongShi = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.H3FaBu = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.H3Zhuo = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.H3You = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.H3WeiKai = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.H3Dui = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.H3Chuo = new System.Windows.Forms.TextBox();
            this.H3ZHuoZhe = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.HeZhiQiHao = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.HeZhiQiShu = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.HeZhiMaShu = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.HeZhiGongShi = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.HeZhiFaBu = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.HeZhiZhuo = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.HeZhiYou = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.HeZhiWeiKai = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.HeZhiDui = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.HeZhiChuo = new System.Windows.Forms.TextBox();
            this.HeZhiZHuoZhe = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.Hou3 = new System.Windows.Forms.RadioButton();
            this.Hou2 = new System.Windows.Forms.RadioButton();
            this.label59 = new System.Windows.Forms.Label();
            this.QiShu = new System.Windows.Forms.TextBox();
            this.DaDiBtn = new System.Windows.Forms.Button();
            this.StartBtn = new System.Windows.Forms.Button();
            this.Filter1btn = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.bw1 = new System.Windows.Forms.CheckBox();
            this.bw2 = new System.Windows.Forms.CheckBox();
            this.bw3 = new System.Windows.Forms.CheckBox();
            this.bw4 = new System.Windows.Forms.CheckBox();
            this.bw5 = new System.Windows.Forms.CheckBox();
            this.bw6 = new System.Windows.Forms.CheckBox();
            this.bw7 = new System.Windows.Forms.CheckBox();
            this.bw8 = new System.Windows.Forms.CheckBox();
            this.bw9 = new System.Windows.Forms.CheckBox();
            this.bw10 = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.sw1 = new System.Windows.Forms.CheckBox();
            this.sw2 = new System.Windows.Forms.CheckBox();
            this.sw3 = new System.Windows.Forms.CheckBox();
            this.sw4 = new System.Windows.Forms.CheckBox();
            this.sw5 = new System.Windows.Forms.CheckBox();
            this.sw6 = new System.Windows.Forms.CheckBox();
            this.sw7 = new System.Windows.Forms.CheckBox();
            this.sw8 = new System.Windows.Forms.CheckBox();
            this.sw9 = new System.Windows.Forms.CheckBox();
            this.sw10 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.gw1 = new System.Windows.Forms.CheckBox();
            this.gw2 = new System.Windows.Forms.CheckBox();
            this.gw3 = new System.Windows.Forms.CheckBox();
            this.gw4 = new System.Windows.Forms.CheckBox();
            this.gw5 = new System.Windows.Forms.CheckBox();
            this.gw6 = new System.Windows.Forms.CheckBox();
            this.gw7 = new System.Windows.Forms.CheckBox();
            this.gw8 = new System.Windows.Forms.CheckBox();
            this.gw9 = new System.Windows.Forms.CheckBox();
            this.gw10 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.DoingInfo = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.DaDiList = new System.Windows.Forms.ListBox();
            this.ShowDaDiBtn = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.ShaiXuanList = new System.Windows.Forms.ListBox();
            this.ShowShaiXuanbtn = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.GuoLuList = new System.Windows.Forms.ListBox();
            this.ShowGuoLubtn = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.RefreshTime = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.AddSecond = new System.Windows.Forms.TextBox();
            this.UpdateAllPlan = new System.Windows.Forms.RadioButton();
            this.UpdatePrePlan = new System.Windows.Forms.RadioButton();
            this.UpdateSetbtn = new System.Windows.Forms.Button();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.ResultGroup = new System.Windows.Forms.GroupBox();
            this.webBrowser4 = new System.Windows.Forms.WebBrowser();
            this.ResultText = new System.Windows.Forms.TextBox();
            this.MyKaiJiangGridView2 = new System.Windows.Forms.DataGridView();
            this.GuoLugroup = new System.Windows.Forms.GroupBox();
            this.ShowNoText = new System.Windows.Forms.TextBox();
            this.GongShiGridView = new System.Windows.Forms.DataGridView();
            this.GongShigroup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SouShuoXiangMu = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.KaishiQiHao = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JiHuaQiShu = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.JiHuaMaShu = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ZhunQueLu = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ShouShuoTiaoShu = new System.Windows.Forms.NumericUpDown();
            this.ShouShuoJingDu = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.GongShitext = new System.Windows.Forms.TextBox();
            this.KaiShiShouShuobtn = new System.Windows.Forms.Button();
            this.ShiYongbtn = new System.Windows.Forms.Button();
            this.MymenuStrip.SuspendLayout();
            this.MytoolStrip.SuspendLayout();
            this.MystatusStrip.SuspendLayout();
            this.MycontextMenuStrip.SuspendLayout();
            this.KaiJiangGongGao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyKaiJiangGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Mytab.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuangGao1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.H1QiShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H1MaShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H2QiShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H2MaShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H3QiShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H3MaShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeZhiQiShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeZhiMaShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.ResultGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyKaiJiangGridView2)).BeginInit();
            this.GuoLugroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GongShiGridView)).BeginInit();
            this.GongShigroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JiHuaQiShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JiHuaMaShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZhunQueLu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShouShuoTiaoShu)).BeginInit();
            this.SuspendLayout();
            // 
            // MymenuStrip
            // 
            this.MymenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.数据ToolStripMenuItem,
            this.参数设置ToolStripMenuItem,
            this.关ToolStripMenuItem});
            this.MymenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MymenuStrip.Name = "MymenuStrip";
            this.MymenuStrip.Size = new System.Drawing.Size(1000, 25);
            this.MymenuStrip.TabIndex = 0;
            this.MymenuStrip.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.隐藏ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.退出ToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 数据ToolStripMenuItem
            // 
            this.数据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据录入IToolStripMenuItem,
            this.更新数据ToolStripMenuItem});
            this.数据ToolStripMenuItem.Name = "数据ToolStripMenuItem";
            this.数据ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.数据ToolStripMenuItem.Text = "数据(&D)";
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统设置ToolStripMenuItem});
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.参数设置ToolStripMenuItem.Text = "参数设置(&S)";
            // 
            // 关ToolStripMenuItem
            // 
            this.关ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.关ToolStripMenuItem.Name = "关ToolStripMenuItem";
            this.关ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关ToolStripMenuItem.Text = "关于(&A)";
            // 
            // 隐藏ToolStripMenuItem
            // 
            this.隐藏ToolStripMenuItem.Name = "隐藏ToolStripMenuItem";
            this.隐藏ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.隐藏ToolStripMenuItem.Text = "隐藏(&H)";
            this.隐藏ToolStripMenuItem.Click += new System.EventHandler(this.隐藏ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出(&X)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 数据录入IToolStripMenuItem
            // 
            this.数据录入IToolStripMenuItem.Name = "数据录入IToolStripMenuItem";
            this.数据录入IToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.数据录入IToolStripMenuItem.Text = "数据录入(&I)";
            this.数据录入IToolStripMenuItem.Click += new System.EventHandler(this.数据录入IToolStripMenuItem_Click);
            // 
            // 更新数据ToolStripMenuItem
            // 
            this.更新数据ToolStripMenuItem.Name = "更新数据ToolStripMenuItem";
            this.更新数据ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更新数据ToolStripMenuItem.Text = "更新数据(&U)";
            this.更新数据ToolStripMenuItem.Click += new System.EventHandler(this.AddDataBtn_Click);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.系统设置ToolStripMenuItem.Text = "系统设置(&S)";
            this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关于ToolStripMenuItem.Text = "关于本软件(&A)";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // MytoolStrip
            // 
            this.MytoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddDataBtn,
            this.CYYAddDataBtn,
            this.RealTimeAddDataBtn,
            this.DelBtn,
            this.FilterBtn,
            this.ClearBtn,
            this.toolStripSeparator6,
            this.LineHelpBtn});
            this.MytoolStrip.Location = new System.Drawing.Point(0, 25);
            this.MytoolStrip.Name = "MytoolStrip";
            this.MytoolStrip.Size = new System.Drawing.Size(1000, 25);
            this.MytoolStrip.TabIndex = 1;
            this.MytoolStrip.Text = "toolStrip1";
            // 
            // AddDataBtn
            // 
            this.AddDataBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddDataBtn.Name = "AddDataBtn";
            this.AddDataBtn.Size = new System.Drawing.Size(64, 22);
            this.AddDataBtn.Text = "更新数据";
            this.AddDataBtn.ToolTipText = "从开奖列表页更新今天的开奖号码";
            this.AddDataBtn.Click += new System.EventHandler(this.AddDataBtn_Click);
            // 
            // CYYAddDataBtn
            // 
            this.CYYAddDataBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CYYAddDataBtn.Name = "CYYAddDataBtn";
            this.CYYAddDataBtn.Size = new System.Drawing.Size(64, 22);
            this.CYYAddDataBtn.Text = "历史数据";
            this.CYYAddDataBtn.ToolTipText = "从历史开奖页更新开奖号码";
            this.CYYAddDataBtn.Click += new System.EventHandler(this.CYYAddDataBtn_Click);
            // 
            // RealTimeAddDataBtn
            // 
            this.RealTimeAddDataBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RealTimeAddDataBtn.Name = "RealTimeAddDataBtn";
            this.RealTimeAddDataBtn.Size = new System.Drawing.Size(64, 22);
            this.RealTimeAddDataBtn.Text = "实时开奖";
            this.RealTimeAddDataBtn.ToolTipText = "取最新一期开奖号码";
            this.RealTimeAddDataBtn.Click += new System.EventHandler(this.RealTimeAddDataBtn_Click);
            // 
            // DelBtn
            // 
            this.DelBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DelBtn.Name = "DelBtn";
            this.DelBtn.Size = new System.Drawing.Size(64, 22);
            this.DelBtn.Text = "删除数据";
            this.DelBtn.ToolTipText = "删除全部开奖号码后重新取最新一期";
            this.DelBtn.Click += new System.EventHandler(this.DelBtn_Click_1);
            // 
            // FilterBtn
            // 
            this.FilterBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FilterBtn.Name = "FilterBtn";
            this.FilterBtn.Size = new System.Drawing.Size(64, 22);
            this.FilterBtn.Text = "刷新列表";
            this.FilterBtn.ToolTipText = "刷新开奖列表";
            this.FilterBtn.Click += new System.EventHandler(this.FilterBtn_Click);
            // 
            // ClearBtn
            // 
            this.ClearBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(40, 22);
            this.ClearBtn.Text = "清空";
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // LineHelpBtn
            // 
            this.LineHelpBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LineHelpBtn.Name = "LineHelpBtn";
            this.LineHelpBtn.Size = new System.Drawing.Size(64, 22);
            this.LineHelpBtn.Text = "在线助手";
            this.LineHelpBtn.ToolTipText = "打开或关闭按钮提示";
            this.LineHelpBtn.Click += new System.EventHandler(this.LineHelpBtn_Click);
            // 
            // MystatusStrip
            // 
            this.MystatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RealTime,
            this.CoInfo,
            this.ContactInfo,
            this.toolStripStatusLabel1,
            this.Infotxt});
            this.MystatusStrip.Location = new System.Drawing.Point(0, 674);
            this.MystatusStrip.Name = "MystatusStrip";
            this.MystatusStrip.Size = new System.Drawing.Size(1000, 22);
            this.MystatusStrip.TabIndex = 2;
            this.MystatusStrip.Text = "statusStrip1";
            // 
            // RealTime
            // 
            this.RealTime.Name = "RealTime";
            this.RealTime.Size = new System.Drawing.Size(52, 22);
            this.RealTime.Text = "时间：";
            // 
            // CoInfo
            // 
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Size = new System.Drawing.Size(100, 22);
            this.CoInfo.Text = "| 版权所有：";
            // 
            // ContactInfo
            // 
            this.ContactInfo.Name = "ContactInfo";
            this.ContactInfo.Size = new System.Drawing.Size(112, 22);
            this.ContactInfo.Text = " | 联系QQ:";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(52, 22);
            this.toolStripStatusLabel1.Text = " | ";
            // 
            // Infotxt
            // 
            this.Infotxt.Name = "Infotxt";
            this.Infotxt.Size = new System.Drawing.Size(28, 22);
            this.Infotxt.Text = "";
            // 
            // MynotifyIcon
            // 
            this.MynotifyIcon.ContextMenuStrip = this.MycontextMenuStrip;
            this.MynotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("MynotifyIcon.Icon")));
            this.MynotifyIcon.Text = "重庆时时彩计划软件";
            this.MynotifyIcon.Visible = true;
            this.MynotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MynotifyIcon_MouseDoubleClick);
            // 
            // MycontextMenuStrip
            // 
            this.MycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.隐藏HToolStripMenuItem,
            this.最小化IToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出XToolStripMenuItem});
            this.MycontextMenuStrip.Name = "MycontextMenuStrip";
            this.MycontextMenuStrip.Size = new System.Drawing.Size(153, 98);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.显示ToolStripMenuItem.Text = "显示(&S)";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 隐藏HToolStripMenuItem
            // 
            this.隐藏HToolStripMenuItem.Name = "隐藏HToolStripMenuItem";
            this.隐藏HToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.隐藏HToolStripMenuItem.Text = "隐藏(&H)";
            this.隐藏HToolStripMenuItem.Click += new System.EventHandler(this.隐藏HToolStripMenuItem_Click);
            // 
            // 最小化IToolStripMenuItem
            // 
            this.最小化IToolStripMenuItem.Name = "最小化IToolStripMenuItem";
            this.最小化IToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.最小化IToolStripMenuItem.Text = "最小化(&I)";
            this.最小化IToolStripMenuItem.Click += new System.EventHandler(this.最小化IToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // StatusTimer
            // 
            this.StatusTimer.Enabled = true;
            this.StatusTimer.Interval = 1000;
            this.StatusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
            // 
            // Stattimer
            // 
            this.Stattimer.Enabled = true;
            this.Stattimer.Tick += new System.EventHandler(this.Stattimer_Tick);
            // 
            // GongShitimer
            // 
            this.GongShitimer.Tick += new System.EventHandler(this.GongShitimer_Tick);
            // 
            // RefreshShiPing
            // 
            this.RefreshShiPing.Tick += new System.EventHandler(this.RefreshShiPing_Tick);
            // 
            // StartShiPing
            // 
            this.StartShiPing.Tick += new System.EventHandler(this.StartShiPing_Tick);
            // 
            // KaiJiangGongGao
            // 
            this.KaiJiangGongGao.Controls.Add(this.KaiJiangQiShu);
            this.KaiJiangGongGao.Controls.Add(this.KaiJiangHaoMa);
            this.KaiJiangGongGao.Controls.Add(this.RefreshKaiJiang);
            this.KaiJiangGongGao.Controls.Add(this.MyKaiJiangGridView1);
            this.KaiJiangGongGao.Location = new System.Drawing.Point(3, 52);
            this.KaiJiangGongGao.Name = "KaiJiangGongGao";
            this.KaiJiangGongGao.Size = new System.Drawing.Size(290, 420);
            this.KaiJiangGongGao.TabIndex = 0;
            this.KaiJiangGongGao.Text = "开奖公告";
            // 
            // KaiJiangQiShu
            // 
            this.KaiJiangQiShu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KaiJiangQiShu.Location = new System.Drawing.Point(8, 20);
            this.KaiJiangQiShu.Name = "KaiJiangQiShu";
            this.KaiJiangQiShu.Size = new System.Drawing.Size(150, 16);
            this.KaiJiangQiShu.TabIndex = 0;
            this.KaiJiangQiShu.Text = "第期";
            // 
            // KaiJiangHaoMa
            // 
            this.KaiJiangHaoMa.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KaiJiangHaoMa.ForeColor = System.Drawing.Color.Red;
            this.KaiJiangHaoMa.Location = new System.Drawing.Point(160, 20);
            this.KaiJiangHaoMa.Name = "KaiJiangHaoMa";
            this.KaiJiangHaoMa.Size = new System.Drawing.Size(120, 16);
            this.KaiJiangHaoMa.TabIndex = 1;
            this.KaiJiangHaoMa.Text = "";
            // 
            // RefreshKaiJiang
            // 
            this.RefreshKaiJiang.Location = new System.Drawing.Point(208, 40);
            this.RefreshKaiJiang.Name = "RefreshKaiJiang";
            this.RefreshKaiJiang.Size = new System.Drawing.Size(76, 23);
            this.RefreshKaiJiang.TabIndex = 2;
            this.RefreshKaiJiang.Text = "刷新";
            this.RefreshKaiJiang.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.RefreshKaiJiang, "从开奖网站刷新开奖号码");
            this.RefreshKaiJiang.Click += new System.EventHandler(this.RefreshKaiJiang_Click);
            // 
            // MyKaiJiangGridView1
            // 
            this.MyKaiJiangGridView1.AllowUserToAddRows = false;
            this.MyKaiJiangGridView1.AllowUserToDeleteRows = false;
            this.MyKaiJiangGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyKaiJiangGridView1.Location = new System.Drawing.Point(6, 68);
            this.MyKaiJiangGridView1.Name = "MyKaiJiangGridView1";
            this.MyKaiJiangGridView1.ReadOnly = true;
            this.MyKaiJiangGridView1.RowHeadersVisible = false;
            this.MyKaiJiangGridView1.Size = new System.Drawing.Size(278, 345);
            this.MyKaiJiangGridView1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Location = new System.Drawing.Point(3, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 420);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(466, 179);
            this.webBrowser1.TabIndex = 0;
            // 
            // KaiJiang
            // 
            this.KaiJiang.AutoSize = true;
            this.KaiJiang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KaiJiang.Checked = true;
            this.KaiJiang.Location = new System.Drawing.Point(8, 476);
            this.KaiJiang.Name = "KaiJiang";
            this.KaiJiang.Size = new System.Drawing.Size(60, 16);
            this.KaiJiang.TabIndex = 2;
            this.KaiJiang.Text = "开奖";
            this.KaiJiang.UseVisualStyleBackColor = true;
            // 
            // KaiJiangShiPing
            // 
            this.KaiJiangShiPing.AutoSize = true;
            this.KaiJiangShiPing.Location = new System.Drawing.Point(88, 476);
            this.KaiJiangShiPing.Name = "KaiJiangShiPing";
            this.KaiJiangShiPing.Size = new System.Drawing.Size(72, 16);
            this.KaiJiangShiPing.TabIndex = 3;
            this.KaiJiangShiPing.Text = "开奖视频";
            this.KaiJiangShiPing.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.webBrowser2);
            this.groupBox2.Location = new System.Drawing.Point(3, 498);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 172);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "广告";
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(6, 17);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(278, 149);
            this.webBrowser2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Mytab);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(299, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 250);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.Text = "计划设置";
            // 
            // Mytab
            // 
            this.Mytab.Controls.Add(this.tabPage2);
            this.Mytab.Controls.Add(this.tabPage3);
            this.Mytab.Controls.Add(this.tabPage4);
            this.Mytab.Controls.Add(this.tabPage5);
            this.Mytab.Controls.Add(this.tabPage6);
            this.Mytab.Controls.Add(this.tabPage7);
            this.Mytab.Controls.Add(this.tabPage8);
            this.Mytab.Location = new System.Drawing.Point(6, 17);
            this.Mytab.Name = "Mytab";
            this.Mytab.SelectedIndex = 0;
            this.Mytab.Size = new System.Drawing.Size(686, 190);
            this.Mytab.TabIndex = 0;
            this.Mytab.SelectedIndexChanged += new System.EventHandler(this.Mytab_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.StartPlan);
            this.panel1.Controls.Add(this.ShouShuoGongShibtn);
            this.panel1.Controls.Add(this.QQ1btn);
            this.panel1.Controls.Add(this.QQ2btn);
            this.panel1.Controls.Add(this.GuangGao1);
            this.panel1.Location = new System.Drawing.Point(6, 210);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 36);
            this.panel1.TabIndex = 1;
            // 
            // StartPlan
            // 
            this.StartPlan.Location = new System.Drawing.Point(3, 6);
            this.StartPlan.Name = "StartPlan";
            this.StartPlan.Size = new System.Drawing.Size(90, 23);
            this.StartPlan.TabIndex = 0;
            this.StartPlan.Text = "开始计划";
            this.StartPlan.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.StartPlan, "按当前页的设置计算计划");
            this.StartPlan.Click += new System.EventHandler(this.StartPlan_Click);
            // 
            // ShouShuoGongShibtn
            // 
            this.ShouShuoGongShibtn.Location = new System.Drawing.Point(99, 6);
            this.ShouShuoGongShibtn.Name = "ShouShuoGongShibtn";
            this.ShouShuoGongShibtn.Size = new System.Drawing.Size(90, 23);
            this.ShouShuoGongShibtn.TabIndex = 1;
            this.ShouShuoGongShibtn.Text = "搜索公式";
            this.ShouShuoGongShibtn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.ShouShuoGongShibtn, "搜索当前计划可用的公式");
            this.ShouShuoGongShibtn.Click += new System.EventHandler(this.ShouShuoGongShibtn_Click);
            // 
            // QQ1btn
            // 
            this.QQ1btn.Location = new System.Drawing.Point(195, 6);
            this.QQ1btn.Name = "QQ1btn";
            this.QQ1btn.Size = new System.Drawing.Size(76, 23);
            this.QQ1btn.TabIndex = 2;
            this.QQ1btn.Text = "在线客服1";
            this.QQ1btn.UseVisualStyleBackColor = true;
            this.QQ1btn.Click += new System.EventHandler(this.QQ1btn_Click);
            // 
            // QQ2btn
            // 
            this.QQ2btn.Location = new System.Drawing.Point(277, 6);
            this.QQ2btn.Name = "QQ2btn";
            this.QQ2btn.Size = new System.Drawing.Size(76, 23);
            this.QQ2btn.TabIndex = 3;
            this.QQ2btn.Text = "在线客服2";
            this.QQ2btn.UseVisualStyleBackColor = true;
            this.QQ2btn.Click += new System.EventHandler(this.QQ2btn_Click);
            // 
            // GuangGao1
            // 
            this.GuangGao1.Location = new System.Drawing.Point(360, 2);
            this.GuangGao1.Name = "GuangGao1";
            this.GuangGao1.Size = new System.Drawing.Size(320, 32);
            this.GuangGao1.TabIndex = 4;
            this.GuangGao1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.H1QiHao);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.H1QiShu);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.H1MaShu);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.H1GongShi);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.H1FaBu);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.H1Zhuo);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.H1You);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.H1WeiKai);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.H1Dui);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.H1Chuo);
            this.tabPage2.Controls.Add(this.H1ZHuoZhe);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(678, 164);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "后一计划";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.H2QiHao);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.H2QiShu);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.H2MaShu);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.H2GongShi);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.H2FaBu);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.H2Zhuo);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.H2You);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.H2WeiKai);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.H2Dui);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.H2Chuo);
            this.tabPage3.Controls.Add(this.H2ZHuoZhe);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(678, 164);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "后二计划";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.H3QiHao);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Controls.Add(this.H3QiShu);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.H3MaShu);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.H3GongShi);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.H3FaBu);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.H3Zhuo);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.H3You);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.H3WeiKai);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.H3Dui);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.H3Chuo);
            this.tabPage4.Controls.Add(this.H3ZHuoZhe);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(678, 164);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "后三计划";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label58);
            this.tabPage5.Controls.Add(this.HeZhiQiHao);
            this.tabPage5.Controls.Add(this.label57);
            this.tabPage5.Controls.Add(this.HeZhiQiShu);
            this.tabPage5.Controls.Add(this.label56);
            this.tabPage5.Controls.Add(this.HeZhiMaShu);
            this.tabPage5.Controls.Add(this.label55);
            this.tabPage5.Controls.Add(this.HeZhiGongShi);
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.HeZhiFaBu);
            this.tabPage5.Controls.Add(this.label50);
            this.tabPage5.Controls.Add(this.HeZhiZhuo);
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.HeZhiYou);
            this.tabPage5.Controls.Add(this.label51);
            this.tabPage5.Controls.Add(this.HeZhiWeiKai);
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Controls.Add(this.HeZhiDui);
            this.tabPage5.Controls.Add(this.label52);
            this.tabPage5.Controls.Add(this.HeZhiChuo);
            this.tabPage5.Controls.Add(this.HeZhiZHuoZhe);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(678, 164);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "后三合值";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.Hou3);
            this.tabPage6.Controls.Add(this.Hou2);
            this.tabPage6.Controls.Add(this.label59);
            this.tabPage6.Controls.Add(this.QiShu);
            this.tabPage6.Controls.Add(this.DaDiBtn);
            this.tabPage6.Controls.Add(this.StartBtn);
            this.tabPage6.Controls.Add(this.Filter1btn);
            this.tabPage6.Controls.Add(this.label61);
            this.tabPage6.Controls.Add(this.bw1);
            this.tabPage6.Controls.Add(this.bw2);
            this.tabPage6.Controls.Add(this.bw3);
            this.tabPage6.Controls.Add(this.bw4);
            this.tabPage6.Controls.Add(this.bw5);
            this.tabPage6.Controls.Add(this.bw6);
            this.tabPage6.Controls.Add(this.bw7);
            this.tabPage6.Controls.Add(this.bw8);
            this.tabPage6.Controls.Add(this.bw9);
            this.tabPage6.Controls.Add(this.bw10);
            this.tabPage6.Controls.Add(this.label60);
            this.tabPage6.Controls.Add(this.sw1);
            this.tabPage6.Controls.Add(this.sw2);
            this.tabPage6.Controls.Add(this.sw3);
            this.tabPage6.Controls.Add(this.sw4);
            this.tabPage6.Controls.Add(this.sw5);
            this.tabPage6.Controls.Add(this.sw6);
            this.tabPage6.Controls.Add(this.sw7);
            this.tabPage6.Controls.Add(this.sw8);
            this.tabPage6.Controls.Add(this.sw9);
            this.tabPage6.Controls.Add(this.sw10);
            this.tabPage6.Controls.Add(this.label63);
            this.tabPage6.Controls.Add(this.gw1);
            this.tabPage6.Controls.Add(this.gw2);
            this.tabPage6.Controls.Add(this.gw3);
            this.tabPage6.Controls.Add(this.gw4);
            this.tabPage6.Controls.Add(this.gw5);
            this.tabPage6.Controls.Add(this.gw6);
            this.tabPage6.Controls.Add(this.gw7);
            this.tabPage6.Controls.Add(this.gw8);
            this.tabPage6.Controls.Add(this.gw9);
            this.tabPage6.Controls.Add(this.gw10);
            this.tabPage6.Controls.Add(this.label62);
            this.tabPage6.Controls.Add(this.DoingInfo);
            this.tabPage6.Controls.Add(this.label65);
            this.tabPage6.Controls.Add(this.label68);
            this.tabPage6.Controls.Add(this.DaDiList);
            this.tabPage6.Controls.Add(this.ShowDaDiBtn);
            this.tabPage6.Controls.Add(this.label70);
            this.tabPage6.Controls.Add(this.ShaiXuanList);
            this.tabPage6.Controls.Add(this.ShowShaiXuanbtn);
            this.tabPage6.Controls.Add(this.label69);
            this.tabPage6.Controls.Add(this.GuoLuList);
            this.tabPage6.Controls.Add(this.ShowGuoLubtn);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(678, 164);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "号码直选";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.comboBox2);
            this.tabPage7.Controls.Add(this.label27);
            this.tabPage7.Controls.Add(this.numericUpDown4);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.numericUpDown3);
            this.tabPage7.Controls.Add(this.label25);
            this.tabPage7.Controls.Add(this.textBox17);
            this.tabPage7.Controls.Add(this.label24);
            this.tabPage7.Controls.Add(this.textBox16);
            this.tabPage7.Controls.Add(this.label23);
            this.tabPage7.Controls.Add(this.textBox15);
            this.tabPage7.Controls.Add(this.label22);
            this.tabPage7.Controls.Add(this.textBox14);
            this.tabPage7.Controls.Add(this.label21);
            this.tabPage7.Controls.Add(this.textBox13);
            this.tabPage7.Controls.Add(this.label20);
            this.tabPage7.Controls.Add(this.textBox12);
            this.tabPage7.Controls.Add(this.label19);
            this.tabPage7.Controls.Add(this.textBox11);
            this.tabPage7.Controls.Add(this.textBox10);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(678, 164);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "备用计划";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label66);
            this.tabPage8.Controls.Add(this.RefreshTime);
            this.tabPage8.Controls.Add(this.label67);
            this.tabPage8.Controls.Add(this.AddSecond);
            this.tabPage8.Controls.Add(this.UpdateAllPlan);
            this.tabPage8.Controls.Add(this.UpdatePrePlan);
            this.tabPage8.Controls.Add(this.UpdateSetbtn);
            this.tabPage8.Controls.Add(this.textBox45);
            this.tabPage8.Controls.Add(this.groupBox5);
            this.tabPage8.Controls.Add(this.groupBox6);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(678, 164);
            this.tabPage8.TabIndex = 6;
            this.tabPage8.Text = "更新设置";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "起始期号：";
            // 
            // H1QiHao
            // 
            this.H1QiHao.FormattingEnabled = true;
            this.H1QiHao.Location = new System.Drawing.Point(72, 12);
            this.H1QiHao.Name = "H1QiHao";
            this.H1QiHao.Size = new System.Drawing.Size(110, 20);
            this.H1QiHao.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(200, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "计划期数：";
            // 
            // H1QiShu
            // 
            this.H1QiShu.Location = new System.Drawing.Point(266, 12);
            this.H1QiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H1QiShu.Name = "H1QiShu";
            this.H1QiShu.Size = new System.Drawing.Size(60, 21);
            this.H1QiShu.TabIndex = 3;
            this.H1QiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(344, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "计划码数：";
            // 
            // H1MaShu
            // 
            this.H1MaShu.Location = new System.Drawing.Point(410, 12);
            this.H1MaShu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.H1MaShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H1MaShu.Name = "H1MaShu";
            this.H1MaShu.Size = new System.Drawing.Size(60, 21);
            this.H1MaShu.TabIndex = 5;
            this.H1MaShu.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(488, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "公式：";
            // 
            // H1GongShi
            // 
            this.H1GongShi.Location = new System.Drawing.Point(530, 12);
            this.H1GongShi.Name = "H1GongShi";
            this.H1GongShi.Size = new System.Drawing.Size(138, 21);
            this.H1GongShi.TabIndex = 7;
            this.H1GongShi.Text = "A+B";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "发布名称：";
            // 
            // H1FaBu
            // 
            this.H1FaBu.Location = new System.Drawing.Point(72, 42);
            this.H1FaBu.Name = "H1FaBu";
            this.H1FaBu.Size = new System.Drawing.Size(110, 21);
            this.H1FaBu.TabIndex = 9;
            this.H1FaBu.Text = "后一计划";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(200, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "号码左边：";
            // 
            // H1Zhuo
            // 
            this.H1Zhuo.Location = new System.Drawing.Point(266, 42);
            this.H1Zhuo.Name = "H1Zhuo";
            this.H1Zhuo.Size = new System.Drawing.Size(60, 21);
            this.H1Zhuo.TabIndex = 11;
            this.H1Zhuo.Text = "【";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(344, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 12;
            this.label18.Text = "号码右边：";
            // 
            // H1You
            // 
            this.H1You.Location = new System.Drawing.Point(410, 42);
            this.H1You.Name = "H1You";
            this.H1You.Size = new System.Drawing.Size(60, 21);
            this.H1You.TabIndex = 13;
            this.H1You.Text = "】";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(488, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 14;
            this.label16.Text = "未开：";
            // 
            // H1WeiKai
            // 
            this.H1WeiKai.Location = new System.Drawing.Point(530, 42);
            this.H1WeiKai.Name = "H1WeiKai";
            this.H1WeiKai.Size = new System.Drawing.Size(138, 21);
            this.H1WeiKai.TabIndex = 15;
            this.H1WeiKai.Text = "等开";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "中奖显示：";
            // 
            // H1Dui
            // 
            this.H1Dui.Location = new System.Drawing.Point(72, 72);
            this.H1Dui.Name = "H1Dui";
            this.H1Dui.Size = new System.Drawing.Size(110, 21);
            this.H1Dui.TabIndex = 17;
            this.H1Dui.Text = "中";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "未中显示：";
            // 
            // H1Chuo
            // 
            this.H1Chuo.Location = new System.Drawing.Point(266, 72);
            this.H1Chuo.Name = "H1Chuo";
            this.H1Chuo.Size = new System.Drawing.Size(60, 21);
            this.H1Chuo.TabIndex = 19;
            this.H1Chuo.Text = "挂";
            // 
            // H1ZHuoZhe
            // 
            this.H1ZHuoZhe.Location = new System.Drawing.Point(6, 108);
            this.H1ZHuoZhe.Name = "H1ZHuoZhe";
            this.H1ZHuoZhe.Size = new System.Drawing.Size(662, 21);
            this.H1ZHuoZhe.TabIndex = 20;
            this.H1ZHuoZhe.Text = "计划仅供参考，请理性投注。";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 15);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "起始期号：";
            // 
            // H2QiHao
            // 
            this.H2QiHao.FormattingEnabled = true;
            this.H2QiHao.Location = new System.Drawing.Point(72, 12);
            this.H2QiHao.Name = "H2QiHao";
            this.H2QiHao.Size = new System.Drawing.Size(110, 20);
            this.H2QiHao.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(200, 15);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "计划期数：";
            // 
            // H2QiShu
            // 
            this.H2QiShu.Location = new System.Drawing.Point(266, 12);
            this.H2QiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H2QiShu.Name = "H2QiShu";
            this.H2QiShu.Size = new System.Drawing.Size(60, 21);
            this.H2QiShu.TabIndex = 3;
            this.H2QiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(344, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 4;
            this.label36.Text = "计划码数：";
            // 
            // H2MaShu
            // 
            this.H2MaShu.Location = new System.Drawing.Point(410, 12);
            this.H2MaShu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.H2MaShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H2MaShu.Name = "H2MaShu";
            this.H2MaShu.Size = new System.Drawing.Size(60, 21);
            this.H2MaShu.TabIndex = 5;
            this.H2MaShu.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(488, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 6;
            this.label35.Text = "公式：";
            // 
            // H2GongShi
            // 
            this.H2GongShi.Location = new System.Drawing.Point(530, 12);
            this.H2GongShi.Name = "H2GongShi";
            this.H2GongShi.Size = new System.Drawing.Size(138, 21);
            this.H2GongShi.TabIndex = 7;
            this.H2GongShi.Text = "C*D";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 8;
            this.label34.Text = "发布名称：";
            // 
            // H2FaBu
            // 
            this.H2FaBu.Location = new System.Drawing.Point(72, 42);
            this.H2FaBu.Name = "H2FaBu";
            this.H2FaBu.Size = new System.Drawing.Size(110, 21);
            this.H2FaBu.TabIndex = 9;
            this.H2FaBu.Text = "后二计划";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(200, 45);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 10;
            this.label30.Text = "号码左边：";
            // 
            // H2Zhuo
            // 
            this.H2Zhuo.Location = new System.Drawing.Point(266, 42);
            this.H2Zhuo.Name = "H2Zhuo";
            this.H2Zhuo.Size = new System.Drawing.Size(60, 21);
            this.H2Zhuo.TabIndex = 11;
            this.H2Zhuo.Text = "【";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(344, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 12;
            this.label29.Text = "号码右边：";
            // 
            // H2You
            // 
            this.H2You.Location = new System.Drawing.Point(410, 42);
            this.H2You.Name = "H2You";
            this.H2You.Size = new System.Drawing.Size(60, 21);
            this.H2You.TabIndex = 13;
            this.H2You.Text = "】";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(488, 45);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 14;
            this.label31.Text = "未开：";
            // 
            // H2WeiKai
            // 
            this.H2WeiKai.Location = new System.Drawing.Point(530, 42);
            this.H2WeiKai.Name = "H2WeiKai";
            this.H2WeiKai.Size = new System.Drawing.Size(138, 21);
            this.H2WeiKai.TabIndex = 15;
            this.H2WeiKai.Text = "等开";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "中奖显示：";
            // 
            // H2Dui
            // 
            this.H2Dui.Location = new System.Drawing.Point(72, 72);
            this.H2Dui.Name = "H2Dui";
            this.H2Dui.Size = new System.Drawing.Size(110, 21);
            this.H2Dui.TabIndex = 17;
            this.H2Dui.Text = "中";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(200, 75);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 18;
            this.label32.Text = "未中显示：";
            // 
            // H2Chuo
            // 
            this.H2Chuo.Location = new System.Drawing.Point(266, 72);
            this.H2Chuo.Name = "H2Chuo";
            this.H2Chuo.Size = new System.Drawing.Size(60, 21);
            this.H2Chuo.TabIndex = 19;
            this.H2Chuo.Text = "挂";
            // 
            // H2ZHuoZhe
            // 
            this.H2ZHuoZhe.Location = new System.Drawing.Point(6, 108);
            this.H2ZHuoZhe.Name = "H2ZHuoZhe";
            this.H2ZHuoZhe.Size = new System.Drawing.Size(662, 21);
            this.H2ZHuoZhe.TabIndex = 20;
            this.H2ZHuoZhe.Text = "计划仅供参考，请理性投注。";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 15);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "起始期号：";
            // 
            // H3QiHao
            // 
            this.H3QiHao.FormattingEnabled = true;
            this.H3QiHao.Location = new System.Drawing.Point(72, 12);
            this.H3QiHao.Name = "H3QiHao";
            this.H3QiHao.Size = new System.Drawing.Size(110, 20);
            this.H3QiHao.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(200, 15);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 2;
            this.label47.Text = "计划期数：";
            // 
            // H3QiShu
            // 
            this.H3QiShu.Location = new System.Drawing.Point(266, 12);
            this.H3QiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H3QiShu.Name = "H3QiShu";
            this.H3QiShu.Size = new System.Drawing.Size(60, 21);
            this.H3QiShu.TabIndex = 3;
            this.H3QiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(344, 15);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 4;
            this.label46.Text = "计划码数：";
            // 
            // H3MaShu
            // 
            this.H3MaShu.Location = new System.Drawing.Point(410, 12);
            this.H3MaShu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.H3MaShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.H3MaShu.Name = "H3MaShu";
            this.H3MaShu.Size = new System.Drawing.Size(60, 21);
            this.H3MaShu.TabIndex = 5;
            this.H3MaShu.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(488, 15);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 6;
            this.label45.Text = "公式：";
            // 
            // H3GongShi
            // 
            this.H3GongShi.Location = new System.Drawing.Point(530, 12);
            this.H3GongShi.Name = "H3GongShi";
            this.H3GongShi.Size = new System.Drawing.Size(138, 21);
            this.H3GongShi.TabIndex = 7;
            this.H3GongShi.Text = "E-F";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 45);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 8;
            this.label44.Text = "发布名称：";
            // 
            // H3FaBu
            // 
            this.H3FaBu.Location = new System.Drawing.Point(72, 42);
            this.H3FaBu.Name = "H3FaBu";
            this.H3FaBu.Size = new System.Drawing.Size(110, 21);
            this.H3FaBu.TabIndex = 9;
            this.H3FaBu.Text = "后三计划";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(200, 45);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 10;
            this.label40.Text = "号码左边：";
            // 
            // H3Zhuo
            // 
            this.H3Zhuo.Location = new System.Drawing.Point(266, 42);
            this.H3Zhuo.Name = "H3Zhuo";
            this.H3Zhuo.Size = new System.Drawing.Size(60, 21);
            this.H3Zhuo.TabIndex = 11;
            this.H3Zhuo.Text = "【";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(344, 45);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 12;
            this.label39.Text = "号码右边：";
            // 
            // H3You
            // 
            this.H3You.Location = new System.Drawing.Point(410, 42);
            this.H3You.Name = "H3You";
            this.H3You.Size = new System.Drawing.Size(60, 21);
            this.H3You.TabIndex = 13;
            this.H3You.Text = "】";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(488, 45);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 14;
            this.label41.Text = "未开：";
            // 
            // H3WeiKai
            // 
            this.H3WeiKai.Location = new System.Drawing.Point(530, 42);
            this.H3WeiKai.Name = "H3WeiKai";
            this.H3WeiKai.Size = new System.Drawing.Size(138, 21);
            this.H3WeiKai.TabIndex = 15;
            this.H3WeiKai.Text = "等开";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 75);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 16;
            this.label43.Text = "中奖显示：";
            // 
            // H3Dui
            // 
            this.H3Dui.Location = new System.Drawing.Point(72, 72);
            this.H3Dui.Name = "H3Dui";
            this.H3Dui.Size = new System.Drawing.Size(110, 21);
            this.H3Dui.TabIndex = 17;
            this.H3Dui.Text = "中";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(200, 75);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 12);
            this.label42.TabIndex = 18;
            this.label42.Text = "未中显示：";
            // 
            // H3Chuo
            // 
            this.H3Chuo.Location = new System.Drawing.Point(266, 72);
            this.H3Chuo.Name = "H3Chuo";
            this.H3Chuo.Size = new System.Drawing.Size(60, 21);
            this.H3Chuo.TabIndex = 19;
            this.H3Chuo.Text = "挂";
            // 
            // H3ZHuoZhe
            // 
            this.H3ZHuoZhe.Location = new System.Drawing.Point(6, 108);
            this.H3ZHuoZhe.Name = "H3ZHuoZhe";
            this.H3ZHuoZhe.Size = new System.Drawing.Size(662, 21);
            this.H3ZHuoZhe.TabIndex = 20;
            this.H3ZHuoZhe.Text = "计划仅供参考，请理性投注。";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "起始期号：";
            // 
            // HeZhiQiHao
            // 
            this.HeZhiQiHao.FormattingEnabled = true;
            this.HeZhiQiHao.Location = new System.Drawing.Point(72, 12);
            this.HeZhiQiHao.Name = "HeZhiQiHao";
            this.HeZhiQiHao.Size = new System.Drawing.Size(110, 20);
            this.HeZhiQiHao.TabIndex = 1;
            this.HeZhiQiHao.SelectedIndexChanged += new System.EventHandler(this.HeZhiQiHao_SelectedIndexChanged);
            this.HeZhiQiHao.SelectionChangeCommitted += new System.EventHandler(this.HeZhiQiHao_SelectionChangeCommitted);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(200, 15);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 2;
            this.label57.Text = "计划期数：";
            // 
            // HeZhiQiShu
            // 
            this.HeZhiQiShu.Location = new System.Drawing.Point(266, 12);
            this.HeZhiQiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HeZhiQiShu.Name = "HeZhiQiShu";
            this.HeZhiQiShu.Size = new System.Drawing.Size(60, 21);
            this.HeZhiQiShu.TabIndex = 3;
            this.HeZhiQiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(344, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 4;
            this.label56.Text = "计划码数：";
            // 
            // HeZhiMaShu
            // 
            this.HeZhiMaShu.Location = new System.Drawing.Point(410, 12);
            this.HeZhiMaShu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.HeZhiMaShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HeZhiMaShu.Name = "HeZhiMaShu";
            this.HeZhiMaShu.Size = new System.Drawing.Size(60, 21);
            this.HeZhiMaShu.TabIndex = 5;
            this.HeZhiMaShu.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(488, 15);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 12);
            this.label55.TabIndex = 6;
            this.label55.Text = "公式：";
            // 
            // HeZhiGongShi
            // 
            this.HeZhiGongShi.Location = new System.Drawing.Point(530, 12);
            this.HeZhiGongShi.Name = "HeZhiGongShi";
            this.HeZhiGongShi.Size = new System.Drawing.Size(138, 21);
            this.HeZhiGongShi.TabIndex = 7;
            this.HeZhiGongShi.Text = "G/H";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 8;
            this.label54.Text = "发布名称：";
            // 
            // HeZhiFaBu
            // 
            this.HeZhiFaBu.Location = new System.Drawing.Point(72, 42);
            this.HeZhiFaBu.Name = "HeZhiFaBu";
            this.HeZhiFaBu.Size = new System.Drawing.Size(110, 21);
            this.HeZhiFaBu.TabIndex = 9;
            this.HeZhiFaBu.Text = "后三合值";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(200, 45);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 10;
            this.label50.Text = "号码左边：";
            // 
            // HeZhiZhuo
            // 
            this.HeZhiZhuo.Location = new System.Drawing.Point(266, 42);
            this.HeZhiZhuo.Name = "HeZhiZhuo";
            this.HeZhiZhuo.Size = new System.Drawing.Size(60, 21);
            this.HeZhiZhuo.TabIndex = 11;
            this.HeZhiZhuo.Text = "【";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(344, 45);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 12;
            this.label49.Text = "号码右边：";
            // 
            // HeZhiYou
            // 
            this.HeZhiYou.Location = new System.Drawing.Point(410, 42);
            this.HeZhiYou.Name = "HeZhiYou";
            this.HeZhiYou.Size = new System.Drawing.Size(60, 21);
            this.HeZhiYou.TabIndex = 13;
            this.HeZhiYou.Text = "】";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(488, 45);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 12);
            this.label51.TabIndex = 14;
            this.label51.Text = "未开：";
            // 
            // HeZhiWeiKai
            // 
            this.HeZhiWeiKai.Location = new System.Drawing.Point(530, 42);
            this.HeZhiWeiKai.Name = "HeZhiWeiKai";
            this.HeZhiWeiKai.Size = new System.Drawing.Size(138, 21);
            this.HeZhiWeiKai.TabIndex = 15;
            this.HeZhiWeiKai.Text = "等开";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 75);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 12);
            this.label53.TabIndex = 16;
            this.label53.Text = "中奖显示：";
            // 
            // HeZhiDui
            // 
            this.HeZhiDui.Location = new System.Drawing.Point(72, 72);
            this.HeZhiDui.Name = "HeZhiDui";
            this.HeZhiDui.Size = new System.Drawing.Size(110, 21);
            this.HeZhiDui.TabIndex = 17;
            this.HeZhiDui.Text = "中";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(200, 75);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 18;
            this.label52.Text = "未中显示：";
            // 
            // HeZhiChuo
            // 
            this.HeZhiChuo.Location = new System.Drawing.Point(266, 72);
            this.HeZhiChuo.Name = "HeZhiChuo";
            this.HeZhiChuo.Size = new System.Drawing.Size(60, 21);
            this.HeZhiChuo.TabIndex = 19;
            this.HeZhiChuo.Text = "挂";
            // 
            // HeZhiZHuoZhe
            // 
            this.HeZhiZHuoZhe.Location = new System.Drawing.Point(6, 108);
            this.HeZhiZHuoZhe.Name = "HeZhiZHuoZhe";
            this.HeZhiZHuoZhe.Size = new System.Drawing.Size(662, 21);
            this.HeZhiZHuoZhe.TabIndex = 20;
            this.HeZhiZHuoZhe.Text = "计划仅供参考，请理性投注。";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "起始期号：";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(72, 12);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 20);
            this.comboBox2.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(200, 15);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "计划期数：";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(266, 12);
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown4.TabIndex = 3;
            this.numericUpDown4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(344, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "计划码数：";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(410, 12);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown3.TabIndex = 5;
            this.numericUpDown3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(488, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "公式：";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(530, 12);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(138, 21);
            this.textBox17.TabIndex = 7;
            this.textBox17.Text = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "发布名称：";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(72, 42);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(110, 21);
            this.textBox16.TabIndex = 9;
            this.textBox16.Text = "备用计划";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(200, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "号码左边：";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(266, 42);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(60, 21);
            this.textBox15.TabIndex = 11;
            this.textBox15.Text = "【";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(344, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 12;
            this.label22.Text = "号码右边：";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(410, 42);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(60, 21);
            this.textBox14.TabIndex = 13;
            this.textBox14.Text = "】";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(488, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "未开：";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(530, 42);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(138, 21);
            this.textBox13.TabIndex = 15;
            this.textBox13.Text = "等开";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "中奖显示：";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(72, 72);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 21);
            this.textBox12.TabIndex = 17;
            this.textBox12.Text = "中";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(200, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "未中显示：";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(266, 72);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(60, 21);
            this.textBox11.TabIndex = 19;
            this.textBox11.Text = "挂";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(6, 108);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(662, 21);
            this.textBox10.TabIndex = 20;
            this.textBox10.Text = "计划仅供参考，请理性投注。";
            // 
            // Hou3
            // 
            this.Hou3.AutoSize = true;
            this.Hou3.Checked = true;
            this.Hou3.Location = new System.Drawing.Point(6, 8);
            this.Hou3.Name = "Hou3";
            this.Hou3.Size = new System.Drawing.Size(48, 16);
            this.Hou3.TabIndex = 0;
            this.Hou3.TabStop = true;
            this.Hou3.Text = "后三";
            this.Hou3.UseVisualStyleBackColor = true;
            this.Hou3.CheckedChanged += new System.EventHandler(this.Hou3_CheckedChanged);
            // 
            // Hou2
            // 
            this.Hou2.AutoSize = true;
            this.Hou2.Location = new System.Drawing.Point(60, 8);
            this.Hou2.Name = "Hou2";
            this.Hou2.Size = new System.Drawing.Size(48, 16);
            this.Hou2.TabIndex = 1;
            this.Hou2.Text = "后二";
            this.Hou2.UseVisualStyleBackColor = true;
            this.Hou2.CheckedChanged += new System.EventHandler(this.Hou2_CheckedChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(114, 10);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 2;
            this.label59.Text = "过滤期数：";
            // 
            // QiShu
            // 
            this.QiShu.Location = new System.Drawing.Point(180, 6);
            this.QiShu.Name = "QiShu";
            this.QiShu.Size = new System.Drawing.Size(50, 21);
            this.QiShu.TabIndex = 3;
            this.QiShu.Text = "800";
            // 
            // DaDiBtn
            // 
            this.DaDiBtn.Location = new System.Drawing.Point(240, 5);
            this.DaDiBtn.Name = "DaDiBtn";
            this.DaDiBtn.Size = new System.Drawing.Size(70, 23);
            this.DaDiBtn.TabIndex = 4;
            this.DaDiBtn.Text = "生成大底";
            this.DaDiBtn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.DaDiBtn, "生成全部号码作为大底");
            this.DaDiBtn.Click += new System.EventHandler(this.DaDiBtn_Click);
            // 
            // StartBtn
            // 
            this.StartBtn.Location = new System.Drawing.Point(316, 5);
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.Size = new System.Drawing.Size(70, 23);
            this.StartBtn.TabIndex = 5;
            this.StartBtn.Text = "开始过滤";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.StartBtn, "从大底中过滤已开号码");
            this.StartBtn.Click += new System.EventHandler(this.StartBtn_Click);
            // 
            // Filter1btn
            // 
            this.Filter1btn.Location = new System.Drawing.Point(392, 5);
            this.Filter1btn.Name = "Filter1btn";
            this.Filter1btn.Size = new System.Drawing.Size(70, 23);
            this.Filter1btn.TabIndex = 6;
            this.Filter1btn.Text = "手工筛选";
            this.Filter1btn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.Filter1btn, "按勾选的数字筛选号码");
            this.Filter1btn.Click += new System.EventHandler(this.Filter1btn_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 38);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 12);
            this.label61.TabIndex = 7;
            this.label61.Text = "百位：";
            // 
            // bw1
            // 
            this.bw1.AutoSize = true;
            this.bw1.Location = new System.Drawing.Point(48, 36);
            this.bw1.Name = "bw1";
            this.bw1.Size = new System.Drawing.Size(38, 16);
            this.bw1.TabIndex = 8;
            this.bw1.Text = "1";
            this.bw1.UseVisualStyleBackColor = true;
            // 
            // bw2
            // 
            this.bw2.AutoSize = true;
            this.bw2.Location = new System.Drawing.Point(88, 36);
            this.bw2.Name = "bw2";
            this.bw2.Size = new System.Drawing.Size(38, 16);
            this.bw2.TabIndex = 9;
            this.bw2.Text = "2";
            this.bw2.UseVisualStyleBackColor = true;
            // 
            // bw3
            // 
            this.bw3.AutoSize = true;
            this.bw3.Location = new System.Drawing.Point(128, 36);
            this.bw3.Name = "bw3";
            this.bw3.Size = new System.Drawing.Size(38, 16);
            this.bw3.TabIndex = 10;
            this.bw3.Text = "3";
            this.bw3.UseVisualStyleBackColor = true;
            // 
            // bw4
            // 
            this.bw4.AutoSize = true;
            this.bw4.Location = new System.Drawing.Point(168, 36);
            this.bw4.Name = "bw4";
            this.bw4.Size = new System.Drawing.Size(38, 16);
            this.bw4.TabIndex = 11;
            this.bw4.Text = "4";
            this.bw4.UseVisualStyleBackColor = true;
            // 
            // bw5
            // 
            this.bw5.AutoSize = true;
            this.bw5.Location = new System.Drawing.Point(208, 36);
            this.bw5.Name = "bw5";
            this.bw5.Size = new System.Drawing.Size(38, 16);
            this.bw5.TabIndex = 12;
            this.bw5.Text = "5";
            this.bw5.UseVisualStyleBackColor = true;
            // 
            // bw6
            // 
            this.bw6.AutoSize = true;
            this.bw6.Location = new System.Drawing.Point(248, 36);
            this.bw6.Name = "bw6";
            this.bw6.Size = new System.Drawing.Size(38, 16);
            this.bw6.TabIndex = 13;
            this.bw6.Text = "6";
            this.bw6.UseVisualStyleBackColor = true;
            // 
            // bw7
            // 
            this.bw7.AutoSize = true;
            this.bw7.Location = new System.Drawing.Point(288, 36);
            this.bw7.Name = "bw7";
            this.bw7.Size = new System.Drawing.Size(38, 16);
            this.bw7.TabIndex = 14;
            this.bw7.Text = "7";
            this.bw7.UseVisualStyleBackColor = true;
            // 
            // bw8
            // 
            this.bw8.AutoSize = true;
            this.bw8.Location = new System.Drawing.Point(328, 36);
            this.bw8.Name = "bw8";
            this.bw8.Size = new System.Drawing.Size(38, 16);
            this.bw8.TabIndex = 15;
            this.bw8.Text = "8";
            this.bw8.UseVisualStyleBackColor = true;
            // 
            // bw9
            // 
            this.bw9.AutoSize = true;
            this.bw9.Location = new System.Drawing.Point(368, 36);
            this.bw9.Name = "bw9";
            this.bw9.Size = new System.Drawing.Size(38, 16);
            this.bw9.TabIndex = 16;
            this.bw9.Text = "9";
            this.bw9.UseVisualStyleBackColor = true;
            // 
            // bw10
            // 
            this.bw10.AutoSize = true;
            this.bw10.Location = new System.Drawing.Point(408, 36);
            this.bw10.Name = "bw10";
            this.bw10.Size = new System.Drawing.Size(38, 16);
            this.bw10.TabIndex = 17;
            this.bw10.Text = "0";
            this.bw10.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 60);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 12);
            this.label60.TabIndex = 18;
            this.label60.Text = "十位：";
            // 
            // sw1
            // 
            this.sw1.AutoSize = true;
            this.sw1.Location = new System.Drawing.Point(48, 58);
            this.sw1.Name = "sw1";
            this.sw1.Size = new System.Drawing.Size(38, 16);
            this.sw1.TabIndex = 19;
            this.sw1.Text = "1";
            this.sw1.UseVisualStyleBackColor = true;
            // 
            // sw2
            // 
            this.sw2.AutoSize = true;
            this.sw2.Location = new System.Drawing.Point(88, 58);
            this.sw2.Name = "sw2";
            this.sw2.Size = new System.Drawing.Size(38, 16);
            this.sw2.TabIndex = 20;
            this.sw2.Text = "2";
            this.sw2.UseVisualStyleBackColor = true;
            // 
            // sw3
            // 
            this.sw3.AutoSize = true;
            this.sw3.Location = new System.Drawing.Point(128, 58);
            this.sw3.Name = "sw3";
            this.sw3.Size = new System.Drawing.Size(38, 16);
            this.sw3.TabIndex = 21;
            this.sw3.Text = "3";
            this.sw3.UseVisualStyleBackColor = true;
            // 
            // sw4
            // 
            this.sw4.AutoSize = true;
            this.sw4.Location = new System.Drawing.Point(168, 58);
            this.sw4.Name = "sw4";
            this.sw4.Size = new System.Drawing.Size(38, 16);
            this.sw4.TabIndex = 22;
            this.sw4.Text = "4";
            this.sw4.UseVisualStyleBackColor = true;
            // 
            // sw5
            // 
            this.sw5.AutoSize = true;
            this.sw5.Location = new System.Drawing.Point(208, 58);
            this.sw5.Name = "sw5";
            this.sw5.Size = new System.Drawing.Size(38, 16);
            this.sw5.TabIndex = 23;
            this.sw5.Text = "5";
            this.sw5.UseVisualStyleBackColor = true;
            // 
            // sw6
            // 
            this.sw6.AutoSize = true;
            this.sw6.Location = new System.Drawing.Point(248, 58);
            this.sw6.Name = "sw6";
            this.sw6.Size = new System.Drawing.Size(38, 16);
            this.sw6.TabIndex = 24;
            this.sw6.Text = "6";
            this.sw6.UseVisualStyleBackColor = true;
            // 
            // sw7
            // 
            this.sw7.AutoSize = true;
            this.sw7.Location = new System.Drawing.Point(288, 58);
            this.sw7.Name = "sw7";
            this.sw7.Size = new System.Drawing.Size(38, 16);
            this.sw7.TabIndex = 25;
            this.sw7.Text = "7";
            this.sw7.UseVisualStyleBackColor = true;
            // 
            // sw8
            // 
            this.sw8.AutoSize = true;
            this.sw8.Location = new System.Drawing.Point(328, 58);
            this.sw8.Name = "sw8";
            this.sw8.Size = new System.Drawing.Size(38, 16);
            this.sw8.TabIndex = 26;
            this.sw8.Text = "8";
            this.sw8.UseVisualStyleBackColor = true;
            // 
            // sw9
            // 
            this.sw9.AutoSize = true;
            this.sw9.Location = new System.Drawing.Point(368, 58);
            this.sw9.Name = "sw9";
            this.sw9.Size = new System.Drawing.Size(38, 16);
            this.sw9.TabIndex = 27;
            this.sw9.Text = "9";
            this.sw9.UseVisualStyleBackColor = true;
            // 
            // sw10
            // 
            this.sw10.AutoSize = true;
            this.sw10.Location = new System.Drawing.Point(408, 58);
            this.sw10.Name = "sw10";
            this.sw10.Size = new System.Drawing.Size(38, 16);
            this.sw10.TabIndex = 28;
            this.sw10.Text = "0";
            this.sw10.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 82);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(41, 12);
            this.label63.TabIndex = 29;
            this.label63.Text = "个位：";
            // 
            // gw1
            // 
            this.gw1.AutoSize = true;
            this.gw1.Location = new System.Drawing.Point(48, 80);
            this.gw1.Name = "gw1";
            this.gw1.Size = new System.Drawing.Size(38, 16);
            this.gw1.TabIndex = 30;
            this.gw1.Text = "1";
            this.gw1.UseVisualStyleBackColor = true;
            // 
            // gw2
            // 
            this.gw2.AutoSize = true;
            this.gw2.Location = new System.Drawing.Point(88, 80);
            this.gw2.Name = "gw2";
            this.gw2.Size = new System.Drawing.Size(38, 16);
            this.gw2.TabIndex = 31;
            this.gw2.Text = "2";
            this.gw2.UseVisualStyleBackColor = true;
            // 
            // gw3
            // 
            this.gw3.AutoSize = true;
            this.gw3.Location = new System.Drawing.Point(128, 80);
            this.gw3.Name = "gw3";
            this.gw3.Size = new System.Drawing.Size(38, 16);
            this.gw3.TabIndex = 32;
            this.gw3.Text = "3";
            this.gw3.UseVisualStyleBackColor = true;
            // 
            // gw4
            // 
            this.gw4.AutoSize = true;
            this.gw4.Location = new System.Drawing.Point(168, 80);
            this.gw4.Name = "gw4";
            this.gw4.Size = new System.Drawing.Size(38, 16);
            this.gw4.TabIndex = 33;
            this.gw4.Text = "4";
            this.gw4.UseVisualStyleBackColor = true;
            // 
            // gw5
            // 
            this.gw5.AutoSize = true;
            this.gw5.Location = new System.Drawing.Point(208, 80);
            this.gw5.Name = "gw5";
            this.gw5.Size = new System.Drawing.Size(38, 16);
            this.gw5.TabIndex = 34;
            this.gw5.Text = "5";
            this.gw5.UseVisualStyleBackColor = true;
            // 
            // gw6
            // 
            this.gw6.AutoSize = true;
            this.gw6.Location = new System.Drawing.Point(248, 80);
            this.gw6.Name = "gw6";
            this.gw6.Size = new System.Drawing.Size(38, 16);
            this.gw6.TabIndex = 35;
            this.gw6.Text = "6";
            this.gw6.UseVisualStyleBackColor = true;
            // 
            // gw7
            // 
            this.gw7.AutoSize = true;
            this.gw7.Location = new System.Drawing.Point(288, 80);
            this.gw7.Name = "gw7";
            this.gw7.Size = new System.Drawing.Size(38, 16);
            this.gw7.TabIndex = 36;
            this.gw7.Text = "7";
            this.gw7.UseVisualStyleBackColor = true;
            // 
            // gw8
            // 
            this.gw8.AutoSize = true;
            this.gw8.Location = new System.Drawing.Point(328, 80);
            this.gw8.Name = "gw8";
            this.gw8.Size = new System.Drawing.Size(38, 16);
            this.gw8.TabIndex = 37;
            this.gw8.Text = "8";
            this.gw8.UseVisualStyleBackColor = true;
            // 
            // gw9
            // 
            this.gw9.AutoSize = true;
            this.gw9.Location = new System.Drawing.Point(368, 80);
            this.gw9.Name = "gw9";
            this.gw9.Size = new System.Drawing.Size(38, 16);
            this.gw9.TabIndex = 38;
            this.gw9.Text = "9";
            this.gw9.UseVisualStyleBackColor = true;
            // 
            // gw10
            // 
            this.gw10.AutoSize = true;
            this.gw10.Location = new System.Drawing.Point(408, 80);
            this.gw10.Name = "gw10";
            this.gw10.Size = new System.Drawing.Size(38, 16);
            this.gw10.TabIndex = 39;
            this.gw10.Text = "0";
            this.gw10.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 106);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(200, 12);
            this.label62.TabIndex = 40;
            this.label62.Text = "勾选的数字从该位上去掉。";
            // 
            // DoingInfo
            // 
            this.DoingInfo.AutoSize = true;
            this.DoingInfo.ForeColor = System.Drawing.Color.Red;
            this.DoingInfo.Location = new System.Drawing.Point(6, 126);
            this.DoingInfo.Name = "DoingInfo";
            this.DoingInfo.Size = new System.Drawing.Size(200, 12);
            this.DoingInfo.TabIndex = 41;
            this.DoingInfo.Text = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 144);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(200, 12);
            this.label65.TabIndex = 42;
            this.label65.Text = "大底、筛选和过滤结果见右侧列表。";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(458, 30);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(29, 12);
            this.label68.TabIndex = 43;
            this.label68.Text = "大底";
            // 
            // DaDiList
            // 
            this.DaDiList.ItemHeight = 12;
            this.DaDiList.Location = new System.Drawing.Point(458, 44);
            this.DaDiList.Name = "DaDiList";
            this.DaDiList.Size = new System.Drawing.Size(60, 88);
            this.DaDiList.TabIndex = 44;
            // 
            // ShowDaDiBtn
            // 
            this.ShowDaDiBtn.Location = new System.Drawing.Point(458, 134);
            this.ShowDaDiBtn.Name = "ShowDaDiBtn";
            this.ShowDaDiBtn.Size = new System.Drawing.Size(60, 23);
            this.ShowDaDiBtn.TabIndex = 45;
            this.ShowDaDiBtn.Text = "显示";
            this.ShowDaDiBtn.UseVisualStyleBackColor = true;
            this.ShowDaDiBtn.Click += new System.EventHandler(this.ShowDaDiBtn_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(530, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 12);
            this.label70.TabIndex = 46;
            this.label70.Text = "筛选";
            // 
            // ShaiXuanList
            // 
            this.ShaiXuanList.ItemHeight = 12;
            this.ShaiXuanList.Location = new System.Drawing.Point(530, 44);
            this.ShaiXuanList.Name = "ShaiXuanList";
            this.ShaiXuanList.Size = new System.Drawing.Size(60, 88);
            this.ShaiXuanList.TabIndex = 47;
            // 
            // ShowShaiXuanbtn
            // 
            this.ShowShaiXuanbtn.Location = new System.Drawing.Point(530, 134);
            this.ShowShaiXuanbtn.Name = "ShowShaiXuanbtn";
            this.ShowShaiXuanbtn.Size = new System.Drawing.Size(60, 23);
            this.ShowShaiXuanbtn.TabIndex = 48;
            this.ShowShaiXuanbtn.Text = "显示";
            this.ShowShaiXuanbtn.UseVisualStyleBackColor = true;
            this.ShowShaiXuanbtn.Click += new System.EventHandler(this.ShowShaiXuanbtn_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(602, 30);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(29, 12);
            this.label69.TabIndex = 49;
            this.label69.Text = "过滤";
            // 
            // GuoLuList
            // 
            this.GuoLuList.ItemHeight = 12;
            this.GuoLuList.Location = new System.Drawing.Point(602, 44);
            this.GuoLuList.Name = "GuoLuList";
            this.GuoLuList.Size = new System.Drawing.Size(60, 88);
            this.GuoLuList.TabIndex = 50;
            // 
            // ShowGuoLubtn
            // 
            this.ShowGuoLubtn.Location = new System.Drawing.Point(602, 134);
            this.ShowGuoLubtn.Name = "ShowGuoLubtn";
            this.ShowGuoLubtn.Size = new System.Drawing.Size(60, 23);
            this.ShowGuoLubtn.TabIndex = 51;
            this.ShowGuoLubtn.Text = "显示";
            this.ShowGuoLubtn.UseVisualStyleBackColor = true;
            this.ShowGuoLubtn.Click += new System.EventHandler(this.ShowGuoLubtn_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 15);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(89, 12);
            this.label66.TabIndex = 0;
            this.label66.Text = "下次刷新时间：";
            // 
            // RefreshTime
            // 
            this.RefreshTime.Location = new System.Drawing.Point(100, 12);
            this.RefreshTime.Name = "RefreshTime";
            this.RefreshTime.ReadOnly = true;
            this.RefreshTime.Size = new System.Drawing.Size(150, 21);
            this.RefreshTime.TabIndex = 1;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 45);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(89, 12);
            this.label67.TabIndex = 2;
            this.label67.Text = "延后秒数：";
            // 
            // AddSecond
            // 
            this.AddSecond.Location = new System.Drawing.Point(100, 42);
            this.AddSecond.Name = "AddSecond";
            this.AddSecond.Size = new System.Drawing.Size(150, 21);
            this.AddSecond.TabIndex = 3;
            this.AddSecond.Text = "0";
            // 
            // UpdateAllPlan
            // 
            this.UpdateAllPlan.AutoSize = true;
            this.UpdateAllPlan.Location = new System.Drawing.Point(6, 72);
            this.UpdateAllPlan.Name = "UpdateAllPlan";
            this.UpdateAllPlan.Size = new System.Drawing.Size(96, 16);
            this.UpdateAllPlan.TabIndex = 4;
            this.UpdateAllPlan.Text = "更新所有计划";
            this.UpdateAllPlan.UseVisualStyleBackColor = true;
            // 
            // UpdatePrePlan
            // 
            this.UpdatePrePlan.AutoSize = true;
            this.UpdatePrePlan.Checked = true;
            this.UpdatePrePlan.Location = new System.Drawing.Point(110, 72);
            this.UpdatePrePlan.Name = "UpdatePrePlan";
            this.UpdatePrePlan.Size = new System.Drawing.Size(96, 16);
            this.UpdatePrePlan.TabIndex = 5;
            this.UpdatePrePlan.TabStop = true;
            this.UpdatePrePlan.Text = "更新当前计划";
            this.UpdatePrePlan.UseVisualStyleBackColor = true;
            // 
            // UpdateSetbtn
            // 
            this.UpdateSetbtn.Location = new System.Drawing.Point(174, 100);
            this.UpdateSetbtn.Name = "UpdateSetbtn";
            this.UpdateSetbtn.Size = new System.Drawing.Size(76, 23);
            this.UpdateSetbtn.TabIndex = 6;
            this.UpdateSetbtn.Text = "保存设置";
            this.UpdateSetbtn.UseVisualStyleBackColor = true;
            this.UpdateSetbtn.Click += new System.EventHandler(this.UpdateSetbtn_Click);
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(6, 130);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(244, 21);
            this.textBox45.TabIndex = 7;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dataGridView2);
            this.groupBox5.Location = new System.Drawing.Point(262, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 155);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.Text = "统计一";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(6, 17);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(188, 132);
            this.dataGridView2.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dataGridView3);
            this.groupBox6.Location = new System.Drawing.Point(468, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 155);
            this.groupBox6.TabIndex = 9;
            this.groupBox6.Text = "统计二";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(6, 17);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(188, 132);
            this.dataGridView3.TabIndex = 0;
            // 
            // ResultGroup
            // 
            this.ResultGroup.Controls.Add(this.webBrowser4);
            this.ResultGroup.Controls.Add(this.ResultText);
            this.ResultGroup.Controls.Add(this.MyKaiJiangGridView2);
            this.ResultGroup.Controls.Add(this.GuoLugroup);
            this.ResultGroup.Controls.Add(this.GongShiGridView);
            this.ResultGroup.Controls.Add(this.GongShigroup);
            this.ResultGroup.Location = new System.Drawing.Point(299, 305);
            this.ResultGroup.Name = "ResultGroup";
            this.ResultGroup.Size = new System.Drawing.Size(698, 365);
            this.ResultGroup.TabIndex = 6;
            this.ResultGroup.Text = "后一计划结果";
            // 
            // webBrowser4
            // 
            this.webBrowser4.Location = new System.Drawing.Point(6, 17);
            this.webBrowser4.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser4.Name = "webBrowser4";
            this.webBrowser4.ScrollBarsEnabled = false;
            this.webBrowser4.Size = new System.Drawing.Size(686, 342);
            this.webBrowser4.TabIndex = 0;
            // 
            // ResultText
            // 
            this.ResultText.BackColor = System.Drawing.SystemColors.Window;
            this.ResultText.Location = new System.Drawing.Point(6, 17);
            this.ResultText.Multiline = true;
            this.ResultText.Name = "ResultText";
            this.ResultText.ReadOnly = true;
            this.ResultText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultText.Size = new System.Drawing.Size(686, 342);
            this.ResultText.TabIndex = 1;
            // 
            // MyKaiJiangGridView2
            // 
            this.MyKaiJiangGridView2.AllowUserToAddRows = false;
            this.MyKaiJiangGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyKaiJiangGridView2.Location = new System.Drawing.Point(6, 17);
            this.MyKaiJiangGridView2.Name = "MyKaiJiangGridView2";
            this.MyKaiJiangGridView2.Size = new System.Drawing.Size(200, 342);
            this.MyKaiJiangGridView2.TabIndex = 2;
            this.MyKaiJiangGridView2.Visible = false;
            // 
            // GuoLugroup
            // 
            this.GuoLugroup.Controls.Add(this.ShowNoText);
            this.GuoLugroup.Location = new System.Drawing.Point(212, 17);
            this.GuoLugroup.Name = "GuoLugroup";
            this.GuoLugroup.Size = new System.Drawing.Size(480, 342);
            this.GuoLugroup.TabIndex = 3;
            this.GuoLugroup.Text = "号码";
            this.GuoLugroup.Visible = false;
            // 
            // ShowNoText
            // 
            this.ShowNoText.Location = new System.Drawing.Point(6, 17);
            this.ShowNoText.Multiline = true;
            this.ShowNoText.Name = "ShowNoText";
            this.ShowNoText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ShowNoText.Size = new System.Drawing.Size(468, 319);
            this.ShowNoText.TabIndex = 0;
            // 
            // GongShiGridView
            // 
            this.GongShiGridView.AllowUserToAddRows = false;
            this.GongShiGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GongShiGridView.Location = new System.Drawing.Point(6, 17);
            this.GongShiGridView.Name = "GongShiGridView";
            this.GongShiGridView.ReadOnly = true;
            this.GongShiGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GongShiGridView.Size = new System.Drawing.Size(330, 342);
            this.GongShiGridView.TabIndex = 4;
            this.GongShiGridView.Visible = false;
            this.GongShiGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GongShiGridView_MouseClick);
            this.GongShiGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GongShiGridView_MouseDoubleClick);
            // 
            // GongShigroup
            // 
            this.GongShigroup.Controls.Add(this.label1);
            this.GongShigroup.Controls.Add(this.SouShuoXiangMu);
            this.GongShigroup.Controls.Add(this.label2);
            this.GongShigroup.Controls.Add(this.KaishiQiHao);
            this.GongShigroup.Controls.Add(this.label3);
            this.GongShigroup.Controls.Add(this.JiHuaQiShu);
            this.GongShigroup.Controls.Add(this.label4);
            this.GongShigroup.Controls.Add(this.JiHuaMaShu);
            this.GongShigroup.Controls.Add(this.label5);
            this.GongShigroup.Controls.Add(this.ZhunQueLu);
            this.GongShigroup.Controls.Add(this.label7);
            this.GongShigroup.Controls.Add(this.label6);
            this.GongShigroup.Controls.Add(this.ShouShuoTiaoShu);
            this.GongShigroup.Controls.Add(this.ShouShuoJingDu);
            this.GongShigroup.Controls.Add(this.label9);
            this.GongShigroup.Controls.Add(this.GongShitext);
            this.GongShigroup.Controls.Add(this.KaiShiShouShuobtn);
            this.GongShigroup.Controls.Add(this.ShiYongbtn);
            this.GongShigroup.Location = new System.Drawing.Point(342, 17);
            this.GongShigroup.Name = "GongShigroup";
            this.GongShigroup.Size = new System.Drawing.Size(350, 342);
            this.GongShigroup.TabIndex = 5;
            this.GongShigroup.Text = "公式搜索";
            this.GongShigroup.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "搜索项目：";
            // 
            // SouShuoXiangMu
            // 
            this.SouShuoXiangMu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SouShuoXiangMu.FormattingEnabled = true;
            this.SouShuoXiangMu.Items.AddRange(new object[] {
            "后一",
            "后二",
            "后三",
            "后三合值"});
            this.SouShuoXiangMu.Location = new System.Drawing.Point(90, 22);
            this.SouShuoXiangMu.Name = "SouShuoXiangMu";
            this.SouShuoXiangMu.Size = new System.Drawing.Size(150, 20);
            this.SouShuoXiangMu.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "起始期号：";
            // 
            // KaishiQiHao
            // 
            this.KaishiQiHao.FormattingEnabled = true;
            this.KaishiQiHao.Location = new System.Drawing.Point(90, 52);
            this.KaishiQiHao.Name = "KaishiQiHao";
            this.KaishiQiHao.Size = new System.Drawing.Size(150, 20);
            this.KaishiQiHao.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "计划期数：";
            // 
            // JiHuaQiShu
            // 
            this.JiHuaQiShu.Location = new System.Drawing.Point(90, 82);
            this.JiHuaQiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.JiHuaQiShu.Name = "JiHuaQiShu";
            this.JiHuaQiShu.Size = new System.Drawing.Size(80, 21);
            this.JiHuaQiShu.TabIndex = 5;
            this.JiHuaQiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "计划码数：";
            // 
            // JiHuaMaShu
            // 
            this.JiHuaMaShu.Location = new System.Drawing.Point(90, 112);
            this.JiHuaMaShu.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.JiHuaMaShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.JiHuaMaShu.Name = "JiHuaMaShu";
            this.JiHuaMaShu.Size = new System.Drawing.Size(80, 21);
            this.JiHuaMaShu.TabIndex = 7;
            this.JiHuaMaShu.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "最低准确率：";
            // 
            // ZhunQueLu
            // 
            this.ZhunQueLu.Location = new System.Drawing.Point(90, 142);
            this.ZhunQueLu.Name = "ZhunQueLu";
            this.ZhunQueLu.Size = new System.Drawing.Size(80, 21);
            this.ZhunQueLu.TabIndex = 9;
            this.ZhunQueLu.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(176, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "搜索条数：";
            // 
            // ShouShuoTiaoShu
            // 
            this.ShouShuoTiaoShu.Location = new System.Drawing.Point(90, 172);
            this.ShouShuoTiaoShu.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ShouShuoTiaoShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ShouShuoTiaoShu.Name = "ShouShuoTiaoShu";
            this.ShouShuoTiaoShu.Size = new System.Drawing.Size(80, 21);
            this.ShouShuoTiaoShu.TabIndex = 12;
            this.ShouShuoTiaoShu.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // ShouShuoJingDu
            // 
            this.ShouShuoJingDu.AutoSize = true;
            this.ShouShuoJingDu.Location = new System.Drawing.Point(176, 176);
            this.ShouShuoJingDu.Name = "ShouShuoJingDu";
            this.ShouShuoJingDu.Size = new System.Drawing.Size(11, 12);
            this.ShouShuoJingDu.TabIndex = 13;
            this.ShouShuoJingDu.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "公式：";
            // 
            // GongShitext
            // 
            this.GongShitext.Location = new System.Drawing.Point(90, 202);
            this.GongShitext.Name = "GongShitext";
            this.GongShitext.Size = new System.Drawing.Size(250, 21);
            this.GongShitext.TabIndex = 15;
            // 
            // KaiShiShouShuobtn
            // 
            this.KaiShiShouShuobtn.Location = new System.Drawing.Point(90, 236);
            this.KaiShiShouShuobtn.Name = "KaiShiShouShuobtn";
            this.KaiShiShouShuobtn.Size = new System.Drawing.Size(76, 23);
            this.KaiShiShouShuobtn.TabIndex = 16;
            this.KaiShiShouShuobtn.Text = "开始搜索";
            this.KaiShiShouShuobtn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.KaiShiShouShuobtn, "按设置搜索公式");
            this.KaiShiShouShuobtn.Click += new System.EventHandler(this.KaiShiShouShuobtn_Click);
            // 
            // ShiYongbtn
            // 
            this.ShiYongbtn.Location = new System.Drawing.Point(176, 236);
            this.ShiYongbtn.Name = "ShiYongbtn";
            this.ShiYongbtn.Size = new System.Drawing.Size(76, 23);
            this.ShiYongbtn.TabIndex = 17;
            this.ShiYongbtn.Text = "使用公式";
            this.ShiYongbtn.UseVisualStyleBackColor = true;
            this.MyToolTip.SetToolTip(this.ShiYongbtn, "把选中的公式用到计划中");
            this.ShiYongbtn.Click += new System.EventHandler(this.ShiYongbtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 696);
            this.Controls.Add(this.KaiJiangGongGao);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.KaiJiang);
            this.Controls.Add(this.KaiJiangShiPing);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResultGroup);
            this.Controls.Add(this.MystatusStrip);
            this.Controls.Add(this.MytoolStrip);
            this.Controls.Add(this.MymenuStrip);
            this.MainMenuStrip = this.MymenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重庆时时彩计划软件";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ShouShuoTiaoShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZhunQueLu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JiHuaMaShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JiHuaQiShu)).EndInit();
            this.GongShigroup.ResumeLayout(false);
            this.GongShigroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GongShiGridView)).EndInit();
            this.GuoLugroup.ResumeLayout(false);
            this.GuoLugroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyKaiJiangGridView2)).EndInit();
            this.ResultGroup.ResumeLayout(false);
            this.ResultGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeZhiMaShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeZhiQiShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H3MaShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H3QiShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H2MaShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H2QiShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H1MaShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H1QiShu)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuangGao1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Mytab.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyKaiJiangGridView1)).EndInit();
            this.KaiJiangGongGao.ResumeLayout(false);
            this.KaiJiangGongGao.PerformLayout();
            this.MycontextMenuStrip.ResumeLayout(false);
            this.MystatusStrip.ResumeLayout(false);
            this.MystatusStrip.PerformLayout();
            this.MytoolStrip.ResumeLayout(false);
            this.MytoolStrip.PerformLayout();
            this.MymenuStrip.ResumeLayout(false);
            this.MymenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
