// Users can search, view, and interact with other users.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FendaTro
{
    public class FrmLocate : Form
    {
        /// <summary>
        /// ShowResult and UpdateProfileAvatar-style static callers reach the form through this
        /// field, so search results always go to the most recently constructed FrmLocate.
        /// </summary>
        public static FrmLocate formLocate;
        private IContainer components;
        private Label LblSearchTerm;
        private TextBox TxtSearch;
        private ListView LstResults;
        private Button ButtonSendMessage;
        private Button ButtonSearch;
        private Button ButtonViewProfile;
        private ColumnHeader LocatedUser;
        private ColumnHeader UserRoom;
        private ColumnHeader UserURL;
        private Button ButtonGoTo;
        private ColumnHeader UserRoomStatus;
        private StatusStrip LocateStatus;
        private ToolStripStatusLabel SearchResults;

        public FrmLocate()
        {
            InitializeComponent();
            formLocate = this;
        }

        private void FrmLocate_Load(object sender, EventArgs e)
        {
            FendaTroThemeOperations.ThemeControls(this);
            // Details view is what makes the four column headers and each row's subitems visible;
            // the rows would otherwise show only the username.
            LstResults.View = View.Details;
        }

        private void TextSearchTerm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same path as the Search button, and suppressing the key press
                // keeps the Enter from also being handled by the text box, which has AcceptsReturn
                // set.
                e.SuppressKeyPress = true;
                ButtonSearch_Click(this, new EventArgs());
            }
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // Checks the untrimmed text, so 1 to 30 characters, the box's MaxLength, are sent.
                if (!string.IsNullOrWhiteSpace(TxtSearch.Text) && TxtSearch.Text.Length > 0 && TxtSearch.Text.Length <= 30)
                {
                    // Old rows are cleared before the request goes out; this method adds no rows
                    // itself, since the list is refilled only by ShowResult.
                    LstResults.Items.Clear();
                    // Only the sent value is trimmed, so typing " bob " searches for "bob".
                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendLocateUserRequest(TxtSearch.Text.Trim()));
                }
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Locate Error", "You must be signed in to locate users.", "error");
            }
        }

        private async void ButtonViewProfile_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // Rows built by ShowResult hold four subitems (the username plus three added
                // ones), so this test accepts them and rejects a row with only its main text.
                if (LstResults.SelectedItems.Count > 0 && LstResults.SelectedItems[0].SubItems.Count > 1)
                {
                    string selectedUser = LstResults.SelectedItems[0].SubItems[0].Text;
                    if (!string.IsNullOrWhiteSpace(selectedUser))
                    {
                        // The profile request goes by the username in column 0, and nothing from
                        // the call is used in this handler.
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_PROFILE, selectedUser);
                    }
                }
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Profile Error", "You must be signed in to view user profiles.", "error");
            }
        }

        private void ButtonSendMessage_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (LstResults.SelectedItems.Count > 0 && LstResults.SelectedItems[0].SubItems.Count > 1)
                {
                    string selectedUser = LstResults.SelectedItems[0].SubItems[0].Text;
                    if (!string.IsNullOrWhiteSpace(selectedUser))
                    {
                        // The conversation tab is keyed by a group name built from the signed-in
                        // user and the selected user.
                        FendaTroIMOperations.CreateInstantMessageTab(FendaTroIMOperations.CreateInstantMessageGroupName(FendaTroSessionManager.ClientUsername, selectedUser), true, "im");
                    }
                }
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Message Error", "You must be signed in to send an instant message.", "error");
            }
        }

        private void ButtonGoTo_Click(object sender, EventArgs e)
        {
            JoinRoom();
        }

        private void LstResults_DoubleClick(object sender, EventArgs e)
        {
            JoinRoom();
        }

        /// <summary>
        /// Each run replaces the whole list. The status text counts every array entry: 0 gives "No
        /// users located", 1 gives "Located 1 user", 5 gives "Located 5 users", even if some
        /// entries are skipped below.
        /// </summary>
        public static void ShowResult(JArray results)
        {
            formLocate.LstResults.Items.Clear();

            switch (results.Count)
            {
                case 0:
                    formLocate.SearchResults.Text = "No users located";
                    break;
                case 1:
                    formLocate.SearchResults.Text = $"Located {results.Count} user";
                    break;
                default:
                    formLocate.SearchResults.Text = $"Located {results.Count} users";
                    break;
            }

            if (results.Any())
            {
                // Every entry must be a JSON object, because Cast throws InvalidCastException on
                // any other token.
                foreach (JObject data in results.Cast<JObject>())
                {
                    // An entry missing any of these four keys is skipped without a row.
                    if (data["username"] == null || data["chatroom_protected"] == null || data["chatroom_name"] == null || data["chatroom_url"] == null)
                    {
                        continue;
                    }

                    // If the value does not parse as a boolean, isProtected stays false.
                    bool.TryParse((string)data.GetValue("chatroom_protected"), out bool isProtected);
                    string username = (string)data.GetValue("username");
                    string chat_url = (string)data.GetValue("chatroom_url");
                    string protected_status = FendaTroUtilityOperations.ConvertRoomProtectionStatus(isProtected);
                    // Only the text before the first "|vpsep|" is displayed, so "Lobby|vpsep|7"
                    // shows "Lobby"; a value without the separator is shown whole.
                    string chat_name = data.GetValue("chatroom_name").ToString().Split(new[] { "|vpsep|" }, StringSplitOptions.None).First();

                    if (!string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(protected_status) && !string.IsNullOrWhiteSpace(chat_name) && !string.IsNullOrWhiteSpace(chat_url))
                    {
                        var item = new ListViewItem(username);
                        item.SubItems.Add(chat_name);
                        item.SubItems.Add(protected_status);
                        item.SubItems.Add(chat_url);
                        // Tag keeps the full, unsplit chatroom_name, which JoinRoom sends as the
                        // room id.
                        item.Tag = data.GetValue("chatroom_name").ToString();
                        formLocate.LstResults.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Both Go To and a double-click on a row end here. Unlike the button handlers, a
        /// signed-out user gets no notification.
        /// </summary>
        private void JoinRoom()
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (LstResults.SelectedItems.Count > 0 && LstResults.SelectedItems[0].SubItems.Count > 1)
                {
                    string roomUID = LstResults.SelectedItems[0].Tag.ToString();
                    // Column 3 holds the URL in rows from ShowResult, and trailing slashes are
                    // dropped, so "room//" becomes "room".
                    string roomURL = LstResults.SelectedItems[0].SubItems[3].Text.TrimEnd('/');
                    if (!string.IsNullOrWhiteSpace(roomUID) && !string.IsNullOrWhiteSpace(roomURL))
                    {
                        FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomJoinRequest(roomUID, roomURL, null));
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form releases its own resources.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns added here fixes the subitem indexes the handlers read:
        /// Username 0, Chatroom 1, Status 2, URL 3. The search box's MaxLength of 30 matches the
        /// length check in ButtonSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLocate));
            LblSearchTerm = new Label();
            TxtSearch = new TextBox();
            LstResults = new ListView();
            LocatedUser = new ColumnHeader();
            UserRoom = new ColumnHeader();
            UserRoomStatus = new ColumnHeader();
            UserURL = new ColumnHeader();
            ButtonSendMessage = new Button();
            ButtonSearch = new Button();
            ButtonViewProfile = new Button();
            ButtonGoTo = new Button();
            LocateStatus = new StatusStrip();
            SearchResults = new ToolStripStatusLabel();
            LocateStatus.SuspendLayout();
            SuspendLayout();
            LblSearchTerm.AutoSize = true;
            LblSearchTerm.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblSearchTerm.Location = new Point(12, 9);
            LblSearchTerm.Name = "LblSearchTerm";
            LblSearchTerm.Size = new Size(91, 21);
            LblSearchTerm.TabIndex = 0;
            LblSearchTerm.Text = "Locate User";
            TxtSearch.AcceptsReturn = true;
            TxtSearch.BackColor = Color.White;
            TxtSearch.BorderStyle = BorderStyle.FixedSingle;
            TxtSearch.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtSearch.Location = new Point(16, 33);
            TxtSearch.MaxLength = 30;
            TxtSearch.Name = "TxtSearch";
            TxtSearch.Size = new Size(814, 29);
            TxtSearch.TabIndex = 1;
            TxtSearch.TextAlign = HorizontalAlignment.Center;
            TxtSearch.KeyDown += TextSearchTerm_KeyDown;
            LstResults.BackColor = Color.FromArgb(32, 36, 45);
            LstResults.BorderStyle = BorderStyle.FixedSingle;
            LstResults.Columns.AddRange(new ColumnHeader[] { LocatedUser, UserRoom, UserRoomStatus, UserURL });
            LstResults.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LstResults.ForeColor = Color.White;
            LstResults.FullRowSelect = true;
            LstResults.HideSelection = false;
            LstResults.Location = new Point(16, 68);
            LstResults.Name = "LstResults";
            LstResults.Size = new Size(814, 251);
            LstResults.TabIndex = 2;
            LstResults.UseCompatibleStateImageBehavior = false;
            LstResults.DoubleClick += LstResults_DoubleClick;
            LocatedUser.Text = "Username";
            LocatedUser.Width = 150;
            UserRoom.Text = "Chatroom";
            UserRoom.Width = 250;
            UserRoomStatus.Text = "Status";
            UserRoomStatus.Width = 100;
            UserURL.Text = "URL";
            UserURL.Width = 300;
            ButtonSendMessage.FlatStyle = FlatStyle.Flat;
            ButtonSendMessage.Font = new Font("Segoe UI", 9.75F);
            ButtonSendMessage.Location = new Point(158, 325);
            ButtonSendMessage.Name = "ButtonSendMessage";
            ButtonSendMessage.Size = new Size(136, 40);
            ButtonSendMessage.TabIndex = 3;
            ButtonSendMessage.Text = "Send Message";
            ButtonSendMessage.UseVisualStyleBackColor = true;
            ButtonSendMessage.Click += ButtonSendMessage_Click;
            ButtonSearch.FlatStyle = FlatStyle.Flat;
            ButtonSearch.Font = new Font("Segoe UI", 9.75F);
            ButtonSearch.Location = new Point(694, 325);
            ButtonSearch.Name = "ButtonSearch";
            ButtonSearch.Size = new Size(136, 40);
            ButtonSearch.TabIndex = 4;
            ButtonSearch.Text = "Search";
            ButtonSearch.UseVisualStyleBackColor = true;
            ButtonSearch.Click += ButtonSearch_Click;
            ButtonViewProfile.FlatStyle = FlatStyle.Flat;
            ButtonViewProfile.Font = new Font("Segoe UI", 9.75F);
            ButtonViewProfile.Location = new Point(16, 325);
            ButtonViewProfile.Name = "ButtonViewProfile";
            ButtonViewProfile.Size = new Size(136, 40);
            ButtonViewProfile.TabIndex = 5;
            ButtonViewProfile.Text = "View Profile";
            ButtonViewProfile.UseVisualStyleBackColor = true;
            ButtonViewProfile.Click += ButtonViewProfile_Click;
            ButtonGoTo.FlatStyle = FlatStyle.Flat;
            ButtonGoTo.Font = new Font("Segoe UI", 9.75F);
            ButtonGoTo.Location = new Point(300, 325);
            ButtonGoTo.Name = "ButtonGoTo";
            ButtonGoTo.Size = new Size(136, 40);
            ButtonGoTo.TabIndex = 6;
            ButtonGoTo.Text = "Go To";
            ButtonGoTo.UseVisualStyleBackColor = true;
            ButtonGoTo.Click += ButtonGoTo_Click;
            LocateStatus.BackColor = Color.FromArgb(224, 224, 224);
            LocateStatus.Items.AddRange(new ToolStripItem[] { SearchResults });
            LocateStatus.Location = new Point(0, 378);
            LocateStatus.Name = "LocateStatus";
            LocateStatus.Size = new Size(844, 26);
            LocateStatus.TabIndex = 7;
            SearchResults.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchResults.ForeColor = Color.Black;
            SearchResults.Image = (Image)resources.GetObject("SearchResults.Image");
            SearchResults.Name = "SearchResults";
            SearchResults.Padding = new Padding(30, 0, 0, 0);
            SearchResults.Size = new Size(142, 21);
            SearchResults.Text = "Locate users";
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(844, 404);
            Controls.Add(LocateStatus);
            Controls.Add(ButtonGoTo);
            Controls.Add(ButtonViewProfile);
            Controls.Add(ButtonSearch);
            Controls.Add(ButtonSendMessage);
            Controls.Add(LstResults);
            Controls.Add(TxtSearch);
            Controls.Add(LblSearchTerm);
            Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLocate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PeldaNor > Locate";
            Load += FrmLocate_Load;
            LocateStatus.ResumeLayout(false);
            LocateStatus.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
