namespace FendaTro
{
    partial class FrmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.SettingsTabBox = new System.Windows.Forms.TabControl();
            this.ConnectionTab = new System.Windows.Forms.TabPage();
            this.CmbMaxConnectionRetries = new System.Windows.Forms.ComboBox();
            this.LblMaxRetries = new System.Windows.Forms.Label();
            this.LblServerPort = new System.Windows.Forms.Label();
            this.LblServerAddress = new System.Windows.Forms.Label();
            this.TxtServerPort = new System.Windows.Forms.TextBox();
            this.TxtServerAddress = new System.Windows.Forms.TextBox();
            this.PreferencesTab = new System.Windows.Forms.TabPage();
            this.GroupGeneralPreferences = new System.Windows.Forms.GroupBox();
            this.ChkClientDownload = new System.Windows.Forms.CheckBox();
            this.ChkClientUpdate = new System.Windows.Forms.CheckBox();
            this.ChkPMSound = new System.Windows.Forms.CheckBox();
            this.ChkChatSound = new System.Windows.Forms.CheckBox();
            this.GroupChatroomPreferences = new System.Windows.Forms.GroupBox();
            this.ChkTextChatBubble = new System.Windows.Forms.CheckBox();
            this.ChkIndicators = new System.Windows.Forms.CheckBox();
            this.ChkShowObNotifications = new System.Windows.Forms.CheckBox();
            this.ChkEnterExit = new System.Windows.Forms.CheckBox();
            this.ChkAutoEnter = new System.Windows.Forms.CheckBox();
            this.ChkPMStatus = new System.Windows.Forms.CheckBox();
            this.TxtPMCustomMessage = new System.Windows.Forms.TextBox();
            this.IgnoreTab = new System.Windows.Forms.TabPage();
            this.ButtonAddIgnoredUser = new System.Windows.Forms.Button();
            this.ButtonRemoveIgnoredUser = new System.Windows.Forms.Button();
            this.LstIgnoredUsers = new System.Windows.Forms.ListBox();
            this.ThemeTab = new System.Windows.Forms.TabPage();
            this.ButtonApplyTheme = new System.Windows.Forms.Button();
            this.panelThemes = new System.Windows.Forms.Panel();
            this.MiscBox = new System.Windows.Forms.GroupBox();
            this.LblBannerBorder = new System.Windows.Forms.Label();
            this.TxtBannerBorder = new System.Windows.Forms.TextBox();
            this.ButtonBannerBorder = new System.Windows.Forms.Button();
            this.FontBox = new System.Windows.Forms.GroupBox();
            this.ButtonHook = new System.Windows.Forms.Button();
            this.TxtHookForeColor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonHighlight = new System.Windows.Forms.Button();
            this.TxtHighlightForeColor = new System.Windows.Forms.TextBox();
            this.LblHighlightFont = new System.Windows.Forms.Label();
            this.ButtonSpecial = new System.Windows.Forms.Button();
            this.TxtSpecialForeColor = new System.Windows.Forms.TextBox();
            this.LblSpecialFont = new System.Windows.Forms.Label();
            this.ButtonLog = new System.Windows.Forms.Button();
            this.TxtLogForeColor = new System.Windows.Forms.TextBox();
            this.LblLogFont = new System.Windows.Forms.Label();
            this.ButtonServer = new System.Windows.Forms.Button();
            this.TxtServerForeColor = new System.Windows.Forms.TextBox();
            this.LblServerFont = new System.Windows.Forms.Label();
            this.ButtonPremium = new System.Windows.Forms.Button();
            this.TxtPremiumUserForeColor = new System.Windows.Forms.TextBox();
            this.LblPremiumUserFont = new System.Windows.Forms.Label();
            this.ButtonIgnoredUser = new System.Windows.Forms.Button();
            this.TxtIgnoredUserForeColor = new System.Windows.Forms.TextBox();
            this.LblIgnoredUserFont = new System.Windows.Forms.Label();
            this.ButtonRemoteUser = new System.Windows.Forms.Button();
            this.TxtRemoteUserForeColor = new System.Windows.Forms.TextBox();
            this.LblRemoteUserFont = new System.Windows.Forms.Label();
            this.ButtonLocalUser = new System.Windows.Forms.Button();
            this.TxtLocalUserForeColor = new System.Windows.Forms.TextBox();
            this.LblLocalUserFont = new System.Windows.Forms.Label();
            this.ButtonLabelLinksFont = new System.Windows.Forms.Button();
            this.TxtLabelLinksForeColor = new System.Windows.Forms.TextBox();
            this.LblLinkLabelFont = new System.Windows.Forms.Label();
            this.ButtonLabelsFont = new System.Windows.Forms.Button();
            this.TxtLabelForeColor = new System.Windows.Forms.TextBox();
            this.LblLabelsFont = new System.Windows.Forms.Label();
            this.ButtonChatPing = new System.Windows.Forms.Button();
            this.TxtChatPingForeColor = new System.Windows.Forms.TextBox();
            this.LblChatPingFont = new System.Windows.Forms.Label();
            this.ButtonChatHoverFont = new System.Windows.Forms.Button();
            this.TxtChatHoverForeColor = new System.Windows.Forms.TextBox();
            this.LblChatHoverFont = new System.Windows.Forms.Label();
            this.ButtonChatLinksFont = new System.Windows.Forms.Button();
            this.TxtChatLinksForeColor = new System.Windows.Forms.TextBox();
            this.LblChatLinkFont = new System.Windows.Forms.Label();
            this.ButtonToolTipFont = new System.Windows.Forms.Button();
            this.TxtToolTipForeColor = new System.Windows.Forms.TextBox();
            this.LblToolTipFont = new System.Windows.Forms.Label();
            this.ButtonInputFont = new System.Windows.Forms.Button();
            this.TxtInputForeColor = new System.Windows.Forms.TextBox();
            this.LblInputFont = new System.Windows.Forms.Label();
            this.ButtonButtonFont = new System.Windows.Forms.Button();
            this.TxtButtonForeColor = new System.Windows.Forms.TextBox();
            this.LblButtonFont = new System.Windows.Forms.Label();
            this.ButtonOtherListFont = new System.Windows.Forms.Button();
            this.ButtonRoomListFont = new System.Windows.Forms.Button();
            this.TxtOtherListForeColor = new System.Windows.Forms.TextBox();
            this.LblChatFont = new System.Windows.Forms.Label();
            this.LblOtherListFont = new System.Windows.Forms.Label();
            this.TxtRoomListForeColor = new System.Windows.Forms.TextBox();
            this.ButtonBannerFont = new System.Windows.Forms.Button();
            this.LblRoomListFont = new System.Windows.Forms.Label();
            this.TxtChatForeColor = new System.Windows.Forms.TextBox();
            this.TxtBannerForeColor = new System.Windows.Forms.TextBox();
            this.ButtonChatFont = new System.Windows.Forms.Button();
            this.LblBannerFont = new System.Windows.Forms.Label();
            this.LblBannerNameFont = new System.Windows.Forms.Label();
            this.TxtBannerNameForeColor = new System.Windows.Forms.TextBox();
            this.ButtonBannerName = new System.Windows.Forms.Button();
            this.LblChatJoinFont = new System.Windows.Forms.Label();
            this.TxtChatJoinForeColor = new System.Windows.Forms.TextBox();
            this.ButtonChatJoin = new System.Windows.Forms.Button();
            this.BGBox = new System.Windows.Forms.GroupBox();
            this.ButtonToolTip = new System.Windows.Forms.Button();
            this.TxtToolTipBackColor = new System.Windows.Forms.TextBox();
            this.lblToolTip = new System.Windows.Forms.Label();
            this.ButtonInput = new System.Windows.Forms.Button();
            this.TxtInputBackColor = new System.Windows.Forms.TextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.ButtonButton = new System.Windows.Forms.Button();
            this.TxtButtonBackColor = new System.Windows.Forms.TextBox();
            this.LblButton = new System.Windows.Forms.Label();
            this.ButtonOtherList = new System.Windows.Forms.Button();
            this.ButtonBanner = new System.Windows.Forms.Button();
            this.TxtOtherListBackColor = new System.Windows.Forms.TextBox();
            this.LblPrimary = new System.Windows.Forms.Label();
            this.LblOtherList = new System.Windows.Forms.Label();
            this.TxtBannerBackColor = new System.Windows.Forms.TextBox();
            this.ButtonSecondary = new System.Windows.Forms.Button();
            this.LblBanner = new System.Windows.Forms.Label();
            this.TxtPrimaryBackColor = new System.Windows.Forms.TextBox();
            this.TxtSecondaryBackColor = new System.Windows.Forms.TextBox();
            this.ButtonMain = new System.Windows.Forms.Button();
            this.LblSecondary = new System.Windows.Forms.Label();
            this.LblRoomListBackcolor = new System.Windows.Forms.Label();
            this.TxtRoomListBackColor = new System.Windows.Forms.TextBox();
            this.ButtonRoomList = new System.Windows.Forms.Button();
            this.LblChatWindow = new System.Windows.Forms.Label();
            this.TxtChatWindowBackColor = new System.Windows.Forms.TextBox();
            this.ButtonChatWindow = new System.Windows.Forms.Button();
            this.ComboPresets = new System.Windows.Forms.ComboBox();
            this.LblPresets = new System.Windows.Forms.Label();
            this.AboutTab = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.SmallLogo = new System.Windows.Forms.PictureBox();
            this.TabImages = new System.Windows.Forms.ImageList(this.components);
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LblVersion = new System.Windows.Forms.Label();
            this.PanelSeparator = new System.Windows.Forms.Panel();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.SettingsTabBox.SuspendLayout();
            this.ConnectionTab.SuspendLayout();
            this.PreferencesTab.SuspendLayout();
            this.GroupGeneralPreferences.SuspendLayout();
            this.GroupChatroomPreferences.SuspendLayout();
            this.IgnoreTab.SuspendLayout();
            this.ThemeTab.SuspendLayout();
            this.panelThemes.SuspendLayout();
            this.MiscBox.SuspendLayout();
            this.FontBox.SuspendLayout();
            this.BGBox.SuspendLayout();
            this.AboutTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmallLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsTabBox
            // 
            this.SettingsTabBox.Controls.Add(this.ConnectionTab);
            this.SettingsTabBox.Controls.Add(this.PreferencesTab);
            this.SettingsTabBox.Controls.Add(this.IgnoreTab);
            this.SettingsTabBox.Controls.Add(this.ThemeTab);
            this.SettingsTabBox.Controls.Add(this.AboutTab);
            this.SettingsTabBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsTabBox.ImageList = this.TabImages;
            this.SettingsTabBox.Location = new System.Drawing.Point(12, 12);
            this.SettingsTabBox.Multiline = true;
            this.SettingsTabBox.Name = "SettingsTabBox";
            this.SettingsTabBox.SelectedIndex = 0;
            this.SettingsTabBox.Size = new System.Drawing.Size(534, 421);
            this.SettingsTabBox.TabIndex = 12;
            this.SettingsTabBox.Selected += new System.Windows.Forms.TabControlEventHandler(this.SettingsTabBox_Selected);
            // 
            // ConnectionTab
            // 
            this.ConnectionTab.Controls.Add(this.CmbMaxConnectionRetries);
            this.ConnectionTab.Controls.Add(this.LblMaxRetries);
            this.ConnectionTab.Controls.Add(this.LblServerPort);
            this.ConnectionTab.Controls.Add(this.LblServerAddress);
            this.ConnectionTab.Controls.Add(this.TxtServerPort);
            this.ConnectionTab.Controls.Add(this.TxtServerAddress);
            this.ConnectionTab.ImageIndex = 0;
            this.ConnectionTab.Location = new System.Drawing.Point(4, 31);
            this.ConnectionTab.Name = "ConnectionTab";
            this.ConnectionTab.Padding = new System.Windows.Forms.Padding(3);
            this.ConnectionTab.Size = new System.Drawing.Size(526, 386);
            this.ConnectionTab.TabIndex = 0;
            this.ConnectionTab.Text = "Connection";
            this.ConnectionTab.UseVisualStyleBackColor = true;
            // 
            // CmbMaxConnectionRetries
            // 
            this.CmbMaxConnectionRetries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMaxConnectionRetries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbMaxConnectionRetries.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbMaxConnectionRetries.FormattingEnabled = true;
            this.CmbMaxConnectionRetries.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.CmbMaxConnectionRetries.Location = new System.Drawing.Point(309, 33);
            this.CmbMaxConnectionRetries.Margin = new System.Windows.Forms.Padding(4);
            this.CmbMaxConnectionRetries.MaxLength = 2;
            this.CmbMaxConnectionRetries.Name = "CmbMaxConnectionRetries";
            this.CmbMaxConnectionRetries.Size = new System.Drawing.Size(210, 29);
            this.CmbMaxConnectionRetries.TabIndex = 17;
            // 
            // LblMaxRetries
            // 
            this.LblMaxRetries.AutoSize = true;
            this.LblMaxRetries.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaxRetries.Location = new System.Drawing.Point(305, 8);
            this.LblMaxRetries.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblMaxRetries.Name = "LblMaxRetries";
            this.LblMaxRetries.Size = new System.Drawing.Size(191, 21);
            this.LblMaxRetries.TabIndex = 16;
            this.LblMaxRetries.Text = "Max Connection Retries";
            // 
            // LblServerPort
            // 
            this.LblServerPort.AutoSize = true;
            this.LblServerPort.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblServerPort.Location = new System.Drawing.Point(181, 8);
            this.LblServerPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblServerPort.Name = "LblServerPort";
            this.LblServerPort.Size = new System.Drawing.Size(95, 21);
            this.LblServerPort.TabIndex = 15;
            this.LblServerPort.Text = "Server Port";
            // 
            // LblServerAddress
            // 
            this.LblServerAddress.AutoSize = true;
            this.LblServerAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblServerAddress.Location = new System.Drawing.Point(9, 8);
            this.LblServerAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblServerAddress.Name = "LblServerAddress";
            this.LblServerAddress.Size = new System.Drawing.Size(123, 21);
            this.LblServerAddress.TabIndex = 14;
            this.LblServerAddress.Text = "Server Address";
            // 
            // TxtServerPort
            // 
            this.TxtServerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtServerPort.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtServerPort.Location = new System.Drawing.Point(185, 33);
            this.TxtServerPort.Margin = new System.Windows.Forms.Padding(4);
            this.TxtServerPort.MaxLength = 5;
            this.TxtServerPort.Name = "TxtServerPort";
            this.TxtServerPort.Size = new System.Drawing.Size(116, 29);
            this.TxtServerPort.TabIndex = 13;
            this.TxtServerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtServerAddress
            // 
            this.TxtServerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtServerAddress.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtServerAddress.Location = new System.Drawing.Point(13, 33);
            this.TxtServerAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TxtServerAddress.Name = "TxtServerAddress";
            this.TxtServerAddress.Size = new System.Drawing.Size(164, 29);
            this.TxtServerAddress.TabIndex = 12;
            this.TxtServerAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PreferencesTab
            // 
            this.PreferencesTab.Controls.Add(this.GroupGeneralPreferences);
            this.PreferencesTab.Controls.Add(this.GroupChatroomPreferences);
            this.PreferencesTab.Controls.Add(this.ChkPMStatus);
            this.PreferencesTab.Controls.Add(this.TxtPMCustomMessage);
            this.PreferencesTab.ImageIndex = 1;
            this.PreferencesTab.Location = new System.Drawing.Point(4, 31);
            this.PreferencesTab.Name = "PreferencesTab";
            this.PreferencesTab.Padding = new System.Windows.Forms.Padding(3);
            this.PreferencesTab.Size = new System.Drawing.Size(526, 386);
            this.PreferencesTab.TabIndex = 1;
            this.PreferencesTab.Text = "Preferences";
            this.PreferencesTab.UseVisualStyleBackColor = true;
            // 
            // GroupGeneralPreferences
            // 
            this.GroupGeneralPreferences.Controls.Add(this.ChkClientDownload);
            this.GroupGeneralPreferences.Controls.Add(this.ChkClientUpdate);
            this.GroupGeneralPreferences.Controls.Add(this.ChkPMSound);
            this.GroupGeneralPreferences.Controls.Add(this.ChkChatSound);
            this.GroupGeneralPreferences.Location = new System.Drawing.Point(6, 6);
            this.GroupGeneralPreferences.Name = "GroupGeneralPreferences";
            this.GroupGeneralPreferences.Size = new System.Drawing.Size(258, 305);
            this.GroupGeneralPreferences.TabIndex = 24;
            this.GroupGeneralPreferences.TabStop = false;
            this.GroupGeneralPreferences.Text = "General Preferences";
            // 
            // ChkClientDownload
            // 
            this.ChkClientDownload.AutoSize = true;
            this.ChkClientDownload.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkClientDownload.Location = new System.Drawing.Point(6, 105);
            this.ChkClientDownload.Name = "ChkClientDownload";
            this.ChkClientDownload.Size = new System.Drawing.Size(224, 25);
            this.ChkClientDownload.TabIndex = 26;
            this.ChkClientDownload.Text = "Download available updates";
            this.ChkClientDownload.UseVisualStyleBackColor = true;
            // 
            // ChkClientUpdate
            // 
            this.ChkClientUpdate.AutoSize = true;
            this.ChkClientUpdate.Checked = true;
            this.ChkClientUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkClientUpdate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkClientUpdate.Location = new System.Drawing.Point(6, 78);
            this.ChkClientUpdate.Name = "ChkClientUpdate";
            this.ChkClientUpdate.Size = new System.Drawing.Size(195, 25);
            this.ChkClientUpdate.TabIndex = 25;
            this.ChkClientUpdate.Text = "Check for client updates";
            this.ChkClientUpdate.UseVisualStyleBackColor = true;
            // 
            // ChkPMSound
            // 
            this.ChkPMSound.AutoSize = true;
            this.ChkPMSound.Checked = true;
            this.ChkPMSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPMSound.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPMSound.Location = new System.Drawing.Point(6, 51);
            this.ChkPMSound.Name = "ChkPMSound";
            this.ChkPMSound.Size = new System.Drawing.Size(180, 25);
            this.ChkPMSound.TabIndex = 8;
            this.ChkPMSound.Text = "Play unread IM sound";
            this.ChkPMSound.UseVisualStyleBackColor = true;
            // 
            // ChkChatSound
            // 
            this.ChkChatSound.AutoSize = true;
            this.ChkChatSound.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkChatSound.Location = new System.Drawing.Point(6, 24);
            this.ChkChatSound.Name = "ChkChatSound";
            this.ChkChatSound.Size = new System.Drawing.Size(223, 25);
            this.ChkChatSound.TabIndex = 7;
            this.ChkChatSound.Text = "Play unread message sound";
            this.ChkChatSound.UseVisualStyleBackColor = true;
            // 
            // GroupChatroomPreferences
            // 
            this.GroupChatroomPreferences.Controls.Add(this.ChkTextChatBubble);
            this.GroupChatroomPreferences.Controls.Add(this.ChkIndicators);
            this.GroupChatroomPreferences.Controls.Add(this.ChkShowObNotifications);
            this.GroupChatroomPreferences.Controls.Add(this.ChkEnterExit);
            this.GroupChatroomPreferences.Controls.Add(this.ChkAutoEnter);
            this.GroupChatroomPreferences.Location = new System.Drawing.Point(270, 6);
            this.GroupChatroomPreferences.Name = "GroupChatroomPreferences";
            this.GroupChatroomPreferences.Size = new System.Drawing.Size(249, 305);
            this.GroupChatroomPreferences.TabIndex = 23;
            this.GroupChatroomPreferences.TabStop = false;
            this.GroupChatroomPreferences.Text = "Chatroom Preferences";
            // 
            // ChkTextChatBubble
            // 
            this.ChkTextChatBubble.AutoSize = true;
            this.ChkTextChatBubble.Checked = true;
            this.ChkTextChatBubble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkTextChatBubble.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkTextChatBubble.Location = new System.Drawing.Point(6, 132);
            this.ChkTextChatBubble.Name = "ChkTextChatBubble";
            this.ChkTextChatBubble.Size = new System.Drawing.Size(189, 25);
            this.ChkTextChatBubble.TabIndex = 8;
            this.ChkTextChatBubble.Text = "Show text chat bubbles";
            this.ChkTextChatBubble.UseVisualStyleBackColor = true;
            // 
            // ChkIndicators
            // 
            this.ChkIndicators.AutoSize = true;
            this.ChkIndicators.Checked = true;
            this.ChkIndicators.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkIndicators.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkIndicators.Location = new System.Drawing.Point(6, 105);
            this.ChkIndicators.Name = "ChkIndicators";
            this.ChkIndicators.Size = new System.Drawing.Size(188, 25);
            this.ChkIndicators.TabIndex = 7;
            this.ChkIndicators.Text = "Show typing indicators";
            this.ChkIndicators.UseVisualStyleBackColor = true;
            this.ChkIndicators.CheckedChanged += new System.EventHandler(this.ChkIndicators_CheckedChanged);
            // 
            // ChkShowObNotifications
            // 
            this.ChkShowObNotifications.AutoSize = true;
            this.ChkShowObNotifications.Checked = true;
            this.ChkShowObNotifications.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkShowObNotifications.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowObNotifications.Location = new System.Drawing.Point(6, 78);
            this.ChkShowObNotifications.Name = "ChkShowObNotifications";
            this.ChkShowObNotifications.Size = new System.Drawing.Size(230, 25);
            this.ChkShowObNotifications.TabIndex = 6;
            this.ChkShowObNotifications.Text = "Show observing notifications";
            this.ChkShowObNotifications.UseVisualStyleBackColor = true;
            // 
            // ChkEnterExit
            // 
            this.ChkEnterExit.AutoSize = true;
            this.ChkEnterExit.Checked = true;
            this.ChkEnterExit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkEnterExit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkEnterExit.Location = new System.Drawing.Point(6, 51);
            this.ChkEnterExit.Name = "ChkEnterExit";
            this.ChkEnterExit.Size = new System.Drawing.Size(227, 25);
            this.ChkEnterExit.TabIndex = 5;
            this.ChkEnterExit.Text = "Show enter/exit notifications";
            this.ChkEnterExit.UseVisualStyleBackColor = true;
            // 
            // ChkAutoEnter
            // 
            this.ChkAutoEnter.AutoSize = true;
            this.ChkAutoEnter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAutoEnter.Location = new System.Drawing.Point(6, 24);
            this.ChkAutoEnter.Name = "ChkAutoEnter";
            this.ChkAutoEnter.Size = new System.Drawing.Size(235, 25);
            this.ChkAutoEnter.TabIndex = 4;
            this.ChkAutoEnter.Text = "Automatically enter chatroom";
            this.ChkAutoEnter.UseVisualStyleBackColor = true;
            // 
            // ChkPMStatus
            // 
            this.ChkPMStatus.AutoSize = true;
            this.ChkPMStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPMStatus.Location = new System.Drawing.Point(6, 317);
            this.ChkPMStatus.Name = "ChkPMStatus";
            this.ChkPMStatus.Size = new System.Drawing.Size(377, 25);
            this.ChkPMStatus.TabIndex = 7;
            this.ChkPMStatus.Text = "Reject instant messages with the following reason:";
            this.ChkPMStatus.UseVisualStyleBackColor = true;
            this.ChkPMStatus.CheckedChanged += new System.EventHandler(this.chkPMStatus_CheckedChanged);
            // 
            // TxtPMCustomMessage
            // 
            this.TxtPMCustomMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPMCustomMessage.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPMCustomMessage.Location = new System.Drawing.Point(3, 348);
            this.TxtPMCustomMessage.Name = "TxtPMCustomMessage";
            this.TxtPMCustomMessage.Size = new System.Drawing.Size(516, 33);
            this.TxtPMCustomMessage.TabIndex = 23;
            this.TxtPMCustomMessage.Text = "I am not accepting instant messages at this time.";
            // 
            // IgnoreTab
            // 
            this.IgnoreTab.Controls.Add(this.ButtonAddIgnoredUser);
            this.IgnoreTab.Controls.Add(this.ButtonRemoveIgnoredUser);
            this.IgnoreTab.Controls.Add(this.LstIgnoredUsers);
            this.IgnoreTab.ImageIndex = 2;
            this.IgnoreTab.Location = new System.Drawing.Point(4, 31);
            this.IgnoreTab.Name = "IgnoreTab";
            this.IgnoreTab.Size = new System.Drawing.Size(526, 386);
            this.IgnoreTab.TabIndex = 4;
            this.IgnoreTab.Text = "Ignores";
            this.IgnoreTab.UseVisualStyleBackColor = true;
            // 
            // ButtonAddIgnoredUser
            // 
            this.ButtonAddIgnoredUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAddIgnoredUser.Location = new System.Drawing.Point(185, 129);
            this.ButtonAddIgnoredUser.Name = "ButtonAddIgnoredUser";
            this.ButtonAddIgnoredUser.Size = new System.Drawing.Size(160, 39);
            this.ButtonAddIgnoredUser.TabIndex = 24;
            this.ButtonAddIgnoredUser.Text = "Ignore User";
            this.ButtonAddIgnoredUser.UseVisualStyleBackColor = true;
            this.ButtonAddIgnoredUser.Click += new System.EventHandler(this.ButtonAddIgnoredUser_Click);
            // 
            // ButtonRemoveIgnoredUser
            // 
            this.ButtonRemoveIgnoredUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoveIgnoredUser.Location = new System.Drawing.Point(351, 129);
            this.ButtonRemoveIgnoredUser.Name = "ButtonRemoveIgnoredUser";
            this.ButtonRemoveIgnoredUser.Size = new System.Drawing.Size(160, 39);
            this.ButtonRemoveIgnoredUser.TabIndex = 23;
            this.ButtonRemoveIgnoredUser.Text = "Unignore User";
            this.ButtonRemoveIgnoredUser.UseVisualStyleBackColor = true;
            this.ButtonRemoveIgnoredUser.Click += new System.EventHandler(this.ButtonRemoveIgnoredUser_Click);
            // 
            // LstIgnoredUsers
            // 
            this.LstIgnoredUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LstIgnoredUsers.FormattingEnabled = true;
            this.LstIgnoredUsers.ItemHeight = 21;
            this.LstIgnoredUsers.Location = new System.Drawing.Point(16, 14);
            this.LstIgnoredUsers.Name = "LstIgnoredUsers";
            this.LstIgnoredUsers.Size = new System.Drawing.Size(495, 107);
            this.LstIgnoredUsers.TabIndex = 22;
            // 
            // ThemeTab
            // 
            this.ThemeTab.Controls.Add(this.ButtonApplyTheme);
            this.ThemeTab.Controls.Add(this.panelThemes);
            this.ThemeTab.ImageIndex = 3;
            this.ThemeTab.Location = new System.Drawing.Point(4, 31);
            this.ThemeTab.Name = "ThemeTab";
            this.ThemeTab.Padding = new System.Windows.Forms.Padding(3);
            this.ThemeTab.Size = new System.Drawing.Size(526, 386);
            this.ThemeTab.TabIndex = 3;
            this.ThemeTab.Text = "Themes";
            this.ThemeTab.UseVisualStyleBackColor = true;
            // 
            // ButtonApplyTheme
            // 
            this.ButtonApplyTheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonApplyTheme.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonApplyTheme.Location = new System.Drawing.Point(324, 338);
            this.ButtonApplyTheme.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonApplyTheme.Name = "ButtonApplyTheme";
            this.ButtonApplyTheme.Size = new System.Drawing.Size(195, 41);
            this.ButtonApplyTheme.TabIndex = 63;
            this.ButtonApplyTheme.Text = "Apply Custom Theme";
            this.ButtonApplyTheme.UseVisualStyleBackColor = true;
            this.ButtonApplyTheme.Click += new System.EventHandler(this.ButtonApplyTheme_Click);
            // 
            // panelThemes
            // 
            this.panelThemes.AutoScroll = true;
            this.panelThemes.AutoScrollMinSize = new System.Drawing.Size(0, 390);
            this.panelThemes.Controls.Add(this.MiscBox);
            this.panelThemes.Controls.Add(this.FontBox);
            this.panelThemes.Controls.Add(this.BGBox);
            this.panelThemes.Controls.Add(this.ComboPresets);
            this.panelThemes.Controls.Add(this.LblPresets);
            this.panelThemes.Location = new System.Drawing.Point(6, 6);
            this.panelThemes.Name = "panelThemes";
            this.panelThemes.Size = new System.Drawing.Size(513, 325);
            this.panelThemes.TabIndex = 25;
            // 
            // MiscBox
            // 
            this.MiscBox.Controls.Add(this.LblBannerBorder);
            this.MiscBox.Controls.Add(this.TxtBannerBorder);
            this.MiscBox.Controls.Add(this.ButtonBannerBorder);
            this.MiscBox.Location = new System.Drawing.Point(3, 822);
            this.MiscBox.Name = "MiscBox";
            this.MiscBox.Size = new System.Drawing.Size(490, 89);
            this.MiscBox.TabIndex = 77;
            this.MiscBox.TabStop = false;
            this.MiscBox.Text = "Miscellaneous Colors";
            // 
            // LblBannerBorder
            // 
            this.LblBannerBorder.AutoSize = true;
            this.LblBannerBorder.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBannerBorder.Location = new System.Drawing.Point(12, 25);
            this.LblBannerBorder.Name = "LblBannerBorder";
            this.LblBannerBorder.Size = new System.Drawing.Size(104, 20);
            this.LblBannerBorder.TabIndex = 42;
            this.LblBannerBorder.Text = "Banner Border";
            // 
            // TxtBannerBorder
            // 
            this.TxtBannerBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBannerBorder.Location = new System.Drawing.Point(15, 45);
            this.TxtBannerBorder.Name = "TxtBannerBorder";
            this.TxtBannerBorder.Size = new System.Drawing.Size(104, 29);
            this.TxtBannerBorder.TabIndex = 43;
            this.TxtBannerBorder.Text = "#2E3440";
            this.TxtBannerBorder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonBannerBorder
            // 
            this.ButtonBannerBorder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBannerBorder.Location = new System.Drawing.Point(125, 45);
            this.ButtonBannerBorder.Name = "ButtonBannerBorder";
            this.ButtonBannerBorder.Size = new System.Drawing.Size(32, 29);
            this.ButtonBannerBorder.TabIndex = 45;
            this.ButtonBannerBorder.Text = "...";
            this.ButtonBannerBorder.UseVisualStyleBackColor = true;
            this.ButtonBannerBorder.Click += new System.EventHandler(this.ButtonBannerBorder_Click);
            // 
            // FontBox
            // 
            this.FontBox.Controls.Add(this.ButtonHook);
            this.FontBox.Controls.Add(this.TxtHookForeColor);
            this.FontBox.Controls.Add(this.label1);
            this.FontBox.Controls.Add(this.ButtonHighlight);
            this.FontBox.Controls.Add(this.TxtHighlightForeColor);
            this.FontBox.Controls.Add(this.LblHighlightFont);
            this.FontBox.Controls.Add(this.ButtonSpecial);
            this.FontBox.Controls.Add(this.TxtSpecialForeColor);
            this.FontBox.Controls.Add(this.LblSpecialFont);
            this.FontBox.Controls.Add(this.ButtonLog);
            this.FontBox.Controls.Add(this.TxtLogForeColor);
            this.FontBox.Controls.Add(this.LblLogFont);
            this.FontBox.Controls.Add(this.ButtonServer);
            this.FontBox.Controls.Add(this.TxtServerForeColor);
            this.FontBox.Controls.Add(this.LblServerFont);
            this.FontBox.Controls.Add(this.ButtonPremium);
            this.FontBox.Controls.Add(this.TxtPremiumUserForeColor);
            this.FontBox.Controls.Add(this.LblPremiumUserFont);
            this.FontBox.Controls.Add(this.ButtonIgnoredUser);
            this.FontBox.Controls.Add(this.TxtIgnoredUserForeColor);
            this.FontBox.Controls.Add(this.LblIgnoredUserFont);
            this.FontBox.Controls.Add(this.ButtonRemoteUser);
            this.FontBox.Controls.Add(this.TxtRemoteUserForeColor);
            this.FontBox.Controls.Add(this.LblRemoteUserFont);
            this.FontBox.Controls.Add(this.ButtonLocalUser);
            this.FontBox.Controls.Add(this.TxtLocalUserForeColor);
            this.FontBox.Controls.Add(this.LblLocalUserFont);
            this.FontBox.Controls.Add(this.ButtonLabelLinksFont);
            this.FontBox.Controls.Add(this.TxtLabelLinksForeColor);
            this.FontBox.Controls.Add(this.LblLinkLabelFont);
            this.FontBox.Controls.Add(this.ButtonLabelsFont);
            this.FontBox.Controls.Add(this.TxtLabelForeColor);
            this.FontBox.Controls.Add(this.LblLabelsFont);
            this.FontBox.Controls.Add(this.ButtonChatPing);
            this.FontBox.Controls.Add(this.TxtChatPingForeColor);
            this.FontBox.Controls.Add(this.LblChatPingFont);
            this.FontBox.Controls.Add(this.ButtonChatHoverFont);
            this.FontBox.Controls.Add(this.TxtChatHoverForeColor);
            this.FontBox.Controls.Add(this.LblChatHoverFont);
            this.FontBox.Controls.Add(this.ButtonChatLinksFont);
            this.FontBox.Controls.Add(this.TxtChatLinksForeColor);
            this.FontBox.Controls.Add(this.LblChatLinkFont);
            this.FontBox.Controls.Add(this.ButtonToolTipFont);
            this.FontBox.Controls.Add(this.TxtToolTipForeColor);
            this.FontBox.Controls.Add(this.LblToolTipFont);
            this.FontBox.Controls.Add(this.ButtonInputFont);
            this.FontBox.Controls.Add(this.TxtInputForeColor);
            this.FontBox.Controls.Add(this.LblInputFont);
            this.FontBox.Controls.Add(this.ButtonButtonFont);
            this.FontBox.Controls.Add(this.TxtButtonForeColor);
            this.FontBox.Controls.Add(this.LblButtonFont);
            this.FontBox.Controls.Add(this.ButtonOtherListFont);
            this.FontBox.Controls.Add(this.ButtonRoomListFont);
            this.FontBox.Controls.Add(this.TxtOtherListForeColor);
            this.FontBox.Controls.Add(this.LblChatFont);
            this.FontBox.Controls.Add(this.LblOtherListFont);
            this.FontBox.Controls.Add(this.TxtRoomListForeColor);
            this.FontBox.Controls.Add(this.ButtonBannerFont);
            this.FontBox.Controls.Add(this.LblRoomListFont);
            this.FontBox.Controls.Add(this.TxtChatForeColor);
            this.FontBox.Controls.Add(this.TxtBannerForeColor);
            this.FontBox.Controls.Add(this.ButtonChatFont);
            this.FontBox.Controls.Add(this.LblBannerFont);
            this.FontBox.Controls.Add(this.LblBannerNameFont);
            this.FontBox.Controls.Add(this.TxtBannerNameForeColor);
            this.FontBox.Controls.Add(this.ButtonBannerName);
            this.FontBox.Controls.Add(this.LblChatJoinFont);
            this.FontBox.Controls.Add(this.TxtChatJoinForeColor);
            this.FontBox.Controls.Add(this.ButtonChatJoin);
            this.FontBox.Location = new System.Drawing.Point(3, 283);
            this.FontBox.Name = "FontBox";
            this.FontBox.Size = new System.Drawing.Size(490, 533);
            this.FontBox.TabIndex = 76;
            this.FontBox.TabStop = false;
            this.FontBox.Text = "Text Colors";
            // 
            // ButtonHook
            // 
            this.ButtonHook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHook.Location = new System.Drawing.Point(284, 494);
            this.ButtonHook.Name = "ButtonHook";
            this.ButtonHook.Size = new System.Drawing.Size(32, 29);
            this.ButtonHook.TabIndex = 129;
            this.ButtonHook.Text = "...";
            this.ButtonHook.UseVisualStyleBackColor = true;
            this.ButtonHook.Click += new System.EventHandler(this.ButtonHook_Click);
            // 
            // TxtHookForeColor
            // 
            this.TxtHookForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtHookForeColor.Location = new System.Drawing.Point(174, 494);
            this.TxtHookForeColor.Name = "TxtHookForeColor";
            this.TxtHookForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtHookForeColor.TabIndex = 128;
            this.TxtHookForeColor.Text = "#5E81AC";
            this.TxtHookForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(171, 473);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.TabIndex = 127;
            this.label1.Text = "Hook";
            // 
            // ButtonHighlight
            // 
            this.ButtonHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHighlight.Location = new System.Drawing.Point(123, 492);
            this.ButtonHighlight.Name = "ButtonHighlight";
            this.ButtonHighlight.Size = new System.Drawing.Size(32, 29);
            this.ButtonHighlight.TabIndex = 126;
            this.ButtonHighlight.Text = "...";
            this.ButtonHighlight.UseVisualStyleBackColor = true;
            this.ButtonHighlight.Click += new System.EventHandler(this.ButtonHighlight_Click);
            // 
            // TxtHighlightForeColor
            // 
            this.TxtHighlightForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtHighlightForeColor.Location = new System.Drawing.Point(13, 492);
            this.TxtHighlightForeColor.Name = "TxtHighlightForeColor";
            this.TxtHighlightForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtHighlightForeColor.TabIndex = 125;
            this.TxtHighlightForeColor.Text = "#2E3440";
            this.TxtHighlightForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblHighlightFont
            // 
            this.LblHighlightFont.AutoSize = true;
            this.LblHighlightFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHighlightFont.Location = new System.Drawing.Point(10, 471);
            this.LblHighlightFont.Name = "LblHighlightFont";
            this.LblHighlightFont.Size = new System.Drawing.Size(71, 20);
            this.LblHighlightFont.TabIndex = 124;
            this.LblHighlightFont.Text = "Highlight";
            // 
            // ButtonSpecial
            // 
            this.ButtonSpecial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSpecial.Location = new System.Drawing.Point(445, 429);
            this.ButtonSpecial.Name = "ButtonSpecial";
            this.ButtonSpecial.Size = new System.Drawing.Size(32, 29);
            this.ButtonSpecial.TabIndex = 123;
            this.ButtonSpecial.Text = "...";
            this.ButtonSpecial.UseVisualStyleBackColor = true;
            this.ButtonSpecial.Click += new System.EventHandler(this.ButtonSpecial_Click);
            // 
            // TxtSpecialForeColor
            // 
            this.TxtSpecialForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSpecialForeColor.Location = new System.Drawing.Point(335, 429);
            this.TxtSpecialForeColor.Name = "TxtSpecialForeColor";
            this.TxtSpecialForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtSpecialForeColor.TabIndex = 122;
            this.TxtSpecialForeColor.Text = "#A3BE8C";
            this.TxtSpecialForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblSpecialFont
            // 
            this.LblSpecialFont.AutoSize = true;
            this.LblSpecialFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSpecialFont.Location = new System.Drawing.Point(332, 408);
            this.LblSpecialFont.Name = "LblSpecialFont";
            this.LblSpecialFont.Size = new System.Drawing.Size(57, 20);
            this.LblSpecialFont.TabIndex = 121;
            this.LblSpecialFont.Text = "Special";
            // 
            // ButtonLog
            // 
            this.ButtonLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLog.Location = new System.Drawing.Point(284, 429);
            this.ButtonLog.Name = "ButtonLog";
            this.ButtonLog.Size = new System.Drawing.Size(32, 29);
            this.ButtonLog.TabIndex = 120;
            this.ButtonLog.Text = "...";
            this.ButtonLog.UseVisualStyleBackColor = true;
            this.ButtonLog.Click += new System.EventHandler(this.ButtonLog_Click);
            // 
            // TxtLogForeColor
            // 
            this.TxtLogForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLogForeColor.Location = new System.Drawing.Point(174, 429);
            this.TxtLogForeColor.Name = "TxtLogForeColor";
            this.TxtLogForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtLogForeColor.TabIndex = 119;
            this.TxtLogForeColor.Text = "#A3BE8C";
            this.TxtLogForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblLogFont
            // 
            this.LblLogFont.AutoSize = true;
            this.LblLogFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLogFont.Location = new System.Drawing.Point(171, 408);
            this.LblLogFont.Name = "LblLogFont";
            this.LblLogFont.Size = new System.Drawing.Size(34, 20);
            this.LblLogFont.TabIndex = 118;
            this.LblLogFont.Text = "Log";
            // 
            // ButtonServer
            // 
            this.ButtonServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonServer.Location = new System.Drawing.Point(124, 429);
            this.ButtonServer.Name = "ButtonServer";
            this.ButtonServer.Size = new System.Drawing.Size(32, 29);
            this.ButtonServer.TabIndex = 117;
            this.ButtonServer.Text = "...";
            this.ButtonServer.UseVisualStyleBackColor = true;
            this.ButtonServer.Click += new System.EventHandler(this.ButtonServer_Click);
            // 
            // TxtServerForeColor
            // 
            this.TxtServerForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtServerForeColor.Location = new System.Drawing.Point(14, 429);
            this.TxtServerForeColor.Name = "TxtServerForeColor";
            this.TxtServerForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtServerForeColor.TabIndex = 116;
            this.TxtServerForeColor.Text = "#A3BE8C";
            this.TxtServerForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblServerFont
            // 
            this.LblServerFont.AutoSize = true;
            this.LblServerFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblServerFont.Location = new System.Drawing.Point(11, 408);
            this.LblServerFont.Name = "LblServerFont";
            this.LblServerFont.Size = new System.Drawing.Size(50, 20);
            this.LblServerFont.TabIndex = 115;
            this.LblServerFont.Text = "Server";
            // 
            // ButtonPremium
            // 
            this.ButtonPremium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPremium.Location = new System.Drawing.Point(446, 365);
            this.ButtonPremium.Name = "ButtonPremium";
            this.ButtonPremium.Size = new System.Drawing.Size(32, 29);
            this.ButtonPremium.TabIndex = 114;
            this.ButtonPremium.Text = "...";
            this.ButtonPremium.UseVisualStyleBackColor = true;
            this.ButtonPremium.Click += new System.EventHandler(this.ButtonPremium_Click);
            // 
            // TxtPremiumUserForeColor
            // 
            this.TxtPremiumUserForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPremiumUserForeColor.Location = new System.Drawing.Point(336, 365);
            this.TxtPremiumUserForeColor.Name = "TxtPremiumUserForeColor";
            this.TxtPremiumUserForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtPremiumUserForeColor.TabIndex = 113;
            this.TxtPremiumUserForeColor.Text = "#D08770";
            this.TxtPremiumUserForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblPremiumUserFont
            // 
            this.LblPremiumUserFont.AutoSize = true;
            this.LblPremiumUserFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPremiumUserFont.Location = new System.Drawing.Point(333, 344);
            this.LblPremiumUserFont.Name = "LblPremiumUserFont";
            this.LblPremiumUserFont.Size = new System.Drawing.Size(101, 20);
            this.LblPremiumUserFont.TabIndex = 112;
            this.LblPremiumUserFont.Text = "Premium User";
            // 
            // ButtonIgnoredUser
            // 
            this.ButtonIgnoredUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonIgnoredUser.Location = new System.Drawing.Point(285, 365);
            this.ButtonIgnoredUser.Name = "ButtonIgnoredUser";
            this.ButtonIgnoredUser.Size = new System.Drawing.Size(32, 29);
            this.ButtonIgnoredUser.TabIndex = 111;
            this.ButtonIgnoredUser.Text = "...";
            this.ButtonIgnoredUser.UseVisualStyleBackColor = true;
            this.ButtonIgnoredUser.Click += new System.EventHandler(this.ButtonIgnoredUser_Click);
            // 
            // TxtIgnoredUserForeColor
            // 
            this.TxtIgnoredUserForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtIgnoredUserForeColor.Location = new System.Drawing.Point(175, 365);
            this.TxtIgnoredUserForeColor.Name = "TxtIgnoredUserForeColor";
            this.TxtIgnoredUserForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtIgnoredUserForeColor.TabIndex = 110;
            this.TxtIgnoredUserForeColor.Text = "#BF616A";
            this.TxtIgnoredUserForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblIgnoredUserFont
            // 
            this.LblIgnoredUserFont.AutoSize = true;
            this.LblIgnoredUserFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIgnoredUserFont.Location = new System.Drawing.Point(172, 344);
            this.LblIgnoredUserFont.Name = "LblIgnoredUserFont";
            this.LblIgnoredUserFont.Size = new System.Drawing.Size(94, 20);
            this.LblIgnoredUserFont.TabIndex = 109;
            this.LblIgnoredUserFont.Text = "Ignored User";
            // 
            // ButtonRemoteUser
            // 
            this.ButtonRemoteUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRemoteUser.Location = new System.Drawing.Point(125, 365);
            this.ButtonRemoteUser.Name = "ButtonRemoteUser";
            this.ButtonRemoteUser.Size = new System.Drawing.Size(32, 29);
            this.ButtonRemoteUser.TabIndex = 108;
            this.ButtonRemoteUser.Text = "...";
            this.ButtonRemoteUser.UseVisualStyleBackColor = true;
            this.ButtonRemoteUser.Click += new System.EventHandler(this.ButtonRemoteUser_Click);
            // 
            // TxtRemoteUserForeColor
            // 
            this.TxtRemoteUserForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRemoteUserForeColor.Location = new System.Drawing.Point(15, 365);
            this.TxtRemoteUserForeColor.Name = "TxtRemoteUserForeColor";
            this.TxtRemoteUserForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtRemoteUserForeColor.TabIndex = 107;
            this.TxtRemoteUserForeColor.Text = "#E5E9F0";
            this.TxtRemoteUserForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblRemoteUserFont
            // 
            this.LblRemoteUserFont.AutoSize = true;
            this.LblRemoteUserFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRemoteUserFont.Location = new System.Drawing.Point(12, 344);
            this.LblRemoteUserFont.Name = "LblRemoteUserFont";
            this.LblRemoteUserFont.Size = new System.Drawing.Size(94, 20);
            this.LblRemoteUserFont.TabIndex = 106;
            this.LblRemoteUserFont.Text = "Remote User";
            // 
            // ButtonLocalUser
            // 
            this.ButtonLocalUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLocalUser.Location = new System.Drawing.Point(446, 300);
            this.ButtonLocalUser.Name = "ButtonLocalUser";
            this.ButtonLocalUser.Size = new System.Drawing.Size(32, 29);
            this.ButtonLocalUser.TabIndex = 105;
            this.ButtonLocalUser.Text = "...";
            this.ButtonLocalUser.UseVisualStyleBackColor = true;
            this.ButtonLocalUser.Click += new System.EventHandler(this.ButtonLocalUser_Click);
            // 
            // TxtLocalUserForeColor
            // 
            this.TxtLocalUserForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLocalUserForeColor.Location = new System.Drawing.Point(336, 300);
            this.TxtLocalUserForeColor.Name = "TxtLocalUserForeColor";
            this.TxtLocalUserForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtLocalUserForeColor.TabIndex = 104;
            this.TxtLocalUserForeColor.Text = "#5E81AC";
            this.TxtLocalUserForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblLocalUserFont
            // 
            this.LblLocalUserFont.AutoSize = true;
            this.LblLocalUserFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLocalUserFont.Location = new System.Drawing.Point(333, 279);
            this.LblLocalUserFont.Name = "LblLocalUserFont";
            this.LblLocalUserFont.Size = new System.Drawing.Size(77, 20);
            this.LblLocalUserFont.TabIndex = 103;
            this.LblLocalUserFont.Text = "Local User";
            // 
            // ButtonLabelLinksFont
            // 
            this.ButtonLabelLinksFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLabelLinksFont.Location = new System.Drawing.Point(285, 300);
            this.ButtonLabelLinksFont.Name = "ButtonLabelLinksFont";
            this.ButtonLabelLinksFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonLabelLinksFont.TabIndex = 102;
            this.ButtonLabelLinksFont.Text = "...";
            this.ButtonLabelLinksFont.UseVisualStyleBackColor = true;
            this.ButtonLabelLinksFont.Click += new System.EventHandler(this.ButtonLabelLinksFont_Click);
            // 
            // TxtLabelLinksForeColor
            // 
            this.TxtLabelLinksForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLabelLinksForeColor.Location = new System.Drawing.Point(175, 300);
            this.TxtLabelLinksForeColor.Name = "TxtLabelLinksForeColor";
            this.TxtLabelLinksForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtLabelLinksForeColor.TabIndex = 101;
            this.TxtLabelLinksForeColor.Text = "#81A1C1";
            this.TxtLabelLinksForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblLinkLabelFont
            // 
            this.LblLinkLabelFont.AutoSize = true;
            this.LblLinkLabelFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLinkLabelFont.Location = new System.Drawing.Point(172, 279);
            this.LblLinkLabelFont.Name = "LblLinkLabelFont";
            this.LblLinkLabelFont.Size = new System.Drawing.Size(81, 20);
            this.LblLinkLabelFont.TabIndex = 100;
            this.LblLinkLabelFont.Text = "Label Links";
            // 
            // ButtonLabelsFont
            // 
            this.ButtonLabelsFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLabelsFont.Location = new System.Drawing.Point(125, 300);
            this.ButtonLabelsFont.Name = "ButtonLabelsFont";
            this.ButtonLabelsFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonLabelsFont.TabIndex = 99;
            this.ButtonLabelsFont.Text = "...";
            this.ButtonLabelsFont.UseVisualStyleBackColor = true;
            this.ButtonLabelsFont.Click += new System.EventHandler(this.ButtonLabelsFont_Click);
            // 
            // TxtLabelForeColor
            // 
            this.TxtLabelForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLabelForeColor.Location = new System.Drawing.Point(15, 300);
            this.TxtLabelForeColor.Name = "TxtLabelForeColor";
            this.TxtLabelForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtLabelForeColor.TabIndex = 98;
            this.TxtLabelForeColor.Text = "#2E3440";
            this.TxtLabelForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblLabelsFont
            // 
            this.LblLabelsFont.AutoSize = true;
            this.LblLabelsFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLabelsFont.Location = new System.Drawing.Point(12, 279);
            this.LblLabelsFont.Name = "LblLabelsFont";
            this.LblLabelsFont.Size = new System.Drawing.Size(51, 20);
            this.LblLabelsFont.TabIndex = 97;
            this.LblLabelsFont.Text = "Labels";
            // 
            // ButtonChatPing
            // 
            this.ButtonChatPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatPing.Location = new System.Drawing.Point(446, 238);
            this.ButtonChatPing.Name = "ButtonChatPing";
            this.ButtonChatPing.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatPing.TabIndex = 96;
            this.ButtonChatPing.Text = "...";
            this.ButtonChatPing.UseVisualStyleBackColor = true;
            this.ButtonChatPing.Click += new System.EventHandler(this.ButtonChatPing_Click);
            // 
            // TxtChatPingForeColor
            // 
            this.TxtChatPingForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatPingForeColor.Location = new System.Drawing.Point(336, 238);
            this.TxtChatPingForeColor.Name = "TxtChatPingForeColor";
            this.TxtChatPingForeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtChatPingForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatPingForeColor.TabIndex = 95;
            this.TxtChatPingForeColor.Text = "#81A1C1";
            this.TxtChatPingForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblChatPingFont
            // 
            this.LblChatPingFont.AutoSize = true;
            this.LblChatPingFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatPingFont.Location = new System.Drawing.Point(333, 217);
            this.LblChatPingFont.Name = "LblChatPingFont";
            this.LblChatPingFont.Size = new System.Drawing.Size(72, 20);
            this.LblChatPingFont.TabIndex = 94;
            this.LblChatPingFont.Text = "Chat Ping";
            // 
            // ButtonChatHoverFont
            // 
            this.ButtonChatHoverFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatHoverFont.Location = new System.Drawing.Point(285, 238);
            this.ButtonChatHoverFont.Name = "ButtonChatHoverFont";
            this.ButtonChatHoverFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatHoverFont.TabIndex = 93;
            this.ButtonChatHoverFont.Text = "...";
            this.ButtonChatHoverFont.UseVisualStyleBackColor = true;
            this.ButtonChatHoverFont.Click += new System.EventHandler(this.ButtonChatHoverFont_Click);
            // 
            // TxtChatHoverForeColor
            // 
            this.TxtChatHoverForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatHoverForeColor.Location = new System.Drawing.Point(175, 238);
            this.TxtChatHoverForeColor.Name = "TxtChatHoverForeColor";
            this.TxtChatHoverForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatHoverForeColor.TabIndex = 92;
            this.TxtChatHoverForeColor.Text = "#E5E9F0";
            this.TxtChatHoverForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblChatHoverFont
            // 
            this.LblChatHoverFont.AutoSize = true;
            this.LblChatHoverFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatHoverFont.Location = new System.Drawing.Point(172, 217);
            this.LblChatHoverFont.Name = "LblChatHoverFont";
            this.LblChatHoverFont.Size = new System.Drawing.Size(83, 20);
            this.LblChatHoverFont.TabIndex = 91;
            this.LblChatHoverFont.Text = "Chat Hover";
            // 
            // ButtonChatLinksFont
            // 
            this.ButtonChatLinksFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatLinksFont.Location = new System.Drawing.Point(125, 238);
            this.ButtonChatLinksFont.Name = "ButtonChatLinksFont";
            this.ButtonChatLinksFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatLinksFont.TabIndex = 90;
            this.ButtonChatLinksFont.Text = "...";
            this.ButtonChatLinksFont.UseVisualStyleBackColor = true;
            this.ButtonChatLinksFont.Click += new System.EventHandler(this.ButtonChatLinksFont_Click);
            // 
            // TxtChatLinksForeColor
            // 
            this.TxtChatLinksForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatLinksForeColor.Location = new System.Drawing.Point(15, 238);
            this.TxtChatLinksForeColor.Name = "TxtChatLinksForeColor";
            this.TxtChatLinksForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatLinksForeColor.TabIndex = 89;
            this.TxtChatLinksForeColor.Text = "#81A1C1";
            this.TxtChatLinksForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblChatLinkFont
            // 
            this.LblChatLinkFont.AutoSize = true;
            this.LblChatLinkFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatLinkFont.Location = new System.Drawing.Point(12, 217);
            this.LblChatLinkFont.Name = "LblChatLinkFont";
            this.LblChatLinkFont.Size = new System.Drawing.Size(75, 20);
            this.LblChatLinkFont.TabIndex = 88;
            this.LblChatLinkFont.Text = "Chat Links";
            // 
            // ButtonToolTipFont
            // 
            this.ButtonToolTipFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonToolTipFont.Location = new System.Drawing.Point(446, 173);
            this.ButtonToolTipFont.Name = "ButtonToolTipFont";
            this.ButtonToolTipFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonToolTipFont.TabIndex = 87;
            this.ButtonToolTipFont.Text = "...";
            this.ButtonToolTipFont.UseVisualStyleBackColor = true;
            this.ButtonToolTipFont.Click += new System.EventHandler(this.ButtonToolTipFont_Click);
            // 
            // TxtToolTipForeColor
            // 
            this.TxtToolTipForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtToolTipForeColor.Location = new System.Drawing.Point(336, 173);
            this.TxtToolTipForeColor.Name = "TxtToolTipForeColor";
            this.TxtToolTipForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtToolTipForeColor.TabIndex = 86;
            this.TxtToolTipForeColor.Text = "#E5E9F0";
            this.TxtToolTipForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblToolTipFont
            // 
            this.LblToolTipFont.AutoSize = true;
            this.LblToolTipFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblToolTipFont.Location = new System.Drawing.Point(333, 152);
            this.LblToolTipFont.Name = "LblToolTipFont";
            this.LblToolTipFont.Size = new System.Drawing.Size(56, 20);
            this.LblToolTipFont.TabIndex = 85;
            this.LblToolTipFont.Text = "Tooltip";
            // 
            // ButtonInputFont
            // 
            this.ButtonInputFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonInputFont.Location = new System.Drawing.Point(285, 173);
            this.ButtonInputFont.Name = "ButtonInputFont";
            this.ButtonInputFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonInputFont.TabIndex = 84;
            this.ButtonInputFont.Text = "...";
            this.ButtonInputFont.UseVisualStyleBackColor = true;
            this.ButtonInputFont.Click += new System.EventHandler(this.ButtonInputFont_Click);
            // 
            // TxtInputForeColor
            // 
            this.TxtInputForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtInputForeColor.Location = new System.Drawing.Point(175, 173);
            this.TxtInputForeColor.Name = "TxtInputForeColor";
            this.TxtInputForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtInputForeColor.TabIndex = 83;
            this.TxtInputForeColor.Text = "#20242D";
            this.TxtInputForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblInputFont
            // 
            this.LblInputFont.AutoSize = true;
            this.LblInputFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInputFont.Location = new System.Drawing.Point(172, 152);
            this.LblInputFont.Name = "LblInputFont";
            this.LblInputFont.Size = new System.Drawing.Size(43, 20);
            this.LblInputFont.TabIndex = 82;
            this.LblInputFont.Text = "Input";
            // 
            // ButtonButtonFont
            // 
            this.ButtonButtonFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonButtonFont.Location = new System.Drawing.Point(125, 173);
            this.ButtonButtonFont.Name = "ButtonButtonFont";
            this.ButtonButtonFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonButtonFont.TabIndex = 81;
            this.ButtonButtonFont.Text = "...";
            this.ButtonButtonFont.UseVisualStyleBackColor = true;
            this.ButtonButtonFont.Click += new System.EventHandler(this.ButtonButtonFont_Click);
            // 
            // TxtButtonForeColor
            // 
            this.TxtButtonForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtButtonForeColor.Location = new System.Drawing.Point(15, 173);
            this.TxtButtonForeColor.Name = "TxtButtonForeColor";
            this.TxtButtonForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtButtonForeColor.TabIndex = 80;
            this.TxtButtonForeColor.Text = "#20242D";
            this.TxtButtonForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblButtonFont
            // 
            this.LblButtonFont.AutoSize = true;
            this.LblButtonFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblButtonFont.Location = new System.Drawing.Point(12, 152);
            this.LblButtonFont.Name = "LblButtonFont";
            this.LblButtonFont.Size = new System.Drawing.Size(53, 20);
            this.LblButtonFont.TabIndex = 79;
            this.LblButtonFont.Text = "Button";
            // 
            // ButtonOtherListFont
            // 
            this.ButtonOtherListFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOtherListFont.Location = new System.Drawing.Point(445, 110);
            this.ButtonOtherListFont.Name = "ButtonOtherListFont";
            this.ButtonOtherListFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonOtherListFont.TabIndex = 78;
            this.ButtonOtherListFont.Text = "...";
            this.ButtonOtherListFont.UseVisualStyleBackColor = true;
            this.ButtonOtherListFont.Click += new System.EventHandler(this.ButtonOtherListFont_Click);
            // 
            // ButtonRoomListFont
            // 
            this.ButtonRoomListFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRoomListFont.Location = new System.Drawing.Point(284, 110);
            this.ButtonRoomListFont.Name = "ButtonRoomListFont";
            this.ButtonRoomListFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonRoomListFont.TabIndex = 78;
            this.ButtonRoomListFont.Text = "...";
            this.ButtonRoomListFont.UseVisualStyleBackColor = true;
            this.ButtonRoomListFont.Click += new System.EventHandler(this.ButtonRoomListFont_Click);
            // 
            // TxtOtherListForeColor
            // 
            this.TxtOtherListForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtOtherListForeColor.Location = new System.Drawing.Point(335, 110);
            this.TxtOtherListForeColor.Name = "TxtOtherListForeColor";
            this.TxtOtherListForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtOtherListForeColor.TabIndex = 77;
            this.TxtOtherListForeColor.Text = "#E5E9F0";
            this.TxtOtherListForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblChatFont
            // 
            this.LblChatFont.AutoSize = true;
            this.LblChatFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatFont.Location = new System.Drawing.Point(12, 25);
            this.LblChatFont.Name = "LblChatFont";
            this.LblChatFont.Size = new System.Drawing.Size(98, 20);
            this.LblChatFont.TabIndex = 42;
            this.LblChatFont.Text = "Chat Window";
            // 
            // LblOtherListFont
            // 
            this.LblOtherListFont.AutoSize = true;
            this.LblOtherListFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOtherListFont.Location = new System.Drawing.Point(333, 86);
            this.LblOtherListFont.Name = "LblOtherListFont";
            this.LblOtherListFont.Size = new System.Drawing.Size(72, 20);
            this.LblOtherListFont.TabIndex = 76;
            this.LblOtherListFont.Text = "Other List";
            // 
            // TxtRoomListForeColor
            // 
            this.TxtRoomListForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRoomListForeColor.Location = new System.Drawing.Point(174, 110);
            this.TxtRoomListForeColor.Name = "TxtRoomListForeColor";
            this.TxtRoomListForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtRoomListForeColor.TabIndex = 77;
            this.TxtRoomListForeColor.Text = "#E5E9F0";
            this.TxtRoomListForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonBannerFont
            // 
            this.ButtonBannerFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBannerFont.Location = new System.Drawing.Point(285, 45);
            this.ButtonBannerFont.Name = "ButtonBannerFont";
            this.ButtonBannerFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonBannerFont.TabIndex = 74;
            this.ButtonBannerFont.Text = "...";
            this.ButtonBannerFont.UseVisualStyleBackColor = true;
            this.ButtonBannerFont.Click += new System.EventHandler(this.ButtonBannerFont_Click);
            // 
            // LblRoomListFont
            // 
            this.LblRoomListFont.AutoSize = true;
            this.LblRoomListFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRoomListFont.Location = new System.Drawing.Point(171, 86);
            this.LblRoomListFont.Name = "LblRoomListFont";
            this.LblRoomListFont.Size = new System.Drawing.Size(71, 20);
            this.LblRoomListFont.TabIndex = 76;
            this.LblRoomListFont.Text = "RoomList";
            // 
            // TxtChatForeColor
            // 
            this.TxtChatForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatForeColor.Location = new System.Drawing.Point(15, 45);
            this.TxtChatForeColor.Name = "TxtChatForeColor";
            this.TxtChatForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatForeColor.TabIndex = 43;
            this.TxtChatForeColor.Text = "#20242D";
            this.TxtChatForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtBannerForeColor
            // 
            this.TxtBannerForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBannerForeColor.Location = new System.Drawing.Point(175, 45);
            this.TxtBannerForeColor.Name = "TxtBannerForeColor";
            this.TxtBannerForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtBannerForeColor.TabIndex = 73;
            this.TxtBannerForeColor.Text = "#E5E9F0";
            this.TxtBannerForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonChatFont
            // 
            this.ButtonChatFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatFont.Location = new System.Drawing.Point(125, 45);
            this.ButtonChatFont.Name = "ButtonChatFont";
            this.ButtonChatFont.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatFont.TabIndex = 45;
            this.ButtonChatFont.Text = "...";
            this.ButtonChatFont.UseVisualStyleBackColor = true;
            this.ButtonChatFont.Click += new System.EventHandler(this.ButtonChatFont_Click);
            // 
            // LblBannerFont
            // 
            this.LblBannerFont.AutoSize = true;
            this.LblBannerFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBannerFont.Location = new System.Drawing.Point(172, 25);
            this.LblBannerFont.Name = "LblBannerFont";
            this.LblBannerFont.Size = new System.Drawing.Size(89, 20);
            this.LblBannerFont.TabIndex = 72;
            this.LblBannerFont.Text = "Chat Banner";
            // 
            // LblBannerNameFont
            // 
            this.LblBannerNameFont.AutoSize = true;
            this.LblBannerNameFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBannerNameFont.Location = new System.Drawing.Point(333, 25);
            this.LblBannerNameFont.Name = "LblBannerNameFont";
            this.LblBannerNameFont.Size = new System.Drawing.Size(99, 20);
            this.LblBannerNameFont.TabIndex = 49;
            this.LblBannerNameFont.Text = "Banner Name";
            // 
            // TxtBannerNameForeColor
            // 
            this.TxtBannerNameForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBannerNameForeColor.Location = new System.Drawing.Point(336, 45);
            this.TxtBannerNameForeColor.Name = "TxtBannerNameForeColor";
            this.TxtBannerNameForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtBannerNameForeColor.TabIndex = 50;
            this.TxtBannerNameForeColor.Text = "#EBCB8B";
            this.TxtBannerNameForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonBannerName
            // 
            this.ButtonBannerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBannerName.Location = new System.Drawing.Point(446, 44);
            this.ButtonBannerName.Name = "ButtonBannerName";
            this.ButtonBannerName.Size = new System.Drawing.Size(32, 29);
            this.ButtonBannerName.TabIndex = 59;
            this.ButtonBannerName.Text = "...";
            this.ButtonBannerName.UseVisualStyleBackColor = true;
            this.ButtonBannerName.Click += new System.EventHandler(this.ButtonBannerName_Click);
            // 
            // LblChatJoinFont
            // 
            this.LblChatJoinFont.AutoSize = true;
            this.LblChatJoinFont.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatJoinFont.Location = new System.Drawing.Point(12, 86);
            this.LblChatJoinFont.Name = "LblChatJoinFont";
            this.LblChatJoinFont.Size = new System.Drawing.Size(73, 20);
            this.LblChatJoinFont.TabIndex = 44;
            this.LblChatJoinFont.Text = "Enter/Exit";
            // 
            // TxtChatJoinForeColor
            // 
            this.TxtChatJoinForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatJoinForeColor.Location = new System.Drawing.Point(15, 109);
            this.TxtChatJoinForeColor.Name = "TxtChatJoinForeColor";
            this.TxtChatJoinForeColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatJoinForeColor.TabIndex = 48;
            this.TxtChatJoinForeColor.Text = "#A3BE8C";
            this.TxtChatJoinForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonChatJoin
            // 
            this.ButtonChatJoin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatJoin.Location = new System.Drawing.Point(125, 110);
            this.ButtonChatJoin.Name = "ButtonChatJoin";
            this.ButtonChatJoin.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatJoin.TabIndex = 58;
            this.ButtonChatJoin.Text = "...";
            this.ButtonChatJoin.UseVisualStyleBackColor = true;
            this.ButtonChatJoin.Click += new System.EventHandler(this.ButtonChatJoin_Click);
            // 
            // BGBox
            // 
            this.BGBox.Controls.Add(this.ButtonToolTip);
            this.BGBox.Controls.Add(this.TxtToolTipBackColor);
            this.BGBox.Controls.Add(this.lblToolTip);
            this.BGBox.Controls.Add(this.ButtonInput);
            this.BGBox.Controls.Add(this.TxtInputBackColor);
            this.BGBox.Controls.Add(this.lblInput);
            this.BGBox.Controls.Add(this.ButtonButton);
            this.BGBox.Controls.Add(this.TxtButtonBackColor);
            this.BGBox.Controls.Add(this.LblButton);
            this.BGBox.Controls.Add(this.ButtonOtherList);
            this.BGBox.Controls.Add(this.ButtonBanner);
            this.BGBox.Controls.Add(this.TxtOtherListBackColor);
            this.BGBox.Controls.Add(this.LblPrimary);
            this.BGBox.Controls.Add(this.LblOtherList);
            this.BGBox.Controls.Add(this.TxtBannerBackColor);
            this.BGBox.Controls.Add(this.ButtonSecondary);
            this.BGBox.Controls.Add(this.LblBanner);
            this.BGBox.Controls.Add(this.TxtPrimaryBackColor);
            this.BGBox.Controls.Add(this.TxtSecondaryBackColor);
            this.BGBox.Controls.Add(this.ButtonMain);
            this.BGBox.Controls.Add(this.LblSecondary);
            this.BGBox.Controls.Add(this.LblRoomListBackcolor);
            this.BGBox.Controls.Add(this.TxtRoomListBackColor);
            this.BGBox.Controls.Add(this.ButtonRoomList);
            this.BGBox.Controls.Add(this.LblChatWindow);
            this.BGBox.Controls.Add(this.TxtChatWindowBackColor);
            this.BGBox.Controls.Add(this.ButtonChatWindow);
            this.BGBox.Location = new System.Drawing.Point(3, 63);
            this.BGBox.Name = "BGBox";
            this.BGBox.Size = new System.Drawing.Size(490, 214);
            this.BGBox.TabIndex = 75;
            this.BGBox.TabStop = false;
            this.BGBox.Text = "Background Colors";
            // 
            // ButtonToolTip
            // 
            this.ButtonToolTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonToolTip.Location = new System.Drawing.Point(445, 173);
            this.ButtonToolTip.Name = "ButtonToolTip";
            this.ButtonToolTip.Size = new System.Drawing.Size(32, 29);
            this.ButtonToolTip.TabIndex = 87;
            this.ButtonToolTip.Text = "...";
            this.ButtonToolTip.UseVisualStyleBackColor = true;
            this.ButtonToolTip.Click += new System.EventHandler(this.ButtonToolTip_Click);
            // 
            // TxtToolTipBackColor
            // 
            this.TxtToolTipBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtToolTipBackColor.Location = new System.Drawing.Point(335, 173);
            this.TxtToolTipBackColor.Name = "TxtToolTipBackColor";
            this.TxtToolTipBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtToolTipBackColor.TabIndex = 86;
            this.TxtToolTipBackColor.Text = "#606060";
            this.TxtToolTipBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblToolTip
            // 
            this.lblToolTip.AutoSize = true;
            this.lblToolTip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToolTip.Location = new System.Drawing.Point(332, 152);
            this.lblToolTip.Name = "lblToolTip";
            this.lblToolTip.Size = new System.Drawing.Size(56, 20);
            this.lblToolTip.TabIndex = 85;
            this.lblToolTip.Text = "Tooltip";
            // 
            // ButtonInput
            // 
            this.ButtonInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonInput.Location = new System.Drawing.Point(285, 173);
            this.ButtonInput.Name = "ButtonInput";
            this.ButtonInput.Size = new System.Drawing.Size(32, 29);
            this.ButtonInput.TabIndex = 84;
            this.ButtonInput.Text = "...";
            this.ButtonInput.UseVisualStyleBackColor = true;
            this.ButtonInput.Click += new System.EventHandler(this.ButtonInput_Click);
            // 
            // TxtInputBackColor
            // 
            this.TxtInputBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtInputBackColor.Location = new System.Drawing.Point(175, 173);
            this.TxtInputBackColor.Name = "TxtInputBackColor";
            this.TxtInputBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtInputBackColor.TabIndex = 83;
            this.TxtInputBackColor.Text = "#20242D";
            this.TxtInputBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblInput
            // 
            this.lblInput.AutoSize = true;
            this.lblInput.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInput.Location = new System.Drawing.Point(172, 152);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(43, 20);
            this.lblInput.TabIndex = 82;
            this.lblInput.Text = "Input";
            // 
            // ButtonButton
            // 
            this.ButtonButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonButton.Location = new System.Drawing.Point(125, 173);
            this.ButtonButton.Name = "ButtonButton";
            this.ButtonButton.Size = new System.Drawing.Size(32, 29);
            this.ButtonButton.TabIndex = 81;
            this.ButtonButton.Text = "...";
            this.ButtonButton.UseVisualStyleBackColor = true;
            this.ButtonButton.Click += new System.EventHandler(this.ButtonButton_Click);
            // 
            // TxtButtonBackColor
            // 
            this.TxtButtonBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtButtonBackColor.Location = new System.Drawing.Point(15, 173);
            this.TxtButtonBackColor.Name = "TxtButtonBackColor";
            this.TxtButtonBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtButtonBackColor.TabIndex = 80;
            this.TxtButtonBackColor.Text = "#20242D";
            this.TxtButtonBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblButton
            // 
            this.LblButton.AutoSize = true;
            this.LblButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblButton.Location = new System.Drawing.Point(12, 152);
            this.LblButton.Name = "LblButton";
            this.LblButton.Size = new System.Drawing.Size(53, 20);
            this.LblButton.TabIndex = 79;
            this.LblButton.Text = "Button";
            // 
            // ButtonOtherList
            // 
            this.ButtonOtherList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOtherList.Location = new System.Drawing.Point(446, 107);
            this.ButtonOtherList.Name = "ButtonOtherList";
            this.ButtonOtherList.Size = new System.Drawing.Size(32, 29);
            this.ButtonOtherList.TabIndex = 78;
            this.ButtonOtherList.Text = "...";
            this.ButtonOtherList.UseVisualStyleBackColor = true;
            this.ButtonOtherList.Click += new System.EventHandler(this.ButtonOtherList_Click);
            // 
            // ButtonBanner
            // 
            this.ButtonBanner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBanner.Location = new System.Drawing.Point(284, 107);
            this.ButtonBanner.Name = "ButtonBanner";
            this.ButtonBanner.Size = new System.Drawing.Size(32, 29);
            this.ButtonBanner.TabIndex = 78;
            this.ButtonBanner.Text = "...";
            this.ButtonBanner.UseVisualStyleBackColor = true;
            this.ButtonBanner.Click += new System.EventHandler(this.ButtonBanner_Click);
            // 
            // TxtOtherListBackColor
            // 
            this.TxtOtherListBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtOtherListBackColor.Location = new System.Drawing.Point(336, 107);
            this.TxtOtherListBackColor.Name = "TxtOtherListBackColor";
            this.TxtOtherListBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtOtherListBackColor.TabIndex = 77;
            this.TxtOtherListBackColor.Text = "#20242d";
            this.TxtOtherListBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblPrimary
            // 
            this.LblPrimary.AutoSize = true;
            this.LblPrimary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrimary.Location = new System.Drawing.Point(12, 25);
            this.LblPrimary.Name = "LblPrimary";
            this.LblPrimary.Size = new System.Drawing.Size(59, 20);
            this.LblPrimary.TabIndex = 42;
            this.LblPrimary.Text = "Primary";
            // 
            // LblOtherList
            // 
            this.LblOtherList.AutoSize = true;
            this.LblOtherList.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOtherList.Location = new System.Drawing.Point(333, 86);
            this.LblOtherList.Name = "LblOtherList";
            this.LblOtherList.Size = new System.Drawing.Size(72, 20);
            this.LblOtherList.TabIndex = 76;
            this.LblOtherList.Text = "Other List";
            // 
            // TxtBannerBackColor
            // 
            this.TxtBannerBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBannerBackColor.Location = new System.Drawing.Point(174, 107);
            this.TxtBannerBackColor.Name = "TxtBannerBackColor";
            this.TxtBannerBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtBannerBackColor.TabIndex = 77;
            this.TxtBannerBackColor.Text = "#606060";
            this.TxtBannerBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonSecondary
            // 
            this.ButtonSecondary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSecondary.Location = new System.Drawing.Point(285, 45);
            this.ButtonSecondary.Name = "ButtonSecondary";
            this.ButtonSecondary.Size = new System.Drawing.Size(32, 29);
            this.ButtonSecondary.TabIndex = 74;
            this.ButtonSecondary.Text = "...";
            this.ButtonSecondary.UseVisualStyleBackColor = true;
            this.ButtonSecondary.Click += new System.EventHandler(this.ButtonSecondary_Click);
            // 
            // LblBanner
            // 
            this.LblBanner.AutoSize = true;
            this.LblBanner.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBanner.Location = new System.Drawing.Point(171, 86);
            this.LblBanner.Name = "LblBanner";
            this.LblBanner.Size = new System.Drawing.Size(89, 20);
            this.LblBanner.TabIndex = 76;
            this.LblBanner.Text = "Chat Banner";
            // 
            // TxtPrimaryBackColor
            // 
            this.TxtPrimaryBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrimaryBackColor.Location = new System.Drawing.Point(15, 45);
            this.TxtPrimaryBackColor.Name = "TxtPrimaryBackColor";
            this.TxtPrimaryBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtPrimaryBackColor.TabIndex = 43;
            this.TxtPrimaryBackColor.Text = "#353c4a";
            this.TxtPrimaryBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSecondaryBackColor
            // 
            this.TxtSecondaryBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSecondaryBackColor.Location = new System.Drawing.Point(175, 45);
            this.TxtSecondaryBackColor.Name = "TxtSecondaryBackColor";
            this.TxtSecondaryBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtSecondaryBackColor.TabIndex = 73;
            this.TxtSecondaryBackColor.Text = "#F9F9F9";
            this.TxtSecondaryBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonMain
            // 
            this.ButtonMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonMain.ForeColor = System.Drawing.Color.Black;
            this.ButtonMain.Location = new System.Drawing.Point(125, 45);
            this.ButtonMain.Name = "ButtonMain";
            this.ButtonMain.Size = new System.Drawing.Size(32, 29);
            this.ButtonMain.TabIndex = 45;
            this.ButtonMain.Text = "...";
            this.ButtonMain.UseVisualStyleBackColor = true;
            this.ButtonMain.Click += new System.EventHandler(this.ButtonMain_Click);
            // 
            // LblSecondary
            // 
            this.LblSecondary.AutoSize = true;
            this.LblSecondary.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSecondary.Location = new System.Drawing.Point(172, 25);
            this.LblSecondary.Name = "LblSecondary";
            this.LblSecondary.Size = new System.Drawing.Size(78, 20);
            this.LblSecondary.TabIndex = 72;
            this.LblSecondary.Text = "Secondary";
            // 
            // LblRoomListBackcolor
            // 
            this.LblRoomListBackcolor.AutoSize = true;
            this.LblRoomListBackcolor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRoomListBackcolor.Location = new System.Drawing.Point(333, 25);
            this.LblRoomListBackcolor.Name = "LblRoomListBackcolor";
            this.LblRoomListBackcolor.Size = new System.Drawing.Size(71, 20);
            this.LblRoomListBackcolor.TabIndex = 49;
            this.LblRoomListBackcolor.Text = "RoomList";
            // 
            // TxtRoomListBackColor
            // 
            this.TxtRoomListBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRoomListBackColor.Location = new System.Drawing.Point(336, 45);
            this.TxtRoomListBackColor.Name = "TxtRoomListBackColor";
            this.TxtRoomListBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtRoomListBackColor.TabIndex = 50;
            this.TxtRoomListBackColor.Text = "#20242d";
            this.TxtRoomListBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonRoomList
            // 
            this.ButtonRoomList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRoomList.Location = new System.Drawing.Point(446, 44);
            this.ButtonRoomList.Name = "ButtonRoomList";
            this.ButtonRoomList.Size = new System.Drawing.Size(32, 29);
            this.ButtonRoomList.TabIndex = 59;
            this.ButtonRoomList.Text = "...";
            this.ButtonRoomList.UseVisualStyleBackColor = true;
            this.ButtonRoomList.Click += new System.EventHandler(this.ButtonRoomList_Click);
            // 
            // LblChatWindow
            // 
            this.LblChatWindow.AutoSize = true;
            this.LblChatWindow.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblChatWindow.Location = new System.Drawing.Point(12, 86);
            this.LblChatWindow.Name = "LblChatWindow";
            this.LblChatWindow.Size = new System.Drawing.Size(98, 20);
            this.LblChatWindow.TabIndex = 44;
            this.LblChatWindow.Text = "Chat Window";
            // 
            // TxtChatWindowBackColor
            // 
            this.TxtChatWindowBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtChatWindowBackColor.Location = new System.Drawing.Point(15, 109);
            this.TxtChatWindowBackColor.Name = "TxtChatWindowBackColor";
            this.TxtChatWindowBackColor.Size = new System.Drawing.Size(104, 29);
            this.TxtChatWindowBackColor.TabIndex = 48;
            this.TxtChatWindowBackColor.Text = "#36393E";
            this.TxtChatWindowBackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ButtonChatWindow
            // 
            this.ButtonChatWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChatWindow.Location = new System.Drawing.Point(125, 109);
            this.ButtonChatWindow.Name = "ButtonChatWindow";
            this.ButtonChatWindow.Size = new System.Drawing.Size(32, 29);
            this.ButtonChatWindow.TabIndex = 58;
            this.ButtonChatWindow.Text = "...";
            this.ButtonChatWindow.UseVisualStyleBackColor = true;
            this.ButtonChatWindow.Click += new System.EventHandler(this.ButtonChatWindow_Click);
            // 
            // ComboPresets
            // 
            this.ComboPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPresets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboPresets.FormattingEnabled = true;
            this.ComboPresets.Items.AddRange(new object[] {
            "Custom Theme",
            "Default Theme"});
            this.ComboPresets.Location = new System.Drawing.Point(16, 31);
            this.ComboPresets.Name = "ComboPresets";
            this.ComboPresets.Size = new System.Drawing.Size(462, 29);
            this.ComboPresets.TabIndex = 46;
            this.ComboPresets.DropDownClosed += new System.EventHandler(this.comboPresets_DropDownClosed);
            // 
            // LblPresets
            // 
            this.LblPresets.AutoSize = true;
            this.LblPresets.Location = new System.Drawing.Point(13, 12);
            this.LblPresets.Name = "LblPresets";
            this.LblPresets.Size = new System.Drawing.Size(111, 21);
            this.LblPresets.TabIndex = 47;
            this.LblPresets.Text = "Preset Themes";
            // 
            // AboutTab
            // 
            this.AboutTab.Controls.Add(this.textBox2);
            this.AboutTab.Controls.Add(this.SmallLogo);
            this.AboutTab.ImageIndex = 4;
            this.AboutTab.Location = new System.Drawing.Point(4, 31);
            this.AboutTab.Name = "AboutTab";
            this.AboutTab.Size = new System.Drawing.Size(526, 386);
            this.AboutTab.TabIndex = 2;
            this.AboutTab.Text = "About";
            this.AboutTab.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 135);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(495, 236);
            this.textBox2.TabIndex = 22;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            // 
            // SmallLogo
            // 
            this.SmallLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SmallLogo.Image = ((System.Drawing.Image)(resources.GetObject("SmallLogo.Image")));
            this.SmallLogo.Location = new System.Drawing.Point(118, 3);
            this.SmallLogo.Name = "SmallLogo";
            this.SmallLogo.Size = new System.Drawing.Size(246, 130);
            this.SmallLogo.TabIndex = 35;
            this.SmallLogo.TabStop = false;
            // 
            // TabImages
            // 
            this.TabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TabImages.ImageStream")));
            this.TabImages.TransparentColor = System.Drawing.Color.Transparent;
            this.TabImages.Images.SetKeyName(0, "global");
            this.TabImages.Images.SetKeyName(1, "settings");
            this.TabImages.Images.SetKeyName(2, "ignores");
            this.TabImages.Images.SetKeyName(3, "themes");
            this.TabImages.Images.SetKeyName(4, "about");
            // 
            // ButtonOK
            // 
            this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOK.Location = new System.Drawing.Point(412, 452);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(123, 41);
            this.ButtonOK.TabIndex = 20;
            this.ButtonOK.Text = "&Save && Close";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LblVersion
            // 
            this.LblVersion.AutoSize = true;
            this.LblVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVersion.Location = new System.Drawing.Point(13, 464);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(73, 17);
            this.LblVersion.TabIndex = 21;
            this.LblVersion.Text = "VPlaces 0.0";
            // 
            // PanelSeparator
            // 
            this.PanelSeparator.BackColor = System.Drawing.Color.Silver;
            this.PanelSeparator.Location = new System.Drawing.Point(16, 439);
            this.PanelSeparator.Name = "PanelSeparator";
            this.PanelSeparator.Size = new System.Drawing.Size(526, 1);
            this.PanelSeparator.TabIndex = 22;
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 507);
            this.Controls.Add(this.PanelSeparator);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.SettingsTabBox);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPlaces > Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSettings_FormClosing);
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            this.SettingsTabBox.ResumeLayout(false);
            this.ConnectionTab.ResumeLayout(false);
            this.ConnectionTab.PerformLayout();
            this.PreferencesTab.ResumeLayout(false);
            this.PreferencesTab.PerformLayout();
            this.GroupGeneralPreferences.ResumeLayout(false);
            this.GroupGeneralPreferences.PerformLayout();
            this.GroupChatroomPreferences.ResumeLayout(false);
            this.GroupChatroomPreferences.PerformLayout();
            this.IgnoreTab.ResumeLayout(false);
            this.ThemeTab.ResumeLayout(false);
            this.panelThemes.ResumeLayout(false);
            this.panelThemes.PerformLayout();
            this.MiscBox.ResumeLayout(false);
            this.MiscBox.PerformLayout();
            this.FontBox.ResumeLayout(false);
            this.FontBox.PerformLayout();
            this.BGBox.ResumeLayout(false);
            this.BGBox.PerformLayout();
            this.AboutTab.ResumeLayout(false);
            this.AboutTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmallLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl SettingsTabBox;
        private System.Windows.Forms.TabPage ConnectionTab;
        private System.Windows.Forms.ComboBox CmbMaxConnectionRetries;
        private System.Windows.Forms.Label LblMaxRetries;
        private System.Windows.Forms.Label LblServerPort;
        private System.Windows.Forms.Label LblServerAddress;
        private System.Windows.Forms.TextBox TxtServerPort;
        private System.Windows.Forms.TextBox TxtServerAddress;
        private System.Windows.Forms.TabPage PreferencesTab;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.TabPage AboutTab;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.PictureBox SmallLogo;
        private System.Windows.Forms.TabPage ThemeTab;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TabPage IgnoreTab;
        private System.Windows.Forms.Button ButtonRemoveIgnoredUser;
        private System.Windows.Forms.Panel PanelSeparator;
        private System.Windows.Forms.Panel panelThemes;
        private System.Windows.Forms.Button ButtonRoomList;
        private System.Windows.Forms.Button ButtonChatWindow;
        private System.Windows.Forms.Button ButtonMain;
        private System.Windows.Forms.Label LblPresets;
        private System.Windows.Forms.TextBox TxtRoomListBackColor;
        private System.Windows.Forms.Label LblRoomListBackcolor;
        private System.Windows.Forms.TextBox TxtChatWindowBackColor;
        private System.Windows.Forms.Label LblChatWindow;
        private System.Windows.Forms.TextBox TxtPrimaryBackColor;
        private System.Windows.Forms.Label LblPrimary;
        private System.Windows.Forms.Button ButtonApplyTheme;
        private System.Windows.Forms.ColorDialog ColorDialog;
        private System.Windows.Forms.ComboBox ComboPresets;
        public System.Windows.Forms.TextBox TxtPMCustomMessage;
        public System.Windows.Forms.ListBox LstIgnoredUsers;
        private System.Windows.Forms.GroupBox GroupChatroomPreferences;
        public System.Windows.Forms.CheckBox ChkIndicators;
        public System.Windows.Forms.CheckBox ChkShowObNotifications;
        public System.Windows.Forms.CheckBox ChkEnterExit;
        public System.Windows.Forms.CheckBox ChkAutoEnter;
        public System.Windows.Forms.CheckBox ChkTextChatBubble;
        private System.Windows.Forms.GroupBox GroupGeneralPreferences;
        public System.Windows.Forms.CheckBox ChkPMSound;
        public System.Windows.Forms.CheckBox ChkChatSound;
        public System.Windows.Forms.CheckBox ChkPMStatus;
        private System.Windows.Forms.CheckBox ChkClientUpdate;
        private System.Windows.Forms.CheckBox ChkClientDownload;
        private System.Windows.Forms.Button ButtonAddIgnoredUser;
        private System.Windows.Forms.ImageList TabImages;
        private System.Windows.Forms.Button ButtonSecondary;
        private System.Windows.Forms.TextBox TxtSecondaryBackColor;
        private System.Windows.Forms.Label LblSecondary;
        private System.Windows.Forms.GroupBox BGBox;
        private System.Windows.Forms.Button ButtonButton;
        private System.Windows.Forms.TextBox TxtButtonBackColor;
        private System.Windows.Forms.Label LblButton;
        private System.Windows.Forms.Button ButtonOtherList;
        private System.Windows.Forms.Button ButtonBanner;
        private System.Windows.Forms.TextBox TxtOtherListBackColor;
        private System.Windows.Forms.Label LblOtherList;
        private System.Windows.Forms.TextBox TxtBannerBackColor;
        private System.Windows.Forms.Label LblBanner;
        private System.Windows.Forms.GroupBox FontBox;
        private System.Windows.Forms.Button ButtonInputFont;
        private System.Windows.Forms.TextBox TxtInputForeColor;
        private System.Windows.Forms.Label LblInputFont;
        private System.Windows.Forms.Button ButtonButtonFont;
        private System.Windows.Forms.TextBox TxtButtonForeColor;
        private System.Windows.Forms.Label LblButtonFont;
        private System.Windows.Forms.Button ButtonOtherListFont;
        private System.Windows.Forms.Button ButtonRoomListFont;
        private System.Windows.Forms.TextBox TxtOtherListForeColor;
        private System.Windows.Forms.Label LblChatFont;
        private System.Windows.Forms.Label LblOtherListFont;
        private System.Windows.Forms.TextBox TxtRoomListForeColor;
        private System.Windows.Forms.Button ButtonBannerFont;
        private System.Windows.Forms.Label LblRoomListFont;
        private System.Windows.Forms.TextBox TxtChatForeColor;
        private System.Windows.Forms.TextBox TxtBannerForeColor;
        private System.Windows.Forms.Button ButtonChatFont;
        private System.Windows.Forms.Label LblBannerFont;
        private System.Windows.Forms.Label LblBannerNameFont;
        private System.Windows.Forms.TextBox TxtBannerNameForeColor;
        private System.Windows.Forms.Button ButtonBannerName;
        private System.Windows.Forms.Label LblChatJoinFont;
        private System.Windows.Forms.TextBox TxtChatJoinForeColor;
        private System.Windows.Forms.Button ButtonChatJoin;
        private System.Windows.Forms.Button ButtonToolTip;
        private System.Windows.Forms.TextBox TxtToolTipBackColor;
        private System.Windows.Forms.Label lblToolTip;
        private System.Windows.Forms.Button ButtonInput;
        private System.Windows.Forms.TextBox TxtInputBackColor;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Button ButtonChatPing;
        private System.Windows.Forms.TextBox TxtChatPingForeColor;
        private System.Windows.Forms.Label LblChatPingFont;
        private System.Windows.Forms.Button ButtonChatHoverFont;
        private System.Windows.Forms.TextBox TxtChatHoverForeColor;
        private System.Windows.Forms.Label LblChatHoverFont;
        private System.Windows.Forms.Button ButtonChatLinksFont;
        private System.Windows.Forms.TextBox TxtChatLinksForeColor;
        private System.Windows.Forms.Label LblChatLinkFont;
        private System.Windows.Forms.Button ButtonToolTipFont;
        private System.Windows.Forms.TextBox TxtToolTipForeColor;
        private System.Windows.Forms.Label LblToolTipFont;
        private System.Windows.Forms.Button ButtonPremium;
        private System.Windows.Forms.TextBox TxtPremiumUserForeColor;
        private System.Windows.Forms.Label LblPremiumUserFont;
        private System.Windows.Forms.Button ButtonIgnoredUser;
        private System.Windows.Forms.TextBox TxtIgnoredUserForeColor;
        private System.Windows.Forms.Label LblIgnoredUserFont;
        private System.Windows.Forms.Button ButtonRemoteUser;
        private System.Windows.Forms.TextBox TxtRemoteUserForeColor;
        private System.Windows.Forms.Label LblRemoteUserFont;
        private System.Windows.Forms.Button ButtonLocalUser;
        private System.Windows.Forms.TextBox TxtLocalUserForeColor;
        private System.Windows.Forms.Label LblLocalUserFont;
        private System.Windows.Forms.Button ButtonLabelLinksFont;
        private System.Windows.Forms.TextBox TxtLabelLinksForeColor;
        private System.Windows.Forms.Label LblLinkLabelFont;
        private System.Windows.Forms.Button ButtonLabelsFont;
        private System.Windows.Forms.TextBox TxtLabelForeColor;
        private System.Windows.Forms.Label LblLabelsFont;
        private System.Windows.Forms.Button ButtonHighlight;
        private System.Windows.Forms.TextBox TxtHighlightForeColor;
        private System.Windows.Forms.Label LblHighlightFont;
        private System.Windows.Forms.Button ButtonSpecial;
        private System.Windows.Forms.TextBox TxtSpecialForeColor;
        private System.Windows.Forms.Label LblSpecialFont;
        private System.Windows.Forms.Button ButtonLog;
        private System.Windows.Forms.TextBox TxtLogForeColor;
        private System.Windows.Forms.Label LblLogFont;
        private System.Windows.Forms.Button ButtonServer;
        private System.Windows.Forms.TextBox TxtServerForeColor;
        private System.Windows.Forms.Label LblServerFont;
        private System.Windows.Forms.GroupBox MiscBox;
        private System.Windows.Forms.Label LblBannerBorder;
        private System.Windows.Forms.TextBox TxtBannerBorder;
        private System.Windows.Forms.Button ButtonBannerBorder;
        private System.Windows.Forms.Button ButtonHook;
        private System.Windows.Forms.TextBox TxtHookForeColor;
        private System.Windows.Forms.Label label1;
    }
}
