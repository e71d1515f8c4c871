/*
 * A Windows Forms dialog for account management. It lets the user create usernames and chatrooms,
 * change the account password, add or remove a chatroom password, change a chatroom URL, and trade
 * currency. Every button handler first requires a connected client and a non-empty session token.
 * It then checks its fields in a fixed order and stops at the first failure, after showing a
 * client notification and writing a log entry. Input that passes is added to the shared
 * FendaTroAPIOperations.formFields, turned into HTTP content and sent by POST or PUT to an
 * endpoint named in FendaTroEnvironmentManager. The three chatroom-setting handlers then clear
 * lstUserRooms and request the room list again. The static AddChatrooms and UpdateAccountBalance
 * write into the form instance remembered in formAccountOptions.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text.Json.Nodes;
using Newtonsoft.Json;

namespace FendaTro
{
    /// <summary>
    /// The form keeps no state of its own beyond its controls; all request data passes through
    /// FendaTroAPIOperations.formFields and the session state in FendaTroSessionManager.
    /// </summary>
    public class FrmAccountOptions : Form
    {
        /// <summary>
        /// The constructor sets this so that the static AddChatrooms and UpdateAccountBalance can
        /// reach controls without an instance. It holds the most recently constructed form and
        /// stays null until one is created, so calling either helper before that fails.
        /// </summary>
        public static FrmAccountOptions formAccountOptions;

        /// <summary>
        /// Owns imgList and imgRooms, which InitializeComponent creates with this container;
        /// Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabAccountOptions;
        private TabPage tabUsernames;
        private TabPage tabRooms;
        private Button buttonCreateRoom;
        private Panel panelCreate;
        private Label lblCategory;
        private ComboBox cmbRoomCategory;
        private Label lblURL;
        private Label lblName;
        private Button buttonCreateUser;
        private Label lblUsername;
        private TextBox txtUsername;
        private ImageList imgList;
        private ImageList imgRooms;
        private Panel panel1;
        private Label label4;
        private TabPage tabAccount;
        private TextBox txtRoomName;
        private TextBox txtRoomURL;
        private TabControl tabAccountManage;
        private TabPage tabManagePassword;
        private TabPage tabManageChatrooms;
        private TabPage tabManageCoins;
        private Label lblCurrentPassword;
        private TextBox txtCurrentPassword;
        private Label lblConfirmPassword;
        private TextBox txtConfirmPassword;
        private Label lblNewPassword;
        private TextBox txtNewPassword;
        private Button buttonUpdatePassword;
        private LinkLabel linkCustomerSupport;
        /// <summary>
        /// Public so the static AddChatrooms can add rows. The columns are status icon, room,
        /// chatters and URL, so SubItems[1] is the room display name that the chatroom handlers
        /// send to the API.
        /// </summary>
        public ListView lstUserRooms;
        private ColumnHeader headerStatus;
        private ColumnHeader headerRoom;
        private ColumnHeader headerChatters;
        private ColumnHeader headerURL;
        private TabControl tabChatroomSettings;
        private TabPage chatroomAddPasswordTab;
        private TabPage chatroomRemovePasswordTab;
        private TabPage chatroomUpdateURL;
        private Button buttonRemoveChatroomPassword;
        private TextBox txtChatroomConfirm;
        private Label lblChatroomConfirmPassword;
        private Label lblChatroomPassword;
        private TextBox txtChatroomPassword;
        private Button buttonAddChatroomPassword;
        private Label lblChatroomURL;
        private TextBox txtChatroomUpdateURL;
        private Button buttonUpdateChatroomURL;
        private PictureBox PbCoin;
        private GroupBox groupBox1;
        private TabControl tabControlCurrencySettings;
        private TabPage tradeCurrencyTab;
        private TabPage purchaseCurrencyTab;
        private LinkLabel linkLabelPurchase;
        private Button buttonTradeCurrency;
        private Label lblCurrencyUsername;
        private TextBox txtCurrencyUsername;
        /// <summary>
        /// Public so UpdateAccountBalance can write the balance; the designer starts it at "0".
        /// </summary>
        public Label lblCurrency;
        private Label lblAmount;
        private TextBox txtCurrencyAmount;

        public FrmAccountOptions()
        {
            InitializeComponent();
            // This runs after InitializeComponent, because the static helpers use lstUserRooms and
            // lblCurrency, which exist only once that call has built them.
            formAccountOptions = this;
        }

        private void FrmAccountOptions_Load(object sender, EventArgs e)
        {
            // Theming runs at load so it covers every control the designer added, including the
            // nested tab pages.
            FendaTroThemeOperations.ThemeControls(this);
            // The designer leaves the list in SmallIcon view, where only the first column shows.
            // Details view is needed for the Room, Chatting and URL sub-items to appear as
            // columns.
            lstUserRooms.View = View.Details;
        }

        /// <summary>
        /// Takes the "response" member of the node, converts it to text and parses that again with
        /// Newtonsoft into a dynamic collection, then adds one row per qualifying entry. It only
        /// adds rows and never clears the list, so a refresh must empty lstUserRooms first, as the
        /// chatroom handlers do. An entry that lacks any of protected_room, room, chatters or url
        /// is skipped.
        /// </summary>
        public static void AddChatrooms(JsonNode response)
        {
            // Convert the response data to a json array with newtonsoft
            dynamic jsonData = JsonConvert.DeserializeObject(response["response"].ToString());

            // Iterate through the core data
            foreach (var entry in jsonData)
            {
                // Ensure this is actually a room and not account metadata
                if (entry["protected_room"] != null && entry["room"] != null && entry["chatters"] != null && entry["url"] != null)
                {
                    int protectionStatus = 0; // Icon index 0 = unlocked, 1 = locked

                    // Convert.ToBoolean accepts "True" or "False" in any case and throws
                    // FormatException for other text. The label the helper returns is compared
                    // with "private" below, ignoring case.
                    string formattedProtectionStatus = FendaTroUtilityOperations.ConvertRoomProtectionStatus(Convert.ToBoolean(entry["protected_room"].ToString()));
                    // Keeps only the text before the first "|vpsep|". For example,
                    // "Lobby|vpsep|abc" shows as "Lobby", and a name without the separator is
                    // shown whole.
                    string displayName = entry["room"].ToString().Split(new string[] { "|vpsep|" }, StringSplitOptions.None)[0];
                    string chatters = entry["chatters"].ToString();
                    string url = entry["url"].ToString();

                    // Update the lock icon if the room is protected
                    if (formattedProtectionStatus.ToLower() == "private") protectionStatus = 1;

                    // Create a new item for the listview
                    ListViewItem room = new ListViewItem("", protectionStatus);
                    // The item text is empty, so the first column shows only the icon picked by
                    // protectionStatus. The three sub-items then fill the Room, Chatting and URL
                    // columns in that order.
                    room.SubItems.Add(displayName);
                    room.SubItems.Add(chatters);
                    room.SubItems.Add(url);

                    // Add the chatroom in the list view
                    formAccountOptions.lstUserRooms.Items.Add(room);
                }
            }
        }

        /// <summary>
        /// Trims the text and shows it as given, without parsing it as a number, so any string
        /// lands on the label. Needs a constructed form in formAccountOptions.
        /// </summary>
        public static void UpdateAccountBalance(string balance)
        {
            // Update the balance label
            formAccountOptions.lblCurrency.Text = balance.Trim();
        }

        /// <summary>
        /// The checks run in this order: sign-in, empty, pattern, minimum length, maximum length.
        /// Each failure notifies, logs and returns before anything is added to formFields, so a
        /// rejected request leaves that collection untouched.
        /// </summary>
        private async void buttonCreateUser_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string username = txtUsername.Text.Trim();

                // The text was trimmed above, so a field holding only spaces counts as empty here.
                if (string.IsNullOrWhiteSpace(username))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The username field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new username");

                    return;
                }

                // Begin input evaluation and check for symbols, characters, special characters, etc ...
                if (!Regex.IsMatch(username, "^[A-Za-z](?:[A-Za-z0-9]+)*$"))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Usernames may not begin with a number or contain special symbols.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new username");

                    return;
                }

                // The pattern needs a leading letter followed only by letters or digits, so "a1b2"
                // passes while "1abc" and "ab_c" fail. A two-letter name such as "ab" passes the
                // pattern and is rejected here.
                if (username.Length < 3)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Usernames may not have less than three characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new username");

                    return;
                }

                    // The limit of 15 matches txtUsername.MaxLength.
                    if (username.Length > 15)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Usernames may not have more than fifteen characters", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new username");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("create-username", txtUsername.Text.Trim());
                // The body is built from the shared formFields after the key has been added, so
                // the Add must come before this call.
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // The POST is awaited but its result is not used in this handler; no list or label
                // is refreshed afterwards.
                await FendaTroAPIOperations.APIPost(FendaTroEnvironmentManager.API_CREATE_PROFILE, httpContent);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to create a new username");

                return;
            }
        }

        private async void buttonCreateRoom_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string roomName = txtRoomName.Text.Trim();
                // cmbRoomCategory is a DropDownList holding Community, Game and Paint Shop. Its
                // text is therefore one of those in lower case, or empty when nothing is selected.
                string roomCategory = cmbRoomCategory.Text.ToLower().Trim();
                string url = txtRoomURL.Text.Trim().Replace("www.", "").TrimEnd('/');

                // The room name is trimmed, so a name of only spaces is treated as missing.
                if (string.IsNullOrWhiteSpace(roomName))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The chatroom name field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                    return;
                }

                // Begin input evaluation and check for symbols, characters, special characters, etc ...
                if (!Regex.IsMatch(roomName, "^[A-Za-z][A-Za-z0-9 ]*$"))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Room names may not begin with a number or contain special symbols.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                    return;
                }

                // The pattern allows spaces after a leading letter, so "My Room 2" passes and "2
                // Rooms" fails. Because the name was trimmed, it cannot end in a space.
                if (roomName.Length < 3)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Room names may not have less than three characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                    return;
                }

                // The limit of 30 matches txtRoomName.MaxLength.
                if (roomName.Length > 30)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Room names may not have more than thirty characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                    return;
                }

                // Empty only when no item has been chosen in the drop-down list.
                if (string.IsNullOrWhiteSpace(roomCategory))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The chatroom category field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                    return;
                }

                // Evaluate the supplied room url if necessary
                if (!string.IsNullOrWhiteSpace(url))
                {
                    // The URL is optional: an empty field skips this block and an empty string is
                    // still sent as room-create-url. Otherwise the value from ValidateURI replaces
                    // the cleaned text, and null from it means the URL is rejected.
                    url = FendaTroUtilityOperations.ValidateURI(url.TrimEnd('/'));

                    if (url == null)
                    {
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                            "Please enter a valid room url.", "error");

                        FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                        return;
                    }
                }

                // Update the room category name for the api service
                switch (roomCategory)
                {
                    // Maps display names to API values: "game" to "games" and "paint shop" to
                    // "shops". "community", and anything else, falls through to "community".
                    case "game": roomCategory = "games"; break;
                    case "paint shop": roomCategory = "shops"; break;
                    default: roomCategory = "community"; break;
                }

                // Fields are added to the shared FendaTroAPIOperations.formFields and then
                // converted into the request body. The three keys must match what
                // API_CREATE_CHATROOM reads.
                FendaTroAPIOperations.formFields.Add("room-create-name", roomName);
                FendaTroAPIOperations.formFields.Add("room-create-url", url);
                FendaTroAPIOperations.formFields.Add("room-create-category", roomCategory);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // Unlike the chatroom-setting handlers, no refresh of lstUserRooms follows a room
                // creation.
                await FendaTroAPIOperations.APIPost(FendaTroEnvironmentManager.API_CREATE_CHATROOM, httpContent);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to create a new chatroom");

                return;
            }
        }

        /// <summary>
        /// Checks run in order: sign-in, each field empty, minimum length, maximum length, then
        /// whether new and confirm match. All three values go to the API, including the
        /// confirmation.
        /// </summary>
        private async void buttonUpdatePassword_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string currentPassword = txtCurrentPassword.Text.Trim();
                string newPassword = txtNewPassword.Text.Trim();
                string confirmPassword = txtConfirmPassword.Text.Trim();

                // All three passwords were trimmed above, so leading and trailing spaces are
                // neither counted in the length checks nor sent.
                if (string.IsNullOrWhiteSpace(currentPassword))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The current password field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                if (string.IsNullOrWhiteSpace(newPassword))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The new password field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                if (string.IsNullOrWhiteSpace(confirmPassword))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The confirm new password field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                // Begin input evaluation
                if (currentPassword.Length < 8 || newPassword.Length < 8 || confirmPassword.Length < 8)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Passwords may not have less than eight characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                // The limit of 60 matches the MaxLength of the three password boxes.
                if (currentPassword.Length > 60 || newPassword.Length > 60 || confirmPassword.Length > 60)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Passwords may not have more than sixty characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                // An ordinal, case-sensitive comparison: "Secret123" and "secret123" do not match.
                if (newPassword != confirmPassword)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The provided password and password confirmation do not match.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("pwupdate-current-password", currentPassword);
                FendaTroAPIOperations.formFields.Add("pwupdate-new-password", newPassword);
                FendaTroAPIOperations.formFields.Add("pwupdate-new-password-confirm", confirmPassword);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // Password changes go by PUT, while username creation, room creation and trades
                // use POST.
                await FendaTroAPIOperations.APIPut(FendaTroEnvironmentManager.API_ACCOUNT_UPDATE_PASSWORD, httpContent);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to update account password");

                return;
            }
        }

        /// <summary>
        /// Needs a selected room plus a password entered twice. After the PUT it reloads the room
        /// list, so a lock icon can reflect the new state once the rows are added again.
        /// </summary>
        private async void buttonAddChatroomPassword_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string password = txtChatroomPassword.Text.Trim();
                string confirmPassword = txtChatroomConfirm.Text.Trim();

                // MultiSelect is off, so at most one item is selected and SelectedItems[0] is the
                // room being changed.
                if (lstUserRooms.SelectedItems.Count <= 0)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Please select a chatroom from the list.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                // SubItems[1] holds the display name that AddChatrooms wrote, with anything after
                // "|vpsep|" removed. That name is the room identifier sent as room-pwadd-list.
                if (string.IsNullOrWhiteSpace(lstUserRooms.SelectedItems[0].SubItems[1].Text.Trim()))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The selected chatroom is invalid.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                if (string.IsNullOrWhiteSpace(password))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The room password field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                if (string.IsNullOrWhiteSpace(confirmPassword))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The confirm password field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                // Begin input evaluation
                if (password.Length < 8 || confirmPassword.Length < 8)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Passwords may not have less than eight characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                if (password.Length > 60 || confirmPassword.Length > 60)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Passwords may not have more than sixty characters.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                if (password != confirmPassword)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The provided password and password confirmation do not match.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("room-pwadd-list", lstUserRooms.SelectedItems[0].SubItems[1].Text.Trim());
                FendaTroAPIOperations.formFields.Add("room-pwadd-password", password);
                FendaTroAPIOperations.formFields.Add("room-pwadd-confirm-password", confirmPassword);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // The refresh below runs after the PUT whether or not the change was accepted,
                // because this handler does not inspect the result.
                await FendaTroAPIOperations.APIPut(FendaTroEnvironmentManager.API_UPDATE_PASSWORD_CHATROOM, httpContent);

                // Refresh the chatroom list
                lstUserRooms.Items.Clear();
                // AddChatrooms only adds rows, so the list is emptied before the room list is
                // requested again. This keeps rows from repeating.
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_MY_CHATROOMS, string.Empty);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom password");

                return;
            }
        }

        /// <summary>
        /// Only a selected room is needed; no password is asked for.
        /// </summary>
        private async void buttonRemoveChatroomPassword_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                if (lstUserRooms.SelectedItems.Count <= 0)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Please select a chatroom from the list.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to remove chatroom password");

                    return;
                }

                // Guards against a row whose room column is blank, which can happen when the room
                // name stored before "|vpsep|" is empty.
                if (string.IsNullOrWhiteSpace(lstUserRooms.SelectedItems[0].SubItems[1].Text))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The selected chatroom is invalid.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to remove chatroom password");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("room-pwremove-list", lstUserRooms.SelectedItems[0].SubItems[1].Text);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // Sent by PUT like the other chatroom changes, with only the room name in the
                // body.
                await FendaTroAPIOperations.APIPut(FendaTroEnvironmentManager.API_REMOVE_PASSWORD_CHATROOM, httpContent);

                // Refresh the chatroom list
                lstUserRooms.Items.Clear();
                // As after adding a password, the list is cleared and requested again so the lock
                // icon can change back to unlocked.
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_MY_CHATROOMS, string.Empty);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to remove chatroom password");

                return;
            }
        }

        /// <summary>
        /// Needs a selected room and a non-empty URL that ValidateURI accepts. The value
        /// ValidateURI returns, not the typed text, is what the API receives.
        /// </summary>
        private async void buttonUpdateChatroomURL_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string url = txtChatroomUpdateURL.Text.Trim().Replace("www.", "").TrimEnd('/');

                // The URL was cleaned before these checks in the same way as for room creation.
                // Unlike creation, an empty URL is rejected here.
                if (lstUserRooms.SelectedItems.Count <= 0)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Please select a chatroom from the list.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom URL");

                    return;
                }

                if (string.IsNullOrWhiteSpace(lstUserRooms.SelectedItems[0].SubItems[1].Text.Trim()))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The selected chatroom is invalid.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom URL");

                    return;
                }

                if (string.IsNullOrWhiteSpace(url))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The room url field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom URL");

                    return;
                }

                // Evaluate the supplied room url
                string roomURL = FendaTroUtilityOperations.ValidateURI(url);

                // ValidateURI returning null means the URL is rejected; no partial update is sent.
                if (roomURL == null)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "Please enter a valid room url.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom URL");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("url-update-room-list", lstUserRooms.SelectedItems[0].SubItems[1].Text.Trim());
                FendaTroAPIOperations.formFields.Add("url-update-address", roomURL);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // The room name and new address go in one PUT, and the list is then cleared and
                // requested again.
                await FendaTroAPIOperations.APIPut(FendaTroEnvironmentManager.API_UPDATE_URL_CHATROOM, httpContent);

                // Refresh the chatroom list
                lstUserRooms.Items.Clear();
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_MY_CHATROOMS, string.Empty);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to update chatroom URL");

                return;
            }
        }

        /// <summary>
        /// Needs a target username and a whole-number amount from 1 to 1000000. After the trade it
        /// requests the balance again.
        /// </summary>
        private async void buttonTradeCurrency_Click(object sender, EventArgs e)
        {
            // Proceed only if the user is authenticated
            if (FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                // General input evaluation
                string username = txtCurrencyUsername.Text.Trim();
                string amount = txtCurrencyAmount.Text.Trim();

                if (string.IsNullOrWhiteSpace(username))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The username field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                    return;
                }

                // A target username is only checked for being present; the pattern and length
                // rules used when creating usernames are not applied here.
                if (string.IsNullOrWhiteSpace(amount))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The amount field is required.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                    return;
                }

                // Ensure the amount is a whole number
                if (!int.TryParse(amount, out int amountNumber))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The amount field must be a valid whole number.", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                    return;
                }

                // Check how much the user has supplied
                if (amountNumber < 1)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The amount field must be at least one crown", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                    return;
                }

                // int.TryParse with default settings rejects "1,000", "1.5" and values outside the
                // int range, while "-3" parses but fails the check above. Accepted amounts run
                // from 1 to 1000000 inclusive.
                if (amountNumber > 1000000)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                        "The amount field cannot be more than one million crowns", "error");

                    FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                    return;
                }

                // Perform the API request
                FendaTroAPIOperations.formFields.Add("trade-target", username);
                // The trimmed text is sent rather than amountNumber. For example, "007" passes the
                // checks as 7 but goes out as "007".
                FendaTroAPIOperations.formFields.Add("trade-amount", amount);
                HttpContent httpContent = FendaTroAPIOperations.ConvertFormFields();
                // The balance is requested again after the trade POST, without checking how the
                // trade turned out.
                await FendaTroAPIOperations.APIPost(FendaTroEnvironmentManager.API_ACCOUNT_TRADE_BALANCE, httpContent);

                // Refresh the player balance
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_ACCOUNT_REQUEST_BALANCE, string.Empty);
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed",
                    "You must be signed in to perform this operation.", "error");

                FendaTroNotificationOperations.ShowLogNotification("Failed to trade crowns");

                return;
            }
        }

        /// <summary>
        /// Fires when a tab of the inner account control is selected. It matches on the tab's
        /// visible text in lower case, so renaming the Chatrooms or Currency tab stops these loads.
        /// When signed out, nothing is requested.
        /// </summary>
        private async void tabAccountManage_Selected(object sender, TabControlEventArgs e)
        {
            // User is attempting to access the chatrooms tab
            if (e != null && e.TabPage != null && FendaTroNetworkOperations.IsClientConnected() && !string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
            {
                if (e.TabPage.Text.ToLower() == "chatrooms")
                {
                    // Cleared first because AddChatrooms only adds rows.
                    lstUserRooms.Items.Clear();
                    await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_MY_CHATROOMS, string.Empty);
                }

                if (e.TabPage.Text.ToLower() == "currency")
                {
                    // Selecting the Currency tab fetches the balance each time, so the label shown
                    // is from the latest request.
                    await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_ACCOUNT_REQUEST_BALANCE, string.Empty);
                }
            }
        }

        private void linkLabelPurchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens SERVICE_STORE in the default browser; unlike the other actions, this needs no
            // sign-in.
            FendaTroUtilityOperations.LaunchDefaultBrowser(FendaTroEnvironmentManager.SERVICE_STORE);
        }

        private void linkCustomerSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens SERVICE_HELPDESK in the default browser, whether or not the user is signed in.
            FendaTroUtilityOperations.LaunchDefaultBrowser(FendaTroEnvironmentManager.SERVICE_HELPDESK);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two ImageLists created with it in InitializeComponent, so
            // disposing it here releases them before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It builds the nested tab controls, hooks up every click, link and
        /// tab-selection handler, and loads the image lists, coin picture and icon from resources.
        /// Each tab's ImageIndex points into imgList by position, for example 9 is chatroom and 10
        /// is password. imgRooms keeps 0 as unlocked and 1 as locked, matching the index
        /// AddChatrooms picks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountOptions));
            this.tabAccountOptions = new TabControl();
            this.tabUsernames = new TabPage();
            this.buttonCreateUser = new Button();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.lblUsername = new Label();
            this.txtUsername = new TextBox();
            this.tabRooms = new TabPage();
            this.buttonCreateRoom = new Button();
            this.panelCreate = new Panel();
            this.txtRoomURL = new TextBox();
            this.txtRoomName = new TextBox();
            this.lblCategory = new Label();
            this.cmbRoomCategory = new ComboBox();
            this.lblURL = new Label();
            this.lblName = new Label();
            this.tabAccount = new TabPage();
            this.tabAccountManage = new TabControl();
            this.tabManagePassword = new TabPage();
            this.buttonUpdatePassword = new Button();
            this.lblConfirmPassword = new Label();
            this.txtConfirmPassword = new TextBox();
            this.lblNewPassword = new Label();
            this.txtNewPassword = new TextBox();
            this.lblCurrentPassword = new Label();
            this.txtCurrentPassword = new TextBox();
            this.tabManageChatrooms = new TabPage();
            this.tabChatroomSettings = new TabControl();
            this.chatroomAddPasswordTab = new TabPage();
            this.buttonAddChatroomPassword = new Button();
            this.txtChatroomConfirm = new TextBox();
            this.lblChatroomConfirmPassword = new Label();
            this.lblChatroomPassword = new Label();
            this.txtChatroomPassword = new TextBox();
            this.chatroomRemovePasswordTab = new TabPage();
            this.buttonRemoveChatroomPassword = new Button();
            this.chatroomUpdateURL = new TabPage();
            this.buttonUpdateChatroomURL = new Button();
            this.lblChatroomURL = new Label();
            this.txtChatroomUpdateURL = new TextBox();
            this.imgList = new ImageList(this.components);
            this.lstUserRooms = new ListView();
            this.headerStatus = new ColumnHeader();
            this.headerRoom = new ColumnHeader();
            this.headerChatters = new ColumnHeader();
            this.headerURL = new ColumnHeader();
            this.imgRooms = new ImageList(this.components);
            this.tabManageCoins = new TabPage();
            this.tabControlCurrencySettings = new TabControl();
            this.tradeCurrencyTab = new TabPage();
            this.txtCurrencyAmount = new TextBox();
            this.lblAmount = new Label();
            this.buttonTradeCurrency = new Button();
            this.lblCurrencyUsername = new Label();
            this.txtCurrencyUsername = new TextBox();
            this.purchaseCurrencyTab = new TabPage();
            this.linkLabelPurchase = new LinkLabel();
            this.groupBox1 = new GroupBox();
            this.PbCoin = new PictureBox();
            this.lblCurrency = new Label();
            this.linkCustomerSupport = new LinkLabel();
            this.tabAccountOptions.SuspendLayout();
            this.tabUsernames.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabRooms.SuspendLayout();
            this.panelCreate.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.tabAccountManage.SuspendLayout();
            this.tabManagePassword.SuspendLayout();
            this.tabManageChatrooms.SuspendLayout();
            this.tabChatroomSettings.SuspendLayout();
            this.chatroomAddPasswordTab.SuspendLayout();
            this.chatroomRemovePasswordTab.SuspendLayout();
            this.chatroomUpdateURL.SuspendLayout();
            this.tabManageCoins.SuspendLayout();
            this.tabControlCurrencySettings.SuspendLayout();
            this.tradeCurrencyTab.SuspendLayout();
            this.purchaseCurrencyTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbCoin)).BeginInit();
            this.SuspendLayout();
            // 
            // tabAccountOptions
            // 
            this.tabAccountOptions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabAccountOptions.Controls.Add(this.tabUsernames);
            this.tabAccountOptions.Controls.Add(this.tabRooms);
            this.tabAccountOptions.Controls.Add(this.tabAccount);
            this.tabAccountOptions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAccountOptions.ImageList = this.imgList;
            this.tabAccountOptions.Location = new System.Drawing.Point(12, 12);
            this.tabAccountOptions.Name = "tabAccountOptions";
            this.tabAccountOptions.SelectedIndex = 0;
            this.tabAccountOptions.Size = new System.Drawing.Size(547, 382);
            this.tabAccountOptions.TabIndex = 0;
            // 
            // tabUsernames
            // 
            this.tabUsernames.Controls.Add(this.buttonCreateUser);
            this.tabUsernames.Controls.Add(this.panel1);
            this.tabUsernames.ImageIndex = 0;
            this.tabUsernames.Location = new System.Drawing.Point(4, 31);
            this.tabUsernames.Name = "tabUsernames";
            this.tabUsernames.Padding = new Padding(3);
            this.tabUsernames.Size = new System.Drawing.Size(539, 347);
            this.tabUsernames.TabIndex = 0;
            this.tabUsernames.Text = "Create Username";
            this.tabUsernames.UseVisualStyleBackColor = true;
            // 
            // buttonCreateUser
            // 
            this.buttonCreateUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCreateUser.FlatStyle = FlatStyle.Flat;
            this.buttonCreateUser.ForeColor = System.Drawing.Color.White;
            this.buttonCreateUser.Location = new System.Drawing.Point(318, 285);
            this.buttonCreateUser.Margin = new Padding(4);
            this.buttonCreateUser.Name = "buttonCreateUser";
            this.buttonCreateUser.Size = new System.Drawing.Size(205, 43);
            this.buttonCreateUser.TabIndex = 21;
            this.buttonCreateUser.Text = "Create Username";
            this.buttonCreateUser.UseVisualStyleBackColor = false;
            this.buttonCreateUser.Click += new EventHandler(this.buttonCreateUser_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblUsername);
            this.panel1.Controls.Add(this.txtUsername);
            this.panel1.Location = new System.Drawing.Point(6, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 123);
            this.panel1.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 68);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 20);
            this.label4.TabIndex = 10;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(15, 14);
            this.lblUsername.Margin = new Padding(4, 0, 4, 0);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(75, 20);
            this.lblUsername.TabIndex = 8;
            this.lblUsername.Text = "Username";
            // 
            // txtUsername
            // 
            this.txtUsername.BackColor = System.Drawing.Color.White;
            this.txtUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsername.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtUsername.Location = new System.Drawing.Point(18, 34);
            this.txtUsername.Margin = new Padding(4);
            this.txtUsername.MaxLength = 15;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(490, 33);
            this.txtUsername.TabIndex = 7;
            // 
            // tabRooms
            // 
            this.tabRooms.Controls.Add(this.buttonCreateRoom);
            this.tabRooms.Controls.Add(this.panelCreate);
            this.tabRooms.ImageIndex = 1;
            this.tabRooms.Location = new System.Drawing.Point(4, 31);
            this.tabRooms.Name = "tabRooms";
            this.tabRooms.Padding = new Padding(3);
            this.tabRooms.Size = new System.Drawing.Size(539, 347);
            this.tabRooms.TabIndex = 1;
            this.tabRooms.Text = "Create Chatroom";
            this.tabRooms.UseVisualStyleBackColor = true;
            // 
            // buttonCreateRoom
            // 
            this.buttonCreateRoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCreateRoom.FlatStyle = FlatStyle.Flat;
            this.buttonCreateRoom.ForeColor = System.Drawing.Color.White;
            this.buttonCreateRoom.Location = new System.Drawing.Point(318, 285);
            this.buttonCreateRoom.Margin = new Padding(4);
            this.buttonCreateRoom.Name = "buttonCreateRoom";
            this.buttonCreateRoom.Size = new System.Drawing.Size(205, 43);
            this.buttonCreateRoom.TabIndex = 21;
            this.buttonCreateRoom.Text = "Create Chatroom";
            this.buttonCreateRoom.UseVisualStyleBackColor = false;
            this.buttonCreateRoom.Click += new EventHandler(this.buttonCreateRoom_Click);
            // 
            // panelCreate
            // 
            this.panelCreate.Controls.Add(this.txtRoomURL);
            this.panelCreate.Controls.Add(this.txtRoomName);
            this.panelCreate.Controls.Add(this.lblCategory);
            this.panelCreate.Controls.Add(this.cmbRoomCategory);
            this.panelCreate.Controls.Add(this.lblURL);
            this.panelCreate.Controls.Add(this.lblName);
            this.panelCreate.Location = new System.Drawing.Point(6, 6);
            this.panelCreate.Name = "panelCreate";
            this.panelCreate.Size = new System.Drawing.Size(527, 226);
            this.panelCreate.TabIndex = 20;
            // 
            // txtRoomURL
            // 
            this.txtRoomURL.BackColor = System.Drawing.Color.White;
            this.txtRoomURL.BorderStyle = BorderStyle.FixedSingle;
            this.txtRoomURL.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtRoomURL.ForeColor = System.Drawing.Color.White;
            this.txtRoomURL.Location = new System.Drawing.Point(18, 168);
            this.txtRoomURL.Margin = new Padding(4);
            this.txtRoomURL.MaxLength = 254;
            this.txtRoomURL.Name = "txtRoomURL";
            this.txtRoomURL.Size = new System.Drawing.Size(494, 33);
            this.txtRoomURL.TabIndex = 25;
            // 
            // txtRoomName
            // 
            this.txtRoomName.BackColor = System.Drawing.Color.White;
            this.txtRoomName.BorderStyle = BorderStyle.FixedSingle;
            this.txtRoomName.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtRoomName.ForeColor = System.Drawing.Color.White;
            this.txtRoomName.Location = new System.Drawing.Point(18, 34);
            this.txtRoomName.Margin = new Padding(4);
            this.txtRoomName.MaxLength = 30;
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.Size = new System.Drawing.Size(494, 33);
            this.txtRoomName.TabIndex = 24;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(15, 80);
            this.lblCategory.Margin = new Padding(4, 0, 4, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(113, 20);
            this.lblCategory.TabIndex = 12;
            this.lblCategory.Text = "Room Category";
            // 
            // cmbRoomCategory
            // 
            this.cmbRoomCategory.BackColor = System.Drawing.Color.White;
            this.cmbRoomCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRoomCategory.FlatStyle = FlatStyle.Flat;
            this.cmbRoomCategory.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.cmbRoomCategory.ForeColor = System.Drawing.Color.Black;
            this.cmbRoomCategory.FormattingEnabled = true;
            this.cmbRoomCategory.Items.AddRange(new object[] {
            "Community",
            "Game",
            "Paint Shop"});
            this.cmbRoomCategory.Location = new System.Drawing.Point(18, 101);
            this.cmbRoomCategory.Margin = new Padding(4);
            this.cmbRoomCategory.MaxLength = 254;
            this.cmbRoomCategory.Name = "cmbRoomCategory";
            this.cmbRoomCategory.Size = new System.Drawing.Size(494, 33);
            this.cmbRoomCategory.TabIndex = 11;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(15, 146);
            this.lblURL.Margin = new Padding(4, 0, 4, 0);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(151, 20);
            this.lblURL.TabIndex = 10;
            this.lblURL.Text = "Room URL (Optional)";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 14);
            this.lblName.Margin = new Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(93, 20);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "Room Name";
            // 
            // tabAccount
            // 
            this.tabAccount.Controls.Add(this.tabAccountManage);
            this.tabAccount.ImageIndex = 2;
            this.tabAccount.Location = new System.Drawing.Point(4, 31);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Size = new System.Drawing.Size(539, 347);
            this.tabAccount.TabIndex = 2;
            this.tabAccount.Text = "Manage Account";
            this.tabAccount.UseVisualStyleBackColor = true;
            // 
            // tabAccountManage
            // 
            this.tabAccountManage.Controls.Add(this.tabManagePassword);
            this.tabAccountManage.Controls.Add(this.tabManageChatrooms);
            this.tabAccountManage.Controls.Add(this.tabManageCoins);
            this.tabAccountManage.ImageList = this.imgList;
            this.tabAccountManage.Location = new System.Drawing.Point(13, 13);
            this.tabAccountManage.Name = "tabAccountManage";
            this.tabAccountManage.SelectedIndex = 0;
            this.tabAccountManage.Size = new System.Drawing.Size(512, 331);
            this.tabAccountManage.TabIndex = 0;
            this.tabAccountManage.Selected += new TabControlEventHandler(this.tabAccountManage_Selected);
            // 
            // tabManagePassword
            // 
            this.tabManagePassword.Controls.Add(this.buttonUpdatePassword);
            this.tabManagePassword.Controls.Add(this.lblConfirmPassword);
            this.tabManagePassword.Controls.Add(this.txtConfirmPassword);
            this.tabManagePassword.Controls.Add(this.lblNewPassword);
            this.tabManagePassword.Controls.Add(this.txtNewPassword);
            this.tabManagePassword.Controls.Add(this.lblCurrentPassword);
            this.tabManagePassword.Controls.Add(this.txtCurrentPassword);
            this.tabManagePassword.ImageIndex = 10;
            this.tabManagePassword.Location = new System.Drawing.Point(4, 31);
            this.tabManagePassword.Name = "tabManagePassword";
            this.tabManagePassword.Padding = new Padding(3);
            this.tabManagePassword.Size = new System.Drawing.Size(504, 296);
            this.tabManagePassword.TabIndex = 0;
            this.tabManagePassword.Text = "Password";
            this.tabManagePassword.UseVisualStyleBackColor = true;
            // 
            // buttonUpdatePassword
            // 
            this.buttonUpdatePassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonUpdatePassword.FlatStyle = FlatStyle.Flat;
            this.buttonUpdatePassword.ForeColor = System.Drawing.Color.White;
            this.buttonUpdatePassword.Location = new System.Drawing.Point(279, 228);
            this.buttonUpdatePassword.Margin = new Padding(4);
            this.buttonUpdatePassword.Name = "buttonUpdatePassword";
            this.buttonUpdatePassword.Size = new System.Drawing.Size(205, 43);
            this.buttonUpdatePassword.TabIndex = 22;
            this.buttonUpdatePassword.Text = "Update Password";
            this.buttonUpdatePassword.UseVisualStyleBackColor = false;
            this.buttonUpdatePassword.Click += new EventHandler(this.buttonUpdatePassword_Click);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Location = new System.Drawing.Point(7, 134);
            this.lblConfirmPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(161, 20);
            this.lblConfirmPassword.TabIndex = 14;
            this.lblConfirmPassword.Text = "Confirm New Password";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.BackColor = System.Drawing.Color.White;
            this.txtConfirmPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtConfirmPassword.ForeColor = System.Drawing.Color.White;
            this.txtConfirmPassword.Location = new System.Drawing.Point(11, 155);
            this.txtConfirmPassword.Margin = new Padding(4);
            this.txtConfirmPassword.MaxLength = 60;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(473, 33);
            this.txtConfirmPassword.TabIndex = 13;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Location = new System.Drawing.Point(7, 71);
            this.lblNewPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(104, 20);
            this.lblNewPassword.TabIndex = 12;
            this.lblNewPassword.Text = "New Password";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.BackColor = System.Drawing.Color.White;
            this.txtNewPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtNewPassword.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtNewPassword.ForeColor = System.Drawing.Color.White;
            this.txtNewPassword.ImeMode = ImeMode.Off;
            this.txtNewPassword.Location = new System.Drawing.Point(11, 91);
            this.txtNewPassword.Margin = new Padding(4);
            this.txtNewPassword.MaxLength = 60;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(473, 33);
            this.txtNewPassword.TabIndex = 11;
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.AutoSize = true;
            this.lblCurrentPassword.Location = new System.Drawing.Point(7, 8);
            this.lblCurrentPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(122, 20);
            this.lblCurrentPassword.TabIndex = 10;
            this.lblCurrentPassword.Text = "Current Password";
            // 
            // txtCurrentPassword
            // 
            this.txtCurrentPassword.BackColor = System.Drawing.Color.White;
            this.txtCurrentPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrentPassword.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCurrentPassword.ForeColor = System.Drawing.Color.White;
            this.txtCurrentPassword.Location = new System.Drawing.Point(11, 28);
            this.txtCurrentPassword.Margin = new Padding(4);
            this.txtCurrentPassword.MaxLength = 60;
            this.txtCurrentPassword.Name = "txtCurrentPassword";
            this.txtCurrentPassword.PasswordChar = '*';
            this.txtCurrentPassword.Size = new System.Drawing.Size(473, 33);
            this.txtCurrentPassword.TabIndex = 9;
            // 
            // tabManageChatrooms
            // 
            this.tabManageChatrooms.Controls.Add(this.tabChatroomSettings);
            this.tabManageChatrooms.Controls.Add(this.lstUserRooms);
            this.tabManageChatrooms.ImageIndex = 9;
            this.tabManageChatrooms.Location = new System.Drawing.Point(4, 31);
            this.tabManageChatrooms.Name = "tabManageChatrooms";
            this.tabManageChatrooms.Padding = new Padding(3);
            this.tabManageChatrooms.Size = new System.Drawing.Size(504, 296);
            this.tabManageChatrooms.TabIndex = 1;
            this.tabManageChatrooms.Text = "Chatrooms";
            this.tabManageChatrooms.UseVisualStyleBackColor = true;
            // 
            // tabChatroomSettings
            // 
            this.tabChatroomSettings.Controls.Add(this.chatroomAddPasswordTab);
            this.tabChatroomSettings.Controls.Add(this.chatroomRemovePasswordTab);
            this.tabChatroomSettings.Controls.Add(this.chatroomUpdateURL);
            this.tabChatroomSettings.ImageList = this.imgList;
            this.tabChatroomSettings.Location = new System.Drawing.Point(6, 126);
            this.tabChatroomSettings.Name = "tabChatroomSettings";
            this.tabChatroomSettings.SelectedIndex = 0;
            this.tabChatroomSettings.Size = new System.Drawing.Size(492, 155);
            this.tabChatroomSettings.TabIndex = 6;
            // 
            // chatroomAddPasswordTab
            // 
            this.chatroomAddPasswordTab.Controls.Add(this.buttonAddChatroomPassword);
            this.chatroomAddPasswordTab.Controls.Add(this.txtChatroomConfirm);
            this.chatroomAddPasswordTab.Controls.Add(this.lblChatroomConfirmPassword);
            this.chatroomAddPasswordTab.Controls.Add(this.lblChatroomPassword);
            this.chatroomAddPasswordTab.Controls.Add(this.txtChatroomPassword);
            this.chatroomAddPasswordTab.ImageIndex = 3;
            this.chatroomAddPasswordTab.Location = new System.Drawing.Point(4, 31);
            this.chatroomAddPasswordTab.Name = "chatroomAddPasswordTab";
            this.chatroomAddPasswordTab.Padding = new Padding(3);
            this.chatroomAddPasswordTab.Size = new System.Drawing.Size(484, 120);
            this.chatroomAddPasswordTab.TabIndex = 0;
            this.chatroomAddPasswordTab.Text = "Add Password";
            this.chatroomAddPasswordTab.UseVisualStyleBackColor = true;
            // 
            // buttonAddChatroomPassword
            // 
            this.buttonAddChatroomPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonAddChatroomPassword.FlatStyle = FlatStyle.Flat;
            this.buttonAddChatroomPassword.ForeColor = System.Drawing.Color.White;
            this.buttonAddChatroomPassword.Location = new System.Drawing.Point(4, 84);
            this.buttonAddChatroomPassword.Margin = new Padding(4);
            this.buttonAddChatroomPassword.Name = "buttonAddChatroomPassword";
            this.buttonAddChatroomPassword.Size = new System.Drawing.Size(473, 31);
            this.buttonAddChatroomPassword.TabIndex = 24;
            this.buttonAddChatroomPassword.Text = "Add Room Password";
            this.buttonAddChatroomPassword.UseVisualStyleBackColor = false;
            this.buttonAddChatroomPassword.Click += new EventHandler(this.buttonAddChatroomPassword_Click);
            // 
            // txtChatroomConfirm
            // 
            this.txtChatroomConfirm.BackColor = System.Drawing.Color.White;
            this.txtChatroomConfirm.BorderStyle = BorderStyle.FixedSingle;
            this.txtChatroomConfirm.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtChatroomConfirm.ForeColor = System.Drawing.Color.White;
            this.txtChatroomConfirm.Location = new System.Drawing.Point(142, 45);
            this.txtChatroomConfirm.Margin = new Padding(4);
            this.txtChatroomConfirm.MaxLength = 60;
            this.txtChatroomConfirm.Name = "txtChatroomConfirm";
            this.txtChatroomConfirm.PasswordChar = '*';
            this.txtChatroomConfirm.Size = new System.Drawing.Size(335, 33);
            this.txtChatroomConfirm.TabIndex = 13;
            // 
            // lblChatroomConfirmPassword
            // 
            this.lblChatroomConfirmPassword.AutoSize = true;
            this.lblChatroomConfirmPassword.Location = new System.Drawing.Point(10, 51);
            this.lblChatroomConfirmPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblChatroomConfirmPassword.Name = "lblChatroomConfirmPassword";
            this.lblChatroomConfirmPassword.Size = new System.Drawing.Size(127, 20);
            this.lblChatroomConfirmPassword.TabIndex = 12;
            this.lblChatroomConfirmPassword.Text = "Confirm Password";
            // 
            // lblChatroomPassword
            // 
            this.lblChatroomPassword.AutoSize = true;
            this.lblChatroomPassword.Location = new System.Drawing.Point(10, 14);
            this.lblChatroomPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblChatroomPassword.Name = "lblChatroomPassword";
            this.lblChatroomPassword.Size = new System.Drawing.Size(114, 20);
            this.lblChatroomPassword.TabIndex = 11;
            this.lblChatroomPassword.Text = "Room Password";
            // 
            // txtChatroomPassword
            // 
            this.txtChatroomPassword.BackColor = System.Drawing.Color.White;
            this.txtChatroomPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtChatroomPassword.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtChatroomPassword.ForeColor = System.Drawing.Color.White;
            this.txtChatroomPassword.Location = new System.Drawing.Point(143, 8);
            this.txtChatroomPassword.Margin = new Padding(4);
            this.txtChatroomPassword.MaxLength = 60;
            this.txtChatroomPassword.Name = "txtChatroomPassword";
            this.txtChatroomPassword.PasswordChar = '*';
            this.txtChatroomPassword.Size = new System.Drawing.Size(334, 33);
            this.txtChatroomPassword.TabIndex = 10;
            // 
            // chatroomRemovePasswordTab
            // 
            this.chatroomRemovePasswordTab.Controls.Add(this.buttonRemoveChatroomPassword);
            this.chatroomRemovePasswordTab.ImageIndex = 4;
            this.chatroomRemovePasswordTab.Location = new System.Drawing.Point(4, 31);
            this.chatroomRemovePasswordTab.Name = "chatroomRemovePasswordTab";
            this.chatroomRemovePasswordTab.Padding = new Padding(3);
            this.chatroomRemovePasswordTab.Size = new System.Drawing.Size(484, 120);
            this.chatroomRemovePasswordTab.TabIndex = 1;
            this.chatroomRemovePasswordTab.Text = "Remove Password";
            this.chatroomRemovePasswordTab.UseVisualStyleBackColor = true;
            // 
            // buttonRemoveChatroomPassword
            // 
            this.buttonRemoveChatroomPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonRemoveChatroomPassword.FlatStyle = FlatStyle.Flat;
            this.buttonRemoveChatroomPassword.ForeColor = System.Drawing.Color.White;
            this.buttonRemoveChatroomPassword.Location = new System.Drawing.Point(7, 46);
            this.buttonRemoveChatroomPassword.Margin = new Padding(4);
            this.buttonRemoveChatroomPassword.Name = "buttonRemoveChatroomPassword";
            this.buttonRemoveChatroomPassword.Size = new System.Drawing.Size(473, 31);
            this.buttonRemoveChatroomPassword.TabIndex = 23;
            this.buttonRemoveChatroomPassword.Text = "Remove Room Password";
            this.buttonRemoveChatroomPassword.UseVisualStyleBackColor = false;
            this.buttonRemoveChatroomPassword.Click += new EventHandler(this.buttonRemoveChatroomPassword_Click);
            // 
            // chatroomUpdateURL
            // 
            this.chatroomUpdateURL.Controls.Add(this.buttonUpdateChatroomURL);
            this.chatroomUpdateURL.Controls.Add(this.lblChatroomURL);
            this.chatroomUpdateURL.Controls.Add(this.txtChatroomUpdateURL);
            this.chatroomUpdateURL.ImageIndex = 5;
            this.chatroomUpdateURL.Location = new System.Drawing.Point(4, 31);
            this.chatroomUpdateURL.Name = "chatroomUpdateURL";
            this.chatroomUpdateURL.Size = new System.Drawing.Size(484, 120);
            this.chatroomUpdateURL.TabIndex = 2;
            this.chatroomUpdateURL.Text = "Update URL";
            this.chatroomUpdateURL.UseVisualStyleBackColor = true;
            // 
            // buttonUpdateChatroomURL
            // 
            this.buttonUpdateChatroomURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonUpdateChatroomURL.FlatStyle = FlatStyle.Flat;
            this.buttonUpdateChatroomURL.ForeColor = System.Drawing.Color.White;
            this.buttonUpdateChatroomURL.Location = new System.Drawing.Point(2, 87);
            this.buttonUpdateChatroomURL.Margin = new Padding(4);
            this.buttonUpdateChatroomURL.Name = "buttonUpdateChatroomURL";
            this.buttonUpdateChatroomURL.Size = new System.Drawing.Size(473, 31);
            this.buttonUpdateChatroomURL.TabIndex = 25;
            this.buttonUpdateChatroomURL.Text = "Update Room URL";
            this.buttonUpdateChatroomURL.UseVisualStyleBackColor = false;
            this.buttonUpdateChatroomURL.Click += new EventHandler(this.buttonUpdateChatroomURL_Click);
            // 
            // lblChatroomURL
            // 
            this.lblChatroomURL.AutoSize = true;
            this.lblChatroomURL.Location = new System.Drawing.Point(9, 19);
            this.lblChatroomURL.Margin = new Padding(4, 0, 4, 0);
            this.lblChatroomURL.Name = "lblChatroomURL";
            this.lblChatroomURL.Size = new System.Drawing.Size(79, 20);
            this.lblChatroomURL.TabIndex = 15;
            this.lblChatroomURL.Text = "Room URL";
            // 
            // txtChatroomUpdateURL
            // 
            this.txtChatroomUpdateURL.BackColor = System.Drawing.Color.White;
            this.txtChatroomUpdateURL.BorderStyle = BorderStyle.FixedSingle;
            this.txtChatroomUpdateURL.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtChatroomUpdateURL.ForeColor = System.Drawing.Color.White;
            this.txtChatroomUpdateURL.Location = new System.Drawing.Point(96, 13);
            this.txtChatroomUpdateURL.Margin = new Padding(4);
            this.txtChatroomUpdateURL.MaxLength = 254;
            this.txtChatroomUpdateURL.Name = "txtChatroomUpdateURL";
            this.txtChatroomUpdateURL.Size = new System.Drawing.Size(379, 33);
            this.txtChatroomUpdateURL.TabIndex = 14;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "usernames");
            this.imgList.Images.SetKeyName(1, "rooms");
            this.imgList.Images.SetKeyName(2, "settings");
            this.imgList.Images.SetKeyName(3, "houselock");
            this.imgList.Images.SetKeyName(4, "houseunlock");
            this.imgList.Images.SetKeyName(5, "houseupdate");
            this.imgList.Images.SetKeyName(6, "trade");
            this.imgList.Images.SetKeyName(7, "buy");
            this.imgList.Images.SetKeyName(8, "currency");
            this.imgList.Images.SetKeyName(9, "chatroom");
            this.imgList.Images.SetKeyName(10, "password");
            // 
            // lstUserRooms
            // 
            this.lstUserRooms.BackColor = System.Drawing.Color.White;
            this.lstUserRooms.BorderStyle = BorderStyle.FixedSingle;
            this.lstUserRooms.Columns.AddRange(new ColumnHeader[] {
            this.headerStatus,
            this.headerRoom,
            this.headerChatters,
            this.headerURL});
            this.lstUserRooms.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstUserRooms.ForeColor = System.Drawing.Color.White;
            this.lstUserRooms.FullRowSelect = true;
            this.lstUserRooms.HideSelection = false;
            this.lstUserRooms.LargeImageList = this.imgRooms;
            this.lstUserRooms.Location = new System.Drawing.Point(6, 6);
            this.lstUserRooms.MultiSelect = false;
            this.lstUserRooms.Name = "lstUserRooms";
            this.lstUserRooms.ShowGroups = false;
            this.lstUserRooms.Size = new System.Drawing.Size(492, 114);
            this.lstUserRooms.SmallImageList = this.imgRooms;
            this.lstUserRooms.Sorting = SortOrder.Descending;
            this.lstUserRooms.TabIndex = 5;
            this.lstUserRooms.UseCompatibleStateImageBehavior = false;
            this.lstUserRooms.View = View.SmallIcon;
            // 
            // headerStatus
            // 
            this.headerStatus.Text = "";
            this.headerStatus.Width = 30;
            // 
            // headerRoom
            // 
            this.headerRoom.Text = "Room";
            this.headerRoom.Width = 100;
            // 
            // headerChatters
            // 
            this.headerChatters.Text = "Chatting";
            this.headerChatters.TextAlign = HorizontalAlignment.Center;
            this.headerChatters.Width = 100;
            // 
            // headerURL
            // 
            this.headerURL.Text = "URL";
            this.headerURL.Width = 240;
            // 
            // imgRooms
            // 
            this.imgRooms.ImageStream = ((ImageListStreamer)(resources.GetObject("imgRooms.ImageStream")));
            this.imgRooms.TransparentColor = System.Drawing.Color.Transparent;
            this.imgRooms.Images.SetKeyName(0, "unlocked.png");
            this.imgRooms.Images.SetKeyName(1, "locked.png");
            // 
            // tabManageCoins
            // 
            this.tabManageCoins.Controls.Add(this.tabControlCurrencySettings);
            this.tabManageCoins.Controls.Add(this.groupBox1);
            this.tabManageCoins.ImageIndex = 6;
            this.tabManageCoins.Location = new System.Drawing.Point(4, 31);
            this.tabManageCoins.Name = "tabManageCoins";
            this.tabManageCoins.Size = new System.Drawing.Size(504, 296);
            this.tabManageCoins.TabIndex = 2;
            this.tabManageCoins.Text = "Currency";
            this.tabManageCoins.UseVisualStyleBackColor = true;
            // 
            // tabControlCurrencySettings
            // 
            this.tabControlCurrencySettings.Controls.Add(this.tradeCurrencyTab);
            this.tabControlCurrencySettings.Controls.Add(this.purchaseCurrencyTab);
            this.tabControlCurrencySettings.ImageList = this.imgList;
            this.tabControlCurrencySettings.Location = new System.Drawing.Point(12, 122);
            this.tabControlCurrencySettings.Name = "tabControlCurrencySettings";
            this.tabControlCurrencySettings.SelectedIndex = 0;
            this.tabControlCurrencySettings.Size = new System.Drawing.Size(478, 162);
            this.tabControlCurrencySettings.TabIndex = 4;
            // 
            // tradeCurrencyTab
            // 
            this.tradeCurrencyTab.Controls.Add(this.txtCurrencyAmount);
            this.tradeCurrencyTab.Controls.Add(this.lblAmount);
            this.tradeCurrencyTab.Controls.Add(this.buttonTradeCurrency);
            this.tradeCurrencyTab.Controls.Add(this.lblCurrencyUsername);
            this.tradeCurrencyTab.Controls.Add(this.txtCurrencyUsername);
            this.tradeCurrencyTab.ImageIndex = 8;
            this.tradeCurrencyTab.Location = new System.Drawing.Point(4, 31);
            this.tradeCurrencyTab.Name = "tradeCurrencyTab";
            this.tradeCurrencyTab.Padding = new Padding(3);
            this.tradeCurrencyTab.Size = new System.Drawing.Size(470, 127);
            this.tradeCurrencyTab.TabIndex = 0;
            this.tradeCurrencyTab.Text = "Trade";
            this.tradeCurrencyTab.UseVisualStyleBackColor = true;
            // 
            // txtCurrencyAmount
            // 
            this.txtCurrencyAmount.BackColor = System.Drawing.Color.White;
            this.txtCurrencyAmount.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrencyAmount.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCurrencyAmount.ForeColor = System.Drawing.Color.White;
            this.txtCurrencyAmount.Location = new System.Drawing.Point(113, 46);
            this.txtCurrencyAmount.Margin = new Padding(4);
            this.txtCurrencyAmount.MaxLength = 254;
            this.txtCurrencyAmount.Name = "txtCurrencyAmount";
            this.txtCurrencyAmount.Size = new System.Drawing.Size(350, 33);
            this.txtCurrencyAmount.TabIndex = 27;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(29, 46);
            this.lblAmount.Margin = new Padding(4, 0, 4, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(62, 20);
            this.lblAmount.TabIndex = 26;
            this.lblAmount.Text = "Amount";
            // 
            // buttonTradeCurrency
            // 
            this.buttonTradeCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonTradeCurrency.FlatStyle = FlatStyle.Flat;
            this.buttonTradeCurrency.ForeColor = System.Drawing.Color.White;
            this.buttonTradeCurrency.Location = new System.Drawing.Point(7, 87);
            this.buttonTradeCurrency.Margin = new Padding(4);
            this.buttonTradeCurrency.Name = "buttonTradeCurrency";
            this.buttonTradeCurrency.Size = new System.Drawing.Size(457, 31);
            this.buttonTradeCurrency.TabIndex = 25;
            this.buttonTradeCurrency.Text = "Trade Currency";
            this.buttonTradeCurrency.UseVisualStyleBackColor = false;
            this.buttonTradeCurrency.Click += new EventHandler(this.buttonTradeCurrency_Click);
            // 
            // lblCurrencyUsername
            // 
            this.lblCurrencyUsername.AutoSize = true;
            this.lblCurrencyUsername.Location = new System.Drawing.Point(16, 17);
            this.lblCurrencyUsername.Margin = new Padding(4, 0, 4, 0);
            this.lblCurrencyUsername.Name = "lblCurrencyUsername";
            this.lblCurrencyUsername.Size = new System.Drawing.Size(75, 20);
            this.lblCurrencyUsername.TabIndex = 13;
            this.lblCurrencyUsername.Text = "Username";
            // 
            // txtCurrencyUsername
            // 
            this.txtCurrencyUsername.BackColor = System.Drawing.Color.White;
            this.txtCurrencyUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurrencyUsername.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtCurrencyUsername.ForeColor = System.Drawing.Color.White;
            this.txtCurrencyUsername.Location = new System.Drawing.Point(113, 11);
            this.txtCurrencyUsername.Margin = new Padding(4);
            this.txtCurrencyUsername.MaxLength = 15;
            this.txtCurrencyUsername.Name = "txtCurrencyUsername";
            this.txtCurrencyUsername.Size = new System.Drawing.Size(350, 33);
            this.txtCurrencyUsername.TabIndex = 12;
            // 
            // purchaseCurrencyTab
            // 
            this.purchaseCurrencyTab.Controls.Add(this.linkLabelPurchase);
            this.purchaseCurrencyTab.ImageIndex = 7;
            this.purchaseCurrencyTab.Location = new System.Drawing.Point(4, 31);
            this.purchaseCurrencyTab.Name = "purchaseCurrencyTab";
            this.purchaseCurrencyTab.Size = new System.Drawing.Size(470, 127);
            this.purchaseCurrencyTab.TabIndex = 1;
            this.purchaseCurrencyTab.Text = "Purchase";
            this.purchaseCurrencyTab.UseVisualStyleBackColor = true;
            // 
            // linkLabelPurchase
            // 
            this.linkLabelPurchase.AutoSize = true;
            this.linkLabelPurchase.Location = new System.Drawing.Point(126, 45);
            this.linkLabelPurchase.Name = "linkLabelPurchase";
            this.linkLabelPurchase.Size = new System.Drawing.Size(182, 20);
            this.linkLabelPurchase.TabIndex = 0;
            this.linkLabelPurchase.TabStop = true;
            this.linkLabelPurchase.Text = "Click here to visit the shop";
            this.linkLabelPurchase.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelPurchase_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PbCoin);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Location = new System.Drawing.Point(12, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Astro Balance";
            // 
            // PbCoin
            // 
            this.PbCoin.BackColor = System.Drawing.Color.Transparent;
            this.PbCoin.Image = ((System.Drawing.Image)(resources.GetObject("PbCoin.Image")));
            this.PbCoin.InitialImage = null;
            this.PbCoin.Location = new System.Drawing.Point(181, 26);
            this.PbCoin.Name = "PbCoin";
            this.PbCoin.Size = new System.Drawing.Size(63, 59);
            this.PbCoin.TabIndex = 0;
            this.PbCoin.TabStop = false;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurrency.Location = new System.Drawing.Point(238, 33);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(37, 45);
            this.lblCurrency.TabIndex = 2;
            this.lblCurrency.Text = "0";
            // 
            // linkCustomerSupport
            // 
            this.linkCustomerSupport.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkCustomerSupport.AutoSize = true;
            this.linkCustomerSupport.LinkColor = System.Drawing.Color.Navy;
            this.linkCustomerSupport.Location = new System.Drawing.Point(368, 397);
            this.linkCustomerSupport.Name = "linkCustomerSupport";
            this.linkCustomerSupport.Size = new System.Drawing.Size(187, 16);
            this.linkCustomerSupport.TabIndex = 25;
            this.linkCustomerSupport.TabStop = true;
            this.linkCustomerSupport.Text = "Click here for customer support";
            this.linkCustomerSupport.VisitedLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkCustomerSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkCustomerSupport_LinkClicked);
            // 
            // FrmAccountOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 422);
            this.Controls.Add(this.linkCustomerSupport);
            this.Controls.Add(this.tabAccountOptions);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountOptions";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "VPlaces > Manage Account";
            this.Load += new EventHandler(this.FrmAccountOptions_Load);
            this.tabAccountOptions.ResumeLayout(false);
            this.tabUsernames.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabRooms.ResumeLayout(false);
            this.panelCreate.ResumeLayout(false);
            this.panelCreate.PerformLayout();
            this.tabAccount.ResumeLayout(false);
            this.tabAccountManage.ResumeLayout(false);
            this.tabManagePassword.ResumeLayout(false);
            this.tabManagePassword.PerformLayout();
            this.tabManageChatrooms.ResumeLayout(false);
            this.tabChatroomSettings.ResumeLayout(false);
            this.chatroomAddPasswordTab.ResumeLayout(false);
            this.chatroomAddPasswordTab.PerformLayout();
            this.chatroomRemovePasswordTab.ResumeLayout(false);
            this.chatroomUpdateURL.ResumeLayout(false);
            this.chatroomUpdateURL.PerformLayout();
            this.tabManageCoins.ResumeLayout(false);
            this.tabControlCurrencySettings.ResumeLayout(false);
            this.tradeCurrencyTab.ResumeLayout(false);
            this.tradeCurrencyTab.PerformLayout();
            this.purchaseCurrencyTab.ResumeLayout(false);
            this.purchaseCurrencyTab.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbCoin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
