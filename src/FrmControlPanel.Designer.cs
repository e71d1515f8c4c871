using System;
using System.Drawing;
using System.Windows.Forms;

namespace FendaTro
{

public partial class FrmControlPanel : System.Windows.Forms.Form
{

    // Form overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmControlPanel));
            TabBroadcast = new TabPage();
            label13 = new Label();
            btnBroadcast = new Button();
            txtBroadcastMessage = new TextBox();
            tabHostTools = new TabPage();
            TabActions = new Panel();
            buttonSendWarning = new Button();
            LblNote = new Label();
            label4 = new Label();
            label3 = new Label();
            txtActionReason = new TextBox();
            lblReason1 = new Label();
            lblDuration1 = new Label();
            buttonAVBan = new Button();
            buttonGag = new Button();
            lstBanDuration = new ListBox();
            buttonBan = new Button();
            buttonRoomKick = new Button();
            buttonServerKick = new Button();
            tabHost = new TabControl();
            TabLocate = new TabPage();
            lstUsers = new ListView();
            LocatedUser = new ColumnHeader();
            LocatedUserChatroomName = new ColumnHeader();
            LocatedUserStatus = new ColumnHeader();
            LocatedUserChatroomURL = new ColumnHeader();
            txtUser = new TextBox();
            lblOnline = new Label();
            LocateStatus = new StatusStrip();
            SearchResults = new ToolStripStatusLabel();
            TabBroadcast.SuspendLayout();
            tabHostTools.SuspendLayout();
            TabActions.SuspendLayout();
            tabHost.SuspendLayout();
            TabLocate.SuspendLayout();
            LocateStatus.SuspendLayout();
            SuspendLayout();
            // 
            // TabBroadcast
            // 
            TabBroadcast.Controls.Add(label13);
            TabBroadcast.Controls.Add(btnBroadcast);
            TabBroadcast.Controls.Add(txtBroadcastMessage);
            TabBroadcast.Location = new System.Drawing.Point(4, 29);
            TabBroadcast.Name = "TabBroadcast";
            TabBroadcast.Size = new System.Drawing.Size(660, 401);
            TabBroadcast.TabIndex = 3;
            TabBroadcast.Text = "Broadcast";
            TabBroadcast.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 14);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(203, 20);
            label13.TabIndex = 4;
            label13.Text = "Broadcast Message to Server:";
            // 
            // btnBroadcast
            // 
            btnBroadcast.FlatStyle = FlatStyle.Flat;
            btnBroadcast.Location = new System.Drawing.Point(516, 34);
            btnBroadcast.Name = "btnBroadcast";
            btnBroadcast.Size = new System.Drawing.Size(103, 32);
            btnBroadcast.TabIndex = 6;
            btnBroadcast.Text = "&Broadcast";
            btnBroadcast.UseVisualStyleBackColor = true;
            btnBroadcast.Click += new System.EventHandler(btnBroadcast_Click);
            // 
            // txtBroadcastMessage
            // 
            txtBroadcastMessage.BorderStyle = BorderStyle.FixedSingle;
            txtBroadcastMessage.Location = new System.Drawing.Point(16, 37);
            txtBroadcastMessage.Name = "txtBroadcastMessage";
            txtBroadcastMessage.Size = new System.Drawing.Size(494, 27);
            txtBroadcastMessage.TabIndex = 5;
            // 
            // tabHostTools
            // 
            tabHostTools.Controls.Add(TabActions);
            tabHostTools.Location = new System.Drawing.Point(4, 29);
            tabHostTools.Name = "tabHostTools";
            tabHostTools.Padding = new Padding(3);
            tabHostTools.Size = new System.Drawing.Size(660, 401);
            tabHostTools.TabIndex = 0;
            tabHostTools.Text = "User Actions";
            tabHostTools.UseVisualStyleBackColor = true;
            // 
            // TabActions
            // 
            TabActions.Controls.Add(buttonSendWarning);
            TabActions.Controls.Add(LblNote);
            TabActions.Controls.Add(label4);
            TabActions.Controls.Add(label3);
            TabActions.Controls.Add(txtActionReason);
            TabActions.Controls.Add(lblReason1);
            TabActions.Controls.Add(lblDuration1);
            TabActions.Controls.Add(buttonAVBan);
            TabActions.Controls.Add(buttonGag);
            TabActions.Controls.Add(lstBanDuration);
            TabActions.Controls.Add(buttonBan);
            TabActions.Controls.Add(buttonRoomKick);
            TabActions.Controls.Add(buttonServerKick);
            TabActions.Location = new System.Drawing.Point(7, 6);
            TabActions.Name = "TabActions";
            TabActions.Size = new System.Drawing.Size(647, 391);
            TabActions.TabIndex = 2;
            // 
            // buttonSendWarning
            // 
            buttonSendWarning.FlatStyle = FlatStyle.Flat;
            buttonSendWarning.Location = new System.Drawing.Point(441, 106);
            buttonSendWarning.Name = "buttonSendWarning";
            buttonSendWarning.Size = new System.Drawing.Size(189, 41);
            buttonSendWarning.TabIndex = 24;
            buttonSendWarning.Text = "Send Warning Message";
            buttonSendWarning.UseVisualStyleBackColor = true;
            // 
            // LblNote
            // 
            LblNote.AutoSize = true;
            LblNote.ForeColor = Color.IndianRed;
            LblNote.Location = new System.Drawing.Point(247, 306);
            LblNote.Name = "LblNote";
            LblNote.Size = new System.Drawing.Size(358, 20);
            LblNote.TabIndex = 1;
            LblNote.Text = "Note: Durations and user lookups will be added later";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(439, 83);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(106, 20);
            label4.TabIndex = 21;
            label4.Text = "Single Actions:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(230, 83);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(123, 20);
            label3.TabIndex = 20;
            label3.Text = "Duration Actions:";
            // 
            // txtActionReason
            // 
            txtActionReason.BorderStyle = BorderStyle.FixedSingle;
            txtActionReason.Location = new System.Drawing.Point(232, 44);
            txtActionReason.Name = "txtActionReason";
            txtActionReason.Size = new System.Drawing.Size(398, 27);
            txtActionReason.TabIndex = 12;
            // 
            // lblReason1
            // 
            lblReason1.AutoSize = true;
            lblReason1.Location = new System.Drawing.Point(230, 21);
            lblReason1.Name = "lblReason1";
            lblReason1.Size = new System.Drawing.Size(136, 20);
            lblReason1.TabIndex = 13;
            lblReason1.Text = "Enter action reason";
            // 
            // lblDuration1
            // 
            lblDuration1.AutoSize = true;
            lblDuration1.Location = new System.Drawing.Point(20, 21);
            lblDuration1.Name = "lblDuration1";
            lblDuration1.Size = new System.Drawing.Size(117, 20);
            lblDuration1.TabIndex = 19;
            lblDuration1.Text = "Action Duration:";
            // 
            // buttonAVBan
            // 
            buttonAVBan.Enabled = false;
            buttonAVBan.FlatStyle = FlatStyle.Flat;
            buttonAVBan.Location = new System.Drawing.Point(233, 245);
            buttonAVBan.Name = "buttonAVBan";
            buttonAVBan.Size = new System.Drawing.Size(189, 41);
            buttonAVBan.TabIndex = 18;
            buttonAVBan.Text = "Ban Avatar Changes";
            buttonAVBan.UseVisualStyleBackColor = true;
            // 
            // buttonGag
            // 
            buttonGag.Enabled = false;
            buttonGag.FlatStyle = FlatStyle.Flat;
            buttonGag.Location = new System.Drawing.Point(233, 198);
            buttonGag.Name = "buttonGag";
            buttonGag.Size = new System.Drawing.Size(189, 41);
            buttonGag.TabIndex = 17;
            buttonGag.Text = "Gag Account from Chat";
            buttonGag.UseVisualStyleBackColor = true;
            // 
            // lstBanDuration
            // 
            lstBanDuration.BorderStyle = BorderStyle.FixedSingle;
            lstBanDuration.Enabled = false;
            lstBanDuration.FormattingEnabled = true;
            lstBanDuration.ItemHeight = 20;
            lstBanDuration.Items.AddRange(new object[] { "60 minutes", "45 minutes", "30 minutes", "20 minutes", "10 minutes", "5 minutes" });
            lstBanDuration.Location = new System.Drawing.Point(23, 42);
            lstBanDuration.Name = "lstBanDuration";
            lstBanDuration.Size = new System.Drawing.Size(189, 322);
            lstBanDuration.TabIndex = 16;
            // 
            // buttonBan
            // 
            buttonBan.Enabled = false;
            buttonBan.FlatStyle = FlatStyle.Flat;
            buttonBan.Location = new System.Drawing.Point(233, 151);
            buttonBan.Name = "buttonBan";
            buttonBan.Size = new System.Drawing.Size(189, 41);
            buttonBan.TabIndex = 15;
            buttonBan.Text = "Ban Account from Server";
            buttonBan.UseVisualStyleBackColor = true;
            // 
            // buttonRoomKick
            // 
            buttonRoomKick.Enabled = false;
            buttonRoomKick.FlatStyle = FlatStyle.Flat;
            buttonRoomKick.Location = new System.Drawing.Point(233, 104);
            buttonRoomKick.Name = "buttonRoomKick";
            buttonRoomKick.Size = new System.Drawing.Size(189, 41);
            buttonRoomKick.TabIndex = 14;
            buttonRoomKick.Text = "Kick Account from Room";
            buttonRoomKick.UseVisualStyleBackColor = true;
            // 
            // buttonServerKick
            // 
            buttonServerKick.FlatStyle = FlatStyle.Flat;
            buttonServerKick.Location = new System.Drawing.Point(441, 153);
            buttonServerKick.Name = "buttonServerKick";
            buttonServerKick.Size = new System.Drawing.Size(189, 41);
            buttonServerKick.TabIndex = 11;
            buttonServerKick.Text = "Kick Account from Server";
            buttonServerKick.UseVisualStyleBackColor = true;
            buttonServerKick.Click += new System.EventHandler(buttonServerKick_Click);
            // 
            // tabHost
            // 
            tabHost.Controls.Add(TabLocate);
            tabHost.Controls.Add(tabHostTools);
            tabHost.Controls.Add(TabBroadcast);
            tabHost.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabHost.Location = new System.Drawing.Point(12, 12);
            tabHost.Name = "tabHost";
            tabHost.SelectedIndex = 0;
            tabHost.Size = new System.Drawing.Size(668, 434);
            tabHost.TabIndex = 0;
            // 
            // TabLocate
            // 
            TabLocate.Controls.Add(lstUsers);
            TabLocate.Controls.Add(txtUser);
            TabLocate.Controls.Add(lblOnline);
            TabLocate.Location = new System.Drawing.Point(4, 29);
            TabLocate.Name = "TabLocate";
            TabLocate.Padding = new Padding(3);
            TabLocate.Size = new System.Drawing.Size(660, 401);
            TabLocate.TabIndex = 4;
            TabLocate.Text = "Locate User";
            TabLocate.UseVisualStyleBackColor = true;
            // 
            // lstUsers
            // 
            lstUsers.BackColor = Color.FromArgb(32, 36, 45);
            lstUsers.BorderStyle = BorderStyle.FixedSingle;
            lstUsers.Columns.AddRange(new ColumnHeader[] { LocatedUser, LocatedUserChatroomName, LocatedUserStatus, LocatedUserChatroomURL });
            lstUsers.ForeColor = Color.White;
            lstUsers.HideSelection = false;
            lstUsers.Location = new System.Drawing.Point(6, 68);
            lstUsers.Name = "lstUsers";
            lstUsers.Size = new System.Drawing.Size(648, 327);
            lstUsers.TabIndex = 8;
            lstUsers.UseCompatibleStateImageBehavior = false;
            lstUsers.MouseDoubleClick += new MouseEventHandler(lstUsers_MouseDoubleClick);
            // 
            // LocatedUser
            // 
            LocatedUser.Text = "Username";
            LocatedUser.Width = 150;
            // 
            // LocatedUserChatroomName
            // 
            LocatedUserChatroomName.DisplayIndex = 2;
            LocatedUserChatroomName.Text = "Chatroom";
            LocatedUserChatroomName.Width = 150;
            // 
            // LocatedUserStatus
            // 
            LocatedUserStatus.DisplayIndex = 1;
            LocatedUserStatus.Text = "Status";
            LocatedUserStatus.Width = 100;
            // 
            // LocatedUserChatroomURL
            // 
            LocatedUserChatroomURL.Text = "URL";
            LocatedUserChatroomURL.Width = 400;
            // 
            // txtUser
            // 
            txtUser.BackColor = Color.FromArgb(32, 36, 45);
            txtUser.BorderStyle = BorderStyle.FixedSingle;
            txtUser.ForeColor = Color.White;
            txtUser.Location = new System.Drawing.Point(6, 36);
            txtUser.Name = "txtUser";
            txtUser.Size = new System.Drawing.Size(648, 27);
            txtUser.TabIndex = 7;
            txtUser.TextAlign = HorizontalAlignment.Center;
            txtUser.KeyDown += new KeyEventHandler(txtUser_KeyDown);
            // 
            // lblOnline
            // 
            lblOnline.AutoSize = true;
            lblOnline.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblOnline.Location = new System.Drawing.Point(6, 12);
            lblOnline.Name = "lblOnline";
            lblOnline.Size = new System.Drawing.Size(94, 21);
            lblOnline.TabIndex = 6;
            lblOnline.Text = "Locate User:";
            // 
            // LocateStatus
            // 
            LocateStatus.BackColor = Color.FromArgb(224, 224, 224);
            LocateStatus.Items.AddRange(new ToolStripItem[] { SearchResults });
            LocateStatus.Location = new System.Drawing.Point(0, 452);
            LocateStatus.Name = "LocateStatus";
            LocateStatus.Size = new System.Drawing.Size(691, 26);
            LocateStatus.TabIndex = 8;
            LocateStatus.Text = "statusStrip1";
            // 
            // SearchResults
            // 
            SearchResults.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchResults.ForeColor = SystemColors.ActiveCaptionText;
            SearchResults.Image = (Image)resources.GetObject("SearchResults.Image");
            SearchResults.Name = "SearchResults";
            SearchResults.Padding = new Padding(30, 0, 0, 0);
            SearchResults.Size = new System.Drawing.Size(237, 21);
            SearchResults.Text = "No user currently selected";
            // 
            // FrmControlPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(691, 478);
            Controls.Add(LocateStatus);
            Controls.Add(tabHost);
            Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MinimizeBox = false;
            Name = "FrmControlPanel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VPlaces > Control Panel";
            Load += new System.EventHandler(FrmControlPanel_Load);
            TabBroadcast.ResumeLayout(false);
            TabBroadcast.PerformLayout();
            tabHostTools.ResumeLayout(false);
            TabActions.ResumeLayout(false);
            TabActions.PerformLayout();
            tabHost.ResumeLayout(false);
            TabLocate.ResumeLayout(false);
            TabLocate.PerformLayout();
            LocateStatus.ResumeLayout(false);
            LocateStatus.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
    }

    private TabPage TabBroadcast;
    private TabPage tabHostTools;
    private Panel TabActions;
    private Label label4;
    private Label label3;
    private TextBox txtActionReason;
    private Label lblReason1;
    private Label lblDuration1;
    private Button buttonAVBan;
    private Button buttonGag;
    private ListBox lstBanDuration;
    private Button buttonBan;
    private Button buttonRoomKick;
    private Button buttonServerKick;
    private TabControl tabHost;
    private Label LblNote;
    private Button buttonSendWarning;
    private StatusStrip LocateStatus;
    private ToolStripStatusLabel SearchResults;
    private TabPage TabLocate;
    private ListView lstUsers;
    private ColumnHeader LocatedUser;
    private ColumnHeader LocatedUserChatroomName;
    private ColumnHeader LocatedUserStatus;
    private ColumnHeader LocatedUserChatroomURL;
    private TextBox txtUser;
    private Label lblOnline;
    private Label label13;
    private Button btnBroadcast;
    private TextBox txtBroadcastMessage;
}
}
