/*
 * Drives a moderation control panel: pressing Enter in the search box sends a locate request, the
 * server's reply is fed back through the static ShowResult into the user list, and double-clicking
 * a row stores that username for the server-kick action. The kick and broadcast handlers send
 * requests only when a session is active and its roles include "dev". ShowResult reaches the form
 * through formControlPanel, so a panel must have been constructed before any result arrives.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FendaTro
{
    public partial class FrmControlPanel : Form
    {
        // Accessible public form instance
        public static FrmControlPanel formControlPanel;

        // Constructor
        public FrmControlPanel()
        {
            InitializeComponent();
            // Each new instance replaces this reference, so static callers such as ShowResult
            // update the most recently constructed panel.
            formControlPanel = this;
        }

        // Localized variables
        string selectedUser = string.Empty;

        // Form load event
        private void FrmControlPanel_Load(System.Object sender, System.EventArgs e) {
            // Set up form elements
            FendaTroThemeOperations.ThemeControls(this);
            // Details view makes the four designer columns and their subitems visible; other views
            // show only the username text.
            lstUsers.View = View.Details;
        }

        // Kick user from server
        private void buttonServerKick_Click(object sender, EventArgs e)
        {
            // If any condition fails the click does nothing and shows no message: inactive
            // session, no "dev" role, no user chosen by double-click, or a blank reason.
            if (FendaTroSessionManager.IsClientSessionActive() == true && FendaTroSessionManager.ClientRoles.Contains("dev") == true && 
                string.IsNullOrWhiteSpace(selectedUser) == false && string.IsNullOrWhiteSpace(txtActionReason.Text.Trim()) == false)
            {
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendServerKickRequest(selectedUser, txtActionReason.Text.Trim()));
                // Only the reason is cleared; selectedUser stays set, so the same user can be
                // actioned again without reselecting.
                txtActionReason.Clear();
            }
        }

        // Broadcast message on server
        private void btnBroadcast_Click(object sender, EventArgs e)
        {
            // Send message to server
            if (FendaTroSessionManager.IsClientSessionActive() == true && FendaTroSessionManager.ClientRoles.Contains("dev") == true && string.IsNullOrWhiteSpace(txtBroadcastMessage.Text.Trim()) == false)
            {
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendServerBroadcastRequest(txtBroadcastMessage.Text.Trim()));
                txtBroadcastMessage.Clear();
            }
        }

        // Locate results
        public static void ShowResult(JArray results)
        {
            // The list is cleared even when results is empty, so an empty reply leaves no rows.
            formControlPanel.lstUsers.Items.Clear();

            // Retrieve all users from server response
            if (results.Any())
            {
                foreach (JObject rUser in results.Cast<JObject>())
                {
                    // Entries missing any of the four keys are skipped rather than shown with
                    // blanks.
                    if (rUser["username"] != null && rUser["chatroom_protected"] != null && rUser["chatroom_name"] != null && rUser["chatroom_url"] != null)
                    {
                        // Store values
                        bool isProtected; bool.TryParse((string)rUser.GetValue("chatroom_protected"), out isProtected);
                        string foundUser = (string)rUser.GetValue("username");
                        string foundURL = (string)rUser.GetValue("chatroom_url");
                        // isProtected stays false when chatroom_protected is not parseable boolean
                        // text, so such rooms are converted as if unprotected.
                        string foundProtection = FendaTroUtilityOperations.ConvertRoomProtectionStatus(isProtected);
                        // Only the part before the first "|vpsep|" separator is kept, so
                        // "Lobby|vpsep|extra" yields "Lobby", and a name without the separator is
                        // kept whole.
                        string foundName = (rUser.GetValue("chatroom_name")).ToString().Split(new string[] { "|vpsep|" }, StringSplitOptions.None).First();
                        // Display results
                        if (string.IsNullOrWhiteSpace(foundUser) == false && string.IsNullOrWhiteSpace(foundProtection) == false && string.IsNullOrWhiteSpace(foundName) == false && string.IsNullOrWhiteSpace(foundURL) == false)
                        {
                            ListViewItem nextUser = new ListViewItem(foundUser);
                            nextUser.SubItems.Add(foundName);
                            nextUser.SubItems.Add(foundProtection);
                            nextUser.SubItems.Add(foundURL);
                            nextUser.Tag = foundName;
                            formControlPanel.lstUsers.Items.Add(nextUser);
                        }
                    }
                }
            }
        }

        // Search for user event
        private void txtUser_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
            // Locate user
            if (e.KeyCode == Keys.Return) {
                // Suppressing the key stops Enter from reaching the single-line text box, which
                // would otherwise beep.
                e.SuppressKeyPress = true;
                if (FendaTroSessionManager.IsClientSessionActive() == true)
                {
                    // Lengths 1 to 29 are accepted, measured before trimming; anything else is
                    // ignored without notice.
                    if (string.IsNullOrWhiteSpace(txtUser.Text) == false && txtUser.Text.Length > 0 && txtUser.Text.Length < 30)
                    {
                        // The list stays empty until ShowResult handles the reply.
                        formControlPanel.lstUsers.Items.Clear();
                        FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendLocateUserRequest(txtUser.Text.Trim()));
                    }
                }
                else
                {
                    FendaTroNotificationOperations.ShowClientNotification("Locate Error", "You must be signed in to locate users.", "error");
                }
            }
        }

        // Located user event
        private void lstUsers_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
            // Select user
            if (lstUsers.SelectedItems.Count > 0 && lstUsers.SelectedItems[0].SubItems.Count > 1) {
                // The username comes from the first column; the SubItems check skips rows that
                // carry only that text.
                string clickedUser = lstUsers.SelectedItems[0].Text;
                // Store selection and display action confirm
                if (string.IsNullOrWhiteSpace(clickedUser) == false) {
                    selectedUser = clickedUser;
                    formControlPanel.SearchResults.Text = clickedUser + " is selected and ready to be actioned";
                }
            }
        }
    }
}
