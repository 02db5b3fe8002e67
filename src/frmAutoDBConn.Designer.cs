namespace AutoDBConn
{
    partial class frmAutoDBConn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoDBConn));
            this.tbControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LblDefaultDBConnection = new System.Windows.Forms.Label();
            this.cmbDefaultDBConn = new System.Windows.Forms.ComboBox();
            this.chkFitAll = new System.Windows.Forms.CheckBox();
            this.chkCloseAllViewsExcept1 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkAutoOracleConn = new System.Windows.Forms.CheckBox();
            this.chkORCLWindowsAuth = new System.Windows.Forms.CheckBox();
            this.lblORCLService = new System.Windows.Forms.Label();
            this.TxtORCLService = new System.Windows.Forms.TextBox();
            this.LblORCLHostPort = new System.Windows.Forms.Label();
            this.TxtORCLPort = new System.Windows.Forms.TextBox();
            this.TxtORCLHost = new System.Windows.Forms.TextBox();
            this.LblORCLConnType = new System.Windows.Forms.Label();
            this.cmbConnectionType = new System.Windows.Forms.ComboBox();
            this.TxtORCLPassword = new System.Windows.Forms.MaskedTextBox();
            this.TxtORCLUserName = new System.Windows.Forms.TextBox();
            this.TxtORCLServiceName = new System.Windows.Forms.TextBox();
            this.TxtORCLConnectionName = new System.Windows.Forms.TextBox();
            this.LblORCLPassword = new System.Windows.Forms.Label();
            this.LblORCLUserName = new System.Windows.Forms.Label();
            this.LblORCLServiceName = new System.Windows.Forms.Label();
            this.LblORCLConnName = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkAutoSQLConn = new System.Windows.Forms.CheckBox();
            this.chkSQLWindowsAuth = new System.Windows.Forms.CheckBox();
            this.LblSQLDatabase = new System.Windows.Forms.Label();
            this.TxtSQLDatabase = new System.Windows.Forms.TextBox();
            this.TxtSQLPassword = new System.Windows.Forms.MaskedTextBox();
            this.TxtSQLUserName = new System.Windows.Forms.TextBox();
            this.TxtSQLHostname = new System.Windows.Forms.TextBox();
            this.TxtSQLConnectionName = new System.Windows.Forms.TextBox();
            this.LblSQLPassword = new System.Windows.Forms.Label();
            this.LblSQLUserName = new System.Windows.Forms.Label();
            this.LblSQLHostname = new System.Windows.Forms.Label();
            this.LblSQLConnectionName = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.cmbConfigurations = new System.Windows.Forms.ToolStripComboBox();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtConfFullPath = new System.Windows.Forms.TextBox();
            this.tbControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ToolBar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbControl
            // 
            this.tbControl.Controls.Add(this.tabPage1);
            this.tbControl.Controls.Add(this.tabPage2);
            this.tbControl.Controls.Add(this.tabPage3);
            this.tbControl.Location = new System.Drawing.Point(5, 27);
            this.tbControl.Margin = new System.Windows.Forms.Padding(2);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(349, 265);
            this.tbControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LblDefaultDBConnection);
            this.tabPage1.Controls.Add(this.cmbDefaultDBConn);
            this.tabPage1.Controls.Add(this.chkFitAll);
            this.tabPage1.Controls.Add(this.chkCloseAllViewsExcept1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(341, 239);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Options";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LblDefaultDBConnection
            // 
            this.LblDefaultDBConnection.AutoSize = true;
            this.LblDefaultDBConnection.Location = new System.Drawing.Point(7, 124);
            this.LblDefaultDBConnection.Name = "LblDefaultDBConnection";
            this.LblDefaultDBConnection.Size = new System.Drawing.Size(150, 13);
            this.LblDefaultDBConnection.TabIndex = 3;
            this.LblDefaultDBConnection.Text = "Default Database Connection:";
            // 
            // cmbDefaultDBConn
            // 
            this.cmbDefaultDBConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDBConn.FormattingEnabled = true;
            this.cmbDefaultDBConn.Items.AddRange(new object[] {
            "Oracle Spatial",
            "SQL Server"});
            this.cmbDefaultDBConn.Location = new System.Drawing.Point(163, 121);
            this.cmbDefaultDBConn.Name = "cmbDefaultDBConn";
            this.cmbDefaultDBConn.Size = new System.Drawing.Size(154, 21);
            this.cmbDefaultDBConn.TabIndex = 3;
            this.cmbDefaultDBConn.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultDBConn_SelectedIndexChanged);
            // 
            // chkFitAll
            // 
            this.chkFitAll.AutoSize = true;
            this.chkFitAll.Location = new System.Drawing.Point(10, 76);
            this.chkFitAll.Name = "chkFitAll";
            this.chkFitAll.Size = new System.Drawing.Size(248, 17);
            this.chkFitAll.TabIndex = 2;
            this.chkFitAll.Text = "Automatically Fit View when opening design file";
            this.chkFitAll.UseVisualStyleBackColor = true;
            this.chkFitAll.CheckedChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // chkCloseAllViewsExcept1
            // 
            this.chkCloseAllViewsExcept1.AutoSize = true;
            this.chkCloseAllViewsExcept1.Location = new System.Drawing.Point(10, 34);
            this.chkCloseAllViewsExcept1.Name = "chkCloseAllViewsExcept1";
            this.chkCloseAllViewsExcept1.Size = new System.Drawing.Size(273, 17);
            this.chkCloseAllViewsExcept1.TabIndex = 1;
            this.chkCloseAllViewsExcept1.Text = "Close All Views, except View #1 on opening Session";
            this.chkCloseAllViewsExcept1.UseVisualStyleBackColor = true;
            this.chkCloseAllViewsExcept1.CheckedChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkAutoOracleConn);
            this.tabPage2.Controls.Add(this.chkORCLWindowsAuth);
            this.tabPage2.Controls.Add(this.lblORCLService);
            this.tabPage2.Controls.Add(this.TxtORCLService);
            this.tabPage2.Controls.Add(this.LblORCLHostPort);
            this.tabPage2.Controls.Add(this.TxtORCLPort);
            this.tabPage2.Controls.Add(this.TxtORCLHost);
            this.tabPage2.Controls.Add(this.LblORCLConnType);
            this.tabPage2.Controls.Add(this.cmbConnectionType);
            this.tabPage2.Controls.Add(this.TxtORCLPassword);
            this.tabPage2.Controls.Add(this.TxtORCLUserName);
            this.tabPage2.Controls.Add(this.TxtORCLServiceName);
            this.tabPage2.Controls.Add(this.TxtORCLConnectionName);
            this.tabPage2.Controls.Add(this.LblORCLPassword);
            this.tabPage2.Controls.Add(this.LblORCLUserName);
            this.tabPage2.Controls.Add(this.LblORCLServiceName);
            this.tabPage2.Controls.Add(this.LblORCLConnName);
            this.tabPage2.Controls.Add(this.lblPort);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(341, 239);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Oracle Spatial";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkAutoOracleConn
            // 
            this.chkAutoOracleConn.AutoSize = true;
            this.chkAutoOracleConn.Location = new System.Drawing.Point(7, 216);
            this.chkAutoOracleConn.Name = "chkAutoOracleConn";
            this.chkAutoOracleConn.Size = new System.Drawing.Size(177, 17);
            this.chkAutoOracleConn.TabIndex = 7;
            this.chkAutoOracleConn.Text = "Automatically connect at startup";
            this.chkAutoOracleConn.UseVisualStyleBackColor = true;
            this.chkAutoOracleConn.CheckedChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // chkORCLWindowsAuth
            // 
            this.chkORCLWindowsAuth.AutoSize = true;
            this.chkORCLWindowsAuth.Location = new System.Drawing.Point(109, 193);
            this.chkORCLWindowsAuth.Name = "chkORCLWindowsAuth";
            this.chkORCLWindowsAuth.Size = new System.Drawing.Size(217, 17);
            this.chkORCLWindowsAuth.TabIndex = 6;
            this.chkORCLWindowsAuth.Text = "User Windows Integrated Authentication";
            this.chkORCLWindowsAuth.UseVisualStyleBackColor = true;
            this.chkORCLWindowsAuth.CheckedChanged += new System.EventHandler(this.chkORCLWindowsAuth_CheckedChanged_1);
            // 
            // lblORCLService
            // 
            this.lblORCLService.AutoSize = true;
            this.lblORCLService.Location = new System.Drawing.Point(4, 90);
            this.lblORCLService.Name = "lblORCLService";
            this.lblORCLService.Size = new System.Drawing.Size(46, 13);
            this.lblORCLService.TabIndex = 16;
            this.lblORCLService.Text = "Service:";
            // 
            // TxtORCLService
            // 
            this.TxtORCLService.Location = new System.Drawing.Point(109, 87);
            this.TxtORCLService.Name = "TxtORCLService";
            this.TxtORCLService.Size = new System.Drawing.Size(217, 20);
            this.TxtORCLService.TabIndex = 17;
            this.TxtORCLService.Text = "Your Service";
            this.TxtORCLService.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // LblORCLHostPort
            // 
            this.LblORCLHostPort.AutoSize = true;
            this.LblORCLHostPort.Location = new System.Drawing.Point(4, 64);
            this.LblORCLHostPort.Name = "LblORCLHostPort";
            this.LblORCLHostPort.Size = new System.Drawing.Size(51, 13);
            this.LblORCLHostPort.TabIndex = 13;
            this.LblORCLHostPort.Text = "Host:Port";
            // 
            // TxtORCLPort
            // 
            this.TxtORCLPort.Location = new System.Drawing.Point(289, 61);
            this.TxtORCLPort.Name = "TxtORCLPort";
            this.TxtORCLPort.Size = new System.Drawing.Size(37, 20);
            this.TxtORCLPort.TabIndex = 15;
            this.TxtORCLPort.Text = "1521";
            this.TxtORCLPort.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtORCLHost
            // 
            this.TxtORCLHost.Location = new System.Drawing.Point(109, 61);
            this.TxtORCLHost.Name = "TxtORCLHost";
            this.TxtORCLHost.Size = new System.Drawing.Size(174, 20);
            this.TxtORCLHost.TabIndex = 14;
            this.TxtORCLHost.Text = "Oracle Hostname";
            this.TxtORCLHost.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // LblORCLConnType
            // 
            this.LblORCLConnType.AutoSize = true;
            this.LblORCLConnType.Location = new System.Drawing.Point(4, 37);
            this.LblORCLConnType.Name = "LblORCLConnType";
            this.LblORCLConnType.Size = new System.Drawing.Size(91, 13);
            this.LblORCLConnType.TabIndex = 11;
            this.LblORCLConnType.Text = "Connection Type:";
            // 
            // cmbConnectionType
            // 
            this.cmbConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnectionType.FormattingEnabled = true;
            this.cmbConnectionType.Items.AddRange(new object[] {
            "Oracle Connect Descriptor",
            "Oracle Service Name"});
            this.cmbConnectionType.Location = new System.Drawing.Point(109, 34);
            this.cmbConnectionType.Name = "cmbConnectionType";
            this.cmbConnectionType.Size = new System.Drawing.Size(217, 21);
            this.cmbConnectionType.TabIndex = 12;
            this.cmbConnectionType.SelectedIndexChanged += new System.EventHandler(this.cmbConnectionType_SelectedIndexChanged);
            // 
            // TxtORCLPassword
            // 
            this.TxtORCLPassword.Location = new System.Drawing.Point(109, 165);
            this.TxtORCLPassword.Name = "TxtORCLPassword";
            this.TxtORCLPassword.Size = new System.Drawing.Size(217, 20);
            this.TxtORCLPassword.TabIndex = 5;
            this.TxtORCLPassword.Text = "Your Password";
            this.TxtORCLPassword.UseSystemPasswordChar = true;
            this.TxtORCLPassword.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtORCLUserName
            // 
            this.TxtORCLUserName.Location = new System.Drawing.Point(109, 139);
            this.TxtORCLUserName.Name = "TxtORCLUserName";
            this.TxtORCLUserName.Size = new System.Drawing.Size(217, 20);
            this.TxtORCLUserName.TabIndex = 3;
            this.TxtORCLUserName.Text = "Your User Name";
            this.TxtORCLUserName.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtORCLServiceName
            // 
            this.TxtORCLServiceName.Location = new System.Drawing.Point(109, 113);
            this.TxtORCLServiceName.Name = "TxtORCLServiceName";
            this.TxtORCLServiceName.Size = new System.Drawing.Size(217, 20);
            this.TxtORCLServiceName.TabIndex = 1;
            this.TxtORCLServiceName.Text = "Your Service Name";
            this.TxtORCLServiceName.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtORCLConnectionName
            // 
            this.TxtORCLConnectionName.Location = new System.Drawing.Point(109, 7);
            this.TxtORCLConnectionName.Name = "TxtORCLConnectionName";
            this.TxtORCLConnectionName.Size = new System.Drawing.Size(217, 20);
            this.TxtORCLConnectionName.TabIndex = 10;
            this.TxtORCLConnectionName.Text = "Your Oracle Connection Name";
            this.TxtORCLConnectionName.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // LblORCLPassword
            // 
            this.LblORCLPassword.AutoSize = true;
            this.LblORCLPassword.Location = new System.Drawing.Point(4, 172);
            this.LblORCLPassword.Name = "LblORCLPassword";
            this.LblORCLPassword.Size = new System.Drawing.Size(56, 13);
            this.LblORCLPassword.TabIndex = 4;
            this.LblORCLPassword.Text = "Password:";
            // 
            // LblORCLUserName
            // 
            this.LblORCLUserName.AutoSize = true;
            this.LblORCLUserName.Location = new System.Drawing.Point(4, 146);
            this.LblORCLUserName.Name = "LblORCLUserName";
            this.LblORCLUserName.Size = new System.Drawing.Size(63, 13);
            this.LblORCLUserName.TabIndex = 2;
            this.LblORCLUserName.Text = "User Name:";
            // 
            // LblORCLServiceName
            // 
            this.LblORCLServiceName.AutoSize = true;
            this.LblORCLServiceName.Location = new System.Drawing.Point(4, 116);
            this.LblORCLServiceName.Name = "LblORCLServiceName";
            this.LblORCLServiceName.Size = new System.Drawing.Size(77, 13);
            this.LblORCLServiceName.TabIndex = 0;
            this.LblORCLServiceName.Text = "Service Name:";
            // 
            // LblORCLConnName
            // 
            this.LblORCLConnName.AutoSize = true;
            this.LblORCLConnName.Location = new System.Drawing.Point(4, 11);
            this.LblORCLConnName.Name = "LblORCLConnName";
            this.LblORCLConnName.Size = new System.Drawing.Size(95, 13);
            this.LblORCLConnName.TabIndex = 9;
            this.LblORCLConnName.Text = "Connection Name:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.Location = new System.Drawing.Point(282, 63);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(10, 13);
            this.lblPort.TabIndex = 17;
            this.lblPort.Text = ":";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkAutoSQLConn);
            this.tabPage3.Controls.Add(this.chkSQLWindowsAuth);
            this.tabPage3.Controls.Add(this.LblSQLDatabase);
            this.tabPage3.Controls.Add(this.TxtSQLDatabase);
            this.tabPage3.Controls.Add(this.TxtSQLPassword);
            this.tabPage3.Controls.Add(this.TxtSQLUserName);
            this.tabPage3.Controls.Add(this.TxtSQLHostname);
            this.tabPage3.Controls.Add(this.TxtSQLConnectionName);
            this.tabPage3.Controls.Add(this.LblSQLPassword);
            this.tabPage3.Controls.Add(this.LblSQLUserName);
            this.tabPage3.Controls.Add(this.LblSQLHostname);
            this.tabPage3.Controls.Add(this.LblSQLConnectionName);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(341, 239);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "SQL Server Spatial";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chkAutoSQLConn
            // 
            this.chkAutoSQLConn.AutoSize = true;
            this.chkAutoSQLConn.Location = new System.Drawing.Point(10, 160);
            this.chkAutoSQLConn.Name = "chkAutoSQLConn";
            this.chkAutoSQLConn.Size = new System.Drawing.Size(177, 17);
            this.chkAutoSQLConn.TabIndex = 11;
            this.chkAutoSQLConn.Text = "Automatically connect at startup";
            this.chkAutoSQLConn.UseVisualStyleBackColor = true;
            this.chkAutoSQLConn.CheckedChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // chkSQLWindowsAuth
            // 
            this.chkSQLWindowsAuth.AutoSize = true;
            this.chkSQLWindowsAuth.Location = new System.Drawing.Point(109, 137);
            this.chkSQLWindowsAuth.Name = "chkSQLWindowsAuth";
            this.chkSQLWindowsAuth.Size = new System.Drawing.Size(217, 17);
            this.chkSQLWindowsAuth.TabIndex = 10;
            this.chkSQLWindowsAuth.Text = "User Windows Integrated Authentication";
            this.chkSQLWindowsAuth.UseVisualStyleBackColor = true;
            this.chkSQLWindowsAuth.CheckedChanged += new System.EventHandler(this.chkSQLWindowsAuth_CheckedChanged_1);
            // 
            // LblSQLDatabase
            // 
            this.LblSQLDatabase.AutoSize = true;
            this.LblSQLDatabase.Location = new System.Drawing.Point(7, 65);
            this.LblSQLDatabase.Name = "LblSQLDatabase";
            this.LblSQLDatabase.Size = new System.Drawing.Size(56, 13);
            this.LblSQLDatabase.TabIndex = 4;
            this.LblSQLDatabase.Text = "Database:";
            // 
            // TxtSQLDatabase
            // 
            this.TxtSQLDatabase.Location = new System.Drawing.Point(109, 61);
            this.TxtSQLDatabase.Name = "TxtSQLDatabase";
            this.TxtSQLDatabase.Size = new System.Drawing.Size(217, 20);
            this.TxtSQLDatabase.TabIndex = 5;
            this.TxtSQLDatabase.Text = "SQL Database";
            this.TxtSQLDatabase.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtSQLPassword
            // 
            this.TxtSQLPassword.Location = new System.Drawing.Point(109, 111);
            this.TxtSQLPassword.Name = "TxtSQLPassword";
            this.TxtSQLPassword.Size = new System.Drawing.Size(217, 20);
            this.TxtSQLPassword.TabIndex = 9;
            this.TxtSQLPassword.Text = "Your SQL Password";
            this.TxtSQLPassword.UseSystemPasswordChar = true;
            this.TxtSQLPassword.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtSQLUserName
            // 
            this.TxtSQLUserName.Location = new System.Drawing.Point(109, 86);
            this.TxtSQLUserName.Name = "TxtSQLUserName";
            this.TxtSQLUserName.Size = new System.Drawing.Size(217, 20);
            this.TxtSQLUserName.TabIndex = 7;
            this.TxtSQLUserName.Text = "SQL User name";
            this.TxtSQLUserName.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtSQLHostname
            // 
            this.TxtSQLHostname.Location = new System.Drawing.Point(109, 36);
            this.TxtSQLHostname.Name = "TxtSQLHostname";
            this.TxtSQLHostname.Size = new System.Drawing.Size(217, 20);
            this.TxtSQLHostname.TabIndex = 3;
            this.TxtSQLHostname.Text = "SQL Hostname";
            this.TxtSQLHostname.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // TxtSQLConnectionName
            // 
            this.TxtSQLConnectionName.Location = new System.Drawing.Point(109, 11);
            this.TxtSQLConnectionName.Name = "TxtSQLConnectionName";
            this.TxtSQLConnectionName.Size = new System.Drawing.Size(217, 20);
            this.TxtSQLConnectionName.TabIndex = 1;
            this.TxtSQLConnectionName.Text = "Your SQL Server Connection Name";
            this.TxtSQLConnectionName.TextChanged += new System.EventHandler(this.Parameters_Changed);
            // 
            // LblSQLPassword
            // 
            this.LblSQLPassword.AutoSize = true;
            this.LblSQLPassword.Location = new System.Drawing.Point(7, 115);
            this.LblSQLPassword.Name = "LblSQLPassword";
            this.LblSQLPassword.Size = new System.Drawing.Size(56, 13);
            this.LblSQLPassword.TabIndex = 8;
            this.LblSQLPassword.Text = "Password:";
            // 
            // LblSQLUserName
            // 
            this.LblSQLUserName.AutoSize = true;
            this.LblSQLUserName.Location = new System.Drawing.Point(7, 90);
            this.LblSQLUserName.Name = "LblSQLUserName";
            this.LblSQLUserName.Size = new System.Drawing.Size(63, 13);
            this.LblSQLUserName.TabIndex = 6;
            this.LblSQLUserName.Text = "User Name:";
            // 
            // LblSQLHostname
            // 
            this.LblSQLHostname.AutoSize = true;
            this.LblSQLHostname.Location = new System.Drawing.Point(7, 40);
            this.LblSQLHostname.Name = "LblSQLHostname";
            this.LblSQLHostname.Size = new System.Drawing.Size(58, 13);
            this.LblSQLHostname.TabIndex = 2;
            this.LblSQLHostname.Text = "Hostname:";
            // 
            // LblSQLConnectionName
            // 
            this.LblSQLConnectionName.AutoSize = true;
            this.LblSQLConnectionName.Location = new System.Drawing.Point(7, 15);
            this.LblSQLConnectionName.Name = "LblSQLConnectionName";
            this.LblSQLConnectionName.Size = new System.Drawing.Size(95, 13);
            this.LblSQLConnectionName.TabIndex = 0;
            this.LblSQLConnectionName.Text = "Connection Name:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBar,
            this.StatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 403);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(355, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusBar
            // 
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(0, 17);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(276, 371);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ToolBar
            // 
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbConfigurations,
            this.btnNew,
            this.btnDel,
            this.toolStripSeparator1,
            this.btnOpen,
            this.btnSave});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(355, 25);
            this.ToolBar.TabIndex = 0;
            this.ToolBar.Text = "toolStrip1";
            // 
            // cmbConfigurations
            // 
            this.cmbConfigurations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfigurations.DropDownWidth = 150;
            this.cmbConfigurations.Name = "cmbConfigurations";
            this.cmbConfigurations.Size = new System.Drawing.Size(230, 25);
            this.cmbConfigurations.SelectedIndexChanged += new System.EventHandler(this.cmbConfigurations_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(23, 22);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(23, 22);
            this.btnDel.Text = "Delete";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(23, 22);
            this.btnOpen.Text = "&Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtConfFullPath);
            this.groupBox1.Location = new System.Drawing.Point(5, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(349, 71);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuration File Location:";
            // 
            // TxtConfFullPath
            // 
            this.TxtConfFullPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtConfFullPath.Location = new System.Drawing.Point(3, 16);
            this.TxtConfFullPath.Multiline = true;
            this.TxtConfFullPath.Name = "TxtConfFullPath";
            this.TxtConfFullPath.ReadOnly = true;
            this.TxtConfFullPath.Size = new System.Drawing.Size(343, 52);
            this.TxtConfFullPath.TabIndex = 0;
            // 
            // frmAutoDBConn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 425);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ToolBar);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tbControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAutoDBConn";
            this.Text = ".:: AutoDBConn ::.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAutoDBConn_FormClosed);
            this.Load += new System.EventHandler(this.frmAutoDBConn_Load);
            this.tbControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.CheckBox chkCloseAllViewsExcept1;
        private System.Windows.Forms.Label LblDefaultDBConnection;
        public System.Windows.Forms.ComboBox cmbDefaultDBConn;
        public System.Windows.Forms.CheckBox chkFitAll;
        public System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel StatusBar;
        private System.Windows.Forms.Label LblORCLPassword;
        private System.Windows.Forms.Label LblORCLUserName;
        private System.Windows.Forms.Label LblORCLServiceName;
        private System.Windows.Forms.Label LblORCLConnName;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.MaskedTextBox TxtORCLPassword;
        public System.Windows.Forms.TextBox TxtORCLUserName;
        public System.Windows.Forms.TextBox TxtORCLServiceName;
        public System.Windows.Forms.TextBox TxtORCLConnectionName;
        public System.Windows.Forms.MaskedTextBox TxtSQLPassword;
        public System.Windows.Forms.TextBox TxtSQLUserName;
        public System.Windows.Forms.TextBox TxtSQLHostname;
        public System.Windows.Forms.TextBox TxtSQLConnectionName;
        private System.Windows.Forms.Label LblSQLPassword;
        private System.Windows.Forms.Label LblSQLUserName;
        private System.Windows.Forms.Label LblSQLHostname;
        private System.Windows.Forms.Label LblSQLConnectionName;
        private System.Windows.Forms.Label LblSQLDatabase;
        public System.Windows.Forms.TextBox TxtSQLDatabase;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox TxtConfFullPath;
        public System.Windows.Forms.ToolStripComboBox cmbConfigurations;
        public System.Windows.Forms.TabControl tbControl;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblORCLService;
        public System.Windows.Forms.TextBox TxtORCLService;
        private System.Windows.Forms.Label LblORCLHostPort;
        public System.Windows.Forms.TextBox TxtORCLPort;
        public System.Windows.Forms.TextBox TxtORCLHost;
        private System.Windows.Forms.Label LblORCLConnType;
        public System.Windows.Forms.ComboBox cmbConnectionType;
        private System.Windows.Forms.Label lblPort;
        public System.Windows.Forms.CheckBox chkORCLWindowsAuth;
        public System.Windows.Forms.CheckBox chkAutoOracleConn;
        public System.Windows.Forms.CheckBox chkAutoSQLConn;
        public System.Windows.Forms.CheckBox chkSQLWindowsAuth;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
    }
}
