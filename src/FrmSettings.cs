using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FendaTro
{
    public partial class FrmSettings : Form
    {
        public static FrmSettings formSettings;

        // Constructor to initialize the settings form, setting up the UI components and assigning the current instance to a static reference
        public FrmSettings()
        {
            InitializeComponent();
            // Holds the most recently constructed instance. A second dialog replaces the reference
            // to the first.
            formSettings = this;
        }

        // Event handler for form load, responsible for setting up initial control states and loading saved settings
        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // ThemeControls runs first. UpdateTextBoxThemeColors then sets each colour box last,
            // so the boxes keep their own preview colours.
            FendaTroThemeOperations.ThemeControls(this);
            UpdateTextBoxThemeColors();

            // Update the label that holds the client version
            LblVersion.Text = $"VPlaces: {FendaTroEnvironmentManager.CLIENT_VERSION}";

            // Load server connection settings
            TxtServerAddress.Text = Properties.Settings.Default.ServerAddress;
            // The port is kept as text, and the box's MaxLength limits it to 5 characters.
            TxtServerPort.Text = Properties.Settings.Default.ServerPort;
            // The combo is a DropDownList with items "1" to "10". Stored text that matches none of
            // them selects nothing.
            CmbMaxConnectionRetries.Text = Properties.Settings.Default.ServerConnectionAttempts;

            // Load user preference settings
            ChkIndicators.Checked = Properties.Settings.Default.ShowTypingIndicatorNotifications;
            ChkTextChatBubble.Checked = Properties.Settings.Default.ShowTextChatBubbleNotifications;
            ChkEnterExit.Checked = Properties.Settings.Default.ShowEnterExitNotifications;
            ChkShowObNotifications.Checked = Properties.Settings.Default.ShowObservingNotifications;
            ChkAutoEnter.Checked = Properties.Settings.Default.AutomaticallyEnterChatroom;
            // The reason text is loaded before the checkbox below. Setting ChkPMStatus.Checked
            // raises chkPMStatus_CheckedChanged when the value differs from the designer default
            // (unchecked), and that handler saves and sends whatever this text box holds at that
            // moment.
            TxtPMCustomMessage.Text = Properties.Settings.Default.DisableIMStatus;
            // If the stored value is true, this assignment fires chkPMStatus_CheckedChanged during
            // load. The handler saves settings and, in an active session, sends a reject update to
            // the server.
            ChkPMStatus.Checked = Properties.Settings.Default.DisableIM;
            // The combo holds only "Custom Theme" (0) and "Default Theme" (1). A stored index
            // outside -1..1 throws. Setting the index in code does not raise DropDownClosed, so
            // loading never re-applies a preset.
            ComboPresets.SelectedIndex = Properties.Settings.Default.PresetThemeIndex;
            ChkPMSound.Checked = Properties.Settings.Default.PlayUnreadIMSound;
            ChkChatSound.Checked = Properties.Settings.Default.PlayUnreadMessageSound;
            ChkClientUpdate.Checked = Properties.Settings.Default.ClientUpdateCheck;
            ChkClientDownload.Checked = Properties.Settings.Default.ClientUpdateDownload;
        }

        // Event handler for form closing, responsible for saving user settings to persistent storage
        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save server connection settings
            Properties.Settings.Default.ServerAddress = TxtServerAddress.Text;
            // Connection values are saved exactly as typed. No range or number check happens here.
            Properties.Settings.Default.ServerPort = TxtServerPort.Text;
            // The retry count is stored as the selected item's text, not as a number.
            Properties.Settings.Default.ServerConnectionAttempts = CmbMaxConnectionRetries.Text;

            // Save user preference settings
            Properties.Settings.Default.DisableIMStatus = TxtPMCustomMessage.Text;
            Properties.Settings.Default.ShowTypingIndicatorNotifications = ChkIndicators.Checked;
            Properties.Settings.Default.ShowTextChatBubbleNotifications = ChkTextChatBubble.Checked;
            Properties.Settings.Default.ShowObservingNotifications = ChkShowObNotifications.Checked;
            Properties.Settings.Default.AutomaticallyEnterChatroom = ChkAutoEnter.Checked;
            Properties.Settings.Default.ShowEnterExitNotifications = ChkEnterExit.Checked;
            Properties.Settings.Default.PlayUnreadIMSound = ChkPMSound.Checked;
            Properties.Settings.Default.PlayUnreadMessageSound = ChkChatSound.Checked;
            Properties.Settings.Default.DisableIM = ChkPMStatus.Checked;
            Properties.Settings.Default.ClientUpdateCheck = ChkClientUpdate.Checked;
            Properties.Settings.Default.ClientUpdateDownload = ChkClientDownload.Checked;

            // Persist the settings
            Properties.Settings.Default.Save();
        }

        // Sets the color of a TextBox based on the value from the application settings
        private void SetTextBoxColorFromSettings(TextBox textBox, string settingKey)
        {
            // ColorTranslator.FromHtml throws when the stored text is not a colour it can parse.
            // Every theme setting must hold a value such as "#20242D". Indexing by a key that is
            // not a settings property also throws.
            string colorCode = Properties.Settings.Default[settingKey].ToString();
            textBox.Text = colorCode;
            // The box's background previews the stored colour, and its text shows the code the
            // user can edit.
            textBox.BackColor = ColorTranslator.FromHtml(colorCode);
        }

        // Sets the color of a TextBox by opening a color dialog for the user to select a color
        private void SetTextBoxColorFromPalette(TextBox textBox)
        {
            // The dialog always opens on red rather than on the box's current colour.
            ColorDialog colorDialog = new ColorDialog
            {
                AllowFullOpen = true,
                AnyColor = true,
                SolidColorOnly = false,
                Color = Color.Red
            };

            // On Cancel the text box and its preview stay unchanged. The value is stored only when
            // Apply Custom Theme is pressed.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                int argb = colorDialog.Color.ToArgb();
                // The mask drops the alpha byte so the text always holds six hex digits. For
                // example, Color.Red gives ToArgb() 0xFFFF0000, the mask leaves 0xFF0000, and the
                // box shows "#FF0000".
                string HexStringValue = (argb & 0xFFFFFF).ToString("X6");
                textBox.Text = "#" + HexStringValue;
                // The preview uses the picked colour, including its alpha, while the text keeps
                // only RGB.
                textBox.BackColor = colorDialog.Color;
            }
        }

        // Save individual theme settings based on the setting name
        private void SaveThemeSettings(string settingName, string settingValue)
        {
            // Keys that match no case are ignored without an error. Each key must be spelled
            // exactly like the settings property and the key passed to
            // SetTextBoxColorFromSettings, or a colour is silently not stored.
            switch (settingName)
            {
                // Apply Custom Theme sets the preset combo to index 0 before it builds its array,
                // so this case always receives "0" from that path. Convert.ToInt32 throws on any
                // text that is not an integer.
                case "PresetThemeIndex":
                    Properties.Settings.Default.PresetThemeIndex = Convert.ToInt32(settingValue);
                    break;
                case "MainFormBackColor":
                    Properties.Settings.Default.MainFormBackColor = settingValue;
                    break;
                case "SubFormBackColor":
                    Properties.Settings.Default.SubFormBackColor = settingValue;
                    break;
                case "RoomListBackColor":
                    Properties.Settings.Default.RoomListBackColor = settingValue;
                    break;
                case "ChatWindowBackColor":
                    Properties.Settings.Default.ChatWindowBackColor = settingValue;
                    break;
                case "ChatroomBannerBackColor":
                    Properties.Settings.Default.ChatroomBannerBackColor = settingValue;
                    break;
                case "ListViewBackColor":
                    Properties.Settings.Default.ListViewBackColor = settingValue;
                    break;
                case "ButtonBackColor":
                    Properties.Settings.Default.ButtonBackColor = settingValue;
                    break;
                case "TextBoxBackColor":
                    Properties.Settings.Default.TextBoxBackColor = settingValue;
                    break;
                case "ChatroomToolTipBackColor":
                    Properties.Settings.Default.ChatroomToolTipBackColor = settingValue;
                    break;
                case "ChatWindowForeColor":
                    Properties.Settings.Default.ChatWindowForeColor = settingValue;
                    break;
                case "ChatroomBannerForeColor":
                    Properties.Settings.Default.ChatroomBannerForeColor = settingValue;
                    break;
                case "ChatroomBannerRoomNameForeColor":
                    Properties.Settings.Default.ChatroomBannerRoomNameForeColor = settingValue;
                    break;
                case "ChatMessageRoomNotificationColor":
                    Properties.Settings.Default.ChatMessageRoomNotificationColor = settingValue;
                    break;
                case "RoomListForeColor":
                    Properties.Settings.Default.RoomListForeColor = settingValue;
                    break;
                case "ListViewForeColor":
                    Properties.Settings.Default.ListViewForeColor = settingValue;
                    break;
                case "ButtonForeColor":
                    Properties.Settings.Default.ButtonForeColor = settingValue;
                    break;
                case "TextBoxForeColor":
                    Properties.Settings.Default.TextBoxForeColor = settingValue;
                    break;
                case "ChatroomToolTipForeColor":
                    Properties.Settings.Default.ChatroomToolTipForeColor = settingValue;
                    break;
                case "ChatMessageLinkColor":
                    Properties.Settings.Default.ChatMessageLinkColor = settingValue;
                    break;
                case "ChatMessageLinkHoverColor":
                    Properties.Settings.Default.ChatMessageLinkHoverColor = settingValue;
                    break;
                case "ChatPingForeColor":
                    Properties.Settings.Default.ChatPingForeColor = settingValue;
                    break;
                case "LabelsForeColor":
                    Properties.Settings.Default.LabelsForeColor = settingValue;
                    break;
                case "LinkLabelLinkColor":
                    Properties.Settings.Default.LinkLabelLinkColor = settingValue;
                    break;
                case "LocalClientColor":
                    Properties.Settings.Default.LocalClientColor = settingValue;
                    break;
                case "RemoteClientColor":
                    Properties.Settings.Default.RemoteClientColor = settingValue;
                    break;
                case "IgnoreColor":
                    Properties.Settings.Default.IgnoreColor = settingValue;
                    break;
                case "PremiumColor":
                    Properties.Settings.Default.PremiumColor = settingValue;
                    break;
                case "ServerColor":
                    Properties.Settings.Default.ServerColor = settingValue;
                    break;
                case "LogColor":
                    Properties.Settings.Default.LogColor = settingValue;
                    break;
                case "SpecialColor":
                    Properties.Settings.Default.SpecialColor = settingValue;
                    break;
                case "HighlightColor":
                    Properties.Settings.Default.HighlightColor = settingValue;
                    break;
                case "HookColor":
                    Properties.Settings.Default.HookColor = settingValue;
                    break;
                case "ChatroomBannerBorderColor":
                    Properties.Settings.Default.ChatroomBannerBorderColor = settingValue;
                    break;
            }
        }

        // Apply theme color settings and refresh the UI
        private void ApplyThemeColor(params KeyValuePair<string, string>[] colorSettings)
        {
            // The pairs are applied in the order given. A repeated key ends up with its last
            // value.
            foreach (var setting in colorSettings)
            {
                SaveThemeSettings(setting.Key, setting.Value);
            }

            // Every value is stored before this Save, and UpdateTextBoxThemeColors reads back from
            // Properties.Settings.Default. Keep SaveThemeSettings ahead of the refresh, or the
            // colour boxes show the old theme. This Save also persists ThemeLogo when a preset is
            // applied.
            Properties.Settings.Default.Save();
            UpdateTextBoxThemeColors();
            FendaTroThemeOperations.ApplyClientTheme();
            FendaTroChatOperations.ScrollChatWindows();
        }

        // Update text box colors based on stored settings and sync display properties
        private void UpdateTextBoxThemeColors()
        {
            SetTextBoxColorFromSettings(TxtPrimaryBackColor, "MainFormBackColor");
            SetTextBoxColorFromSettings(TxtSecondaryBackColor, "SubFormBackColor");
            SetTextBoxColorFromSettings(TxtRoomListBackColor, "RoomListBackColor");
            SetTextBoxColorFromSettings(TxtChatWindowBackColor, "ChatWindowBackColor");
            SetTextBoxColorFromSettings(TxtBannerBackColor, "ChatroomBannerBackColor");
            SetTextBoxColorFromSettings(TxtOtherListBackColor, "ListViewBackColor");
            SetTextBoxColorFromSettings(TxtButtonBackColor, "ButtonBackColor");
            SetTextBoxColorFromSettings(TxtInputBackColor, "TextBoxBackColor");
            SetTextBoxColorFromSettings(TxtToolTipBackColor, "ChatroomToolTipBackColor");
            SetTextBoxColorFromSettings(TxtChatForeColor, "ChatWindowForeColor");
            SetTextBoxColorFromSettings(TxtBannerForeColor, "ChatroomBannerForeColor");
            SetTextBoxColorFromSettings(TxtBannerNameForeColor, "ChatroomBannerRoomNameForeColor");
            SetTextBoxColorFromSettings(TxtChatJoinForeColor, "ChatMessageRoomNotificationColor");
            SetTextBoxColorFromSettings(TxtRoomListForeColor, "RoomListForeColor");
            SetTextBoxColorFromSettings(TxtOtherListForeColor, "ListViewForeColor");
            SetTextBoxColorFromSettings(TxtButtonForeColor, "ButtonForeColor");
            SetTextBoxColorFromSettings(TxtInputForeColor, "TextBoxForeColor");
            SetTextBoxColorFromSettings(TxtToolTipForeColor, "ChatroomToolTipForeColor");
            SetTextBoxColorFromSettings(TxtChatLinksForeColor, "ChatMessageLinkColor");
            SetTextBoxColorFromSettings(TxtChatHoverForeColor, "ChatMessageLinkHoverColor");
            SetTextBoxColorFromSettings(TxtChatPingForeColor, "ChatPingForeColor");
            SetTextBoxColorFromSettings(TxtLabelForeColor, "LabelsForeColor");
            SetTextBoxColorFromSettings(TxtLabelLinksForeColor, "LinkLabelLinkColor");
            SetTextBoxColorFromSettings(TxtLocalUserForeColor, "LocalClientColor");
            SetTextBoxColorFromSettings(TxtRemoteUserForeColor, "RemoteClientColor");
            SetTextBoxColorFromSettings(TxtIgnoredUserForeColor, "IgnoreColor");
            SetTextBoxColorFromSettings(TxtPremiumUserForeColor, "PremiumColor");
            SetTextBoxColorFromSettings(TxtServerForeColor, "ServerColor");
            SetTextBoxColorFromSettings(TxtLogForeColor, "LogColor");
            SetTextBoxColorFromSettings(TxtSpecialForeColor, "SpecialColor");
            SetTextBoxColorFromSettings(TxtHighlightForeColor, "HighlightColor");
            SetTextBoxColorFromSettings(TxtHookForeColor, "HookColor");
            SetTextBoxColorFromSettings(TxtBannerBorder, "ChatroomBannerBorderColor");
        }

        // Event handler for clicking the OK button, which closes the settings form
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Closing raises FrmSettings_FormClosing, which is where the values are saved.
            this.Close();
        }

        // Event handler for checking/unchecking the show typing indicators option
        private void ChkIndicators_CheckedChanged(object sender, EventArgs e)
        {
            // This only acts when indicators are switched off during an active session. Turning
            // them back on does nothing here.
            if (FendaTroSessionManager.IsClientSessionActive() == true && ChkIndicators.Checked == false)
            {
                // The static user list may not exist yet, so it is checked before the loop.
                if (FendaTroRoomUser.ChatroomUsers != null)
                {
                    foreach (FendaTroRoomUser roomUser in FendaTroRoomUser.ChatroomUsers)
                    {
                        // Entries and their avatars can be null, so each is checked before use.
                        if (roomUser != null)
                        {
                            if (roomUser.Avatar != null)
                            {
                                // Users observing the chatroom are skipped, so their controls are
                                // not searched.
                                if (roomUser.IsObservingChatroom == false)
                                {
                                    // The search covers all nested child controls, and only the
                                    // first control named "typingBubble" is hidden. Another
                                    // control with the same name under one avatar would stay
                                    // visible.
                                    Control typingBubble = roomUser.Avatar.Controls.Find("typingBubble", true).FirstOrDefault();
                                    if (typingBubble != null)
                                    {
                                        // Both calls set visibility to false. Hide() has the same
                                        // effect as Visible = false.
                                        typingBubble.Visible = false;
                                        typingBubble.Hide();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Event handler for applying a custom theme manually by clicking the apply custom theme button
        private void ButtonApplyTheme_Click(object sender, EventArgs e)
        {
            // If the main form background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtPrimaryBackColor.Text) == false)
            {
                // Fields are checked in display order. The first invalid one shows its message and
                // returns, so nothing is stored and the preset index is left unchanged.
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the main background, please try again.", "error");
                return;
            }

            // If the secondary background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtSecondaryBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the secondary background, please try again.", "error");
                return;
            }

            // If the room list background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtRoomListBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the room list background, please try again.", "error");
                return;
            }

            // If the chat window background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatWindowBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chat window background, please try again.", "error");
                return;
            }

            // If the banner background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtBannerBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chatroom banner background, please try again.", "error");
                return;
            }

            // If the other list background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtOtherListBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the other list background, please try again.", "error");
                return;
            }

            // If the button background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtButtonBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the button background, please try again.", "error");
                return;
            }

            // If the input background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtInputBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the input background, please try again.", "error");
                return;
            }

            // If the tooltip background textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtToolTipBackColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the tooltip background, please try again.", "error");
                return;
            }

            // If the chat window foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chat window foreground, please try again.", "error");
                return;
            }

            // If the banner foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtBannerForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chatroom banner foreground, please try again.", "error");
                return;
            }

            // If the banner room name foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtBannerNameForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chatroom banner room name foreground, please try again.", "error");
                return;
            }

            // If the join message foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatJoinForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chatroom join message foreground, please try again.", "error");
                return;
            }

            // If the room list foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtRoomListForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the room list foreground, please try again.", "error");
                return;
            }

            // If the other list foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtOtherListForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the other list foreground, please try again.", "error");
                return;
            }

            // If the button foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtButtonForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the button foreground, please try again.", "error");
                return;
            }

            // If the input foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtInputForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the input foreground, please try again.", "error");
                return;
            }

            // If the tooltip foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtToolTipForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the tooltip foreground, please try again.", "error");
                return;
            }

            // If the chat links foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatLinksForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chat message link foreground, please try again.", "error");
                return;
            }

            // If the chat hover foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatHoverForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chat message link hover foreground, please try again.", "error");
                return;
            }

            // If the chat ping foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtChatPingForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chat ping foreground, please try again.", "error");
                return;
            }

            // If the labels foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtLabelForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the labels foreground, please try again.", "error");
                return;
            }

            // If the link label foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtLabelLinksForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the link label link foreground, please try again.", "error");
                return;
            }

            // If the local user foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtLocalUserForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the local user foreground, please try again.", "error");
                return;
            }

            // If the remote user foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtRemoteUserForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the remote user foreground, please try again.", "error");
                return;
            }

            // If the ignored user foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtIgnoredUserForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the ignored user foreground, please try again.", "error");
                return;
            }

            // If the premium user foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtPremiumUserForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the premium user foreground, please try again.", "error");
                return;
            }

            // If the server foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtServerForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the server foreground, please try again.", "error");
                return;
            }

            // If the log foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtLogForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the log foreground, please try again.", "error");
                return;
            }

            // If the special foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtSpecialForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the special foreground, please try again.", "error");
                return;
            }

            // If the highlight foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtHighlightForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the highlight foreground, please try again.", "error");
                return;
            }

            // If the hook foreground textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtHookForeColor.Text) == false)
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the hook foreground, please try again.", "error");
                return;
            }

            // If the banner border textbox does not contain a valid color value
            if (FendaTroThemeOperations.ValidateColorCode(TxtBannerBorder.Text) == false)
            {
                // Only after every field passes validation does the preset switch to Custom and
                // the values get written.
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Invalid color code for the chatroom banner border, please try again.", "error");
                return;
            }

            // Set the combo preset index to none before resetting client theme values
            ComboPresets.SelectedIndex = 0;

            // Create an array of color settings
            var colorSettings = new[]
            {
                new KeyValuePair<string, string>("PresetThemeIndex", ComboPresets.SelectedIndex.ToString()),
                new KeyValuePair<string, string>("MainFormBackColor", TxtPrimaryBackColor.Text),
                new KeyValuePair<string, string>("SubFormBackColor", TxtSecondaryBackColor.Text),
                new KeyValuePair<string, string>("RoomListBackColor", TxtRoomListBackColor.Text),
                new KeyValuePair<string, string>("ChatWindowBackColor", TxtChatWindowBackColor.Text),
                new KeyValuePair<string, string>("ChatroomBannerBackColor", TxtBannerBackColor.Text),
                new KeyValuePair<string, string>("ListViewBackColor", TxtOtherListBackColor.Text),
                new KeyValuePair<string, string>("ButtonBackColor", TxtButtonBackColor.Text),
                new KeyValuePair<string, string>("TextBoxBackColor", TxtInputBackColor.Text),
                new KeyValuePair<string, string>("ChatroomToolTipBackColor", TxtToolTipBackColor.Text),
                new KeyValuePair<string, string>("ChatWindowForeColor", TxtChatForeColor.Text),
                new KeyValuePair<string, string>("ChatroomBannerForeColor", TxtBannerForeColor.Text),
                new KeyValuePair<string, string>("ChatroomBannerRoomNameForeColor", TxtBannerNameForeColor.Text),
                new KeyValuePair<string, string>("ChatMessageRoomNotificationColor", TxtChatJoinForeColor.Text),
                new KeyValuePair<string, string>("RoomListForeColor", TxtRoomListForeColor.Text),
                new KeyValuePair<string, string>("ListViewForeColor", TxtOtherListForeColor.Text),
                new KeyValuePair<string, string>("ButtonForeColor", TxtButtonForeColor.Text),
                new KeyValuePair<string, string>("TextBoxForeColor", TxtInputForeColor.Text),
                new KeyValuePair<string, string>("ChatroomToolTipForeColor", TxtToolTipForeColor.Text),
                new KeyValuePair<string, string>("ChatMessageLinkColor", TxtChatLinksForeColor.Text),
                new KeyValuePair<string, string>("ChatMessageLinkHoverColor", TxtChatHoverForeColor.Text),
                new KeyValuePair<string, string>("ChatPingForeColor", TxtChatPingForeColor.Text),
                new KeyValuePair<string, string>("LabelsForeColor", TxtLabelForeColor.Text),
                new KeyValuePair<string, string>("LinkLabelLinkColor", TxtLabelLinksForeColor.Text),
                new KeyValuePair<string, string>("LocalClientColor", TxtLocalUserForeColor.Text),
                new KeyValuePair<string, string>("RemoteClientColor", TxtRemoteUserForeColor.Text),
                new KeyValuePair<string, string>("IgnoreColor", TxtIgnoredUserForeColor.Text),
                new KeyValuePair<string, string>("PremiumColor", TxtPremiumUserForeColor.Text),
                new KeyValuePair<string, string>("ServerColor", TxtServerForeColor.Text),
                new KeyValuePair<string, string>("LogColor", TxtLogForeColor.Text),
                new KeyValuePair<string, string>("SpecialColor", TxtSpecialForeColor.Text),
                new KeyValuePair<string, string>("HighlightColor", TxtHighlightForeColor.Text),
                new KeyValuePair<string, string>("HookColor", TxtHookForeColor.Text),
                new KeyValuePair<string, string>("ChatroomBannerBorderColor", TxtBannerBorder.Text)
            };

            // Call a function to set the color settings dynamically for the client
            ApplyThemeColor(colorSettings);
        }

        // Event handler for changing the combobox index for the first time, as expected this uses the drop down closed function to fire the applied theme code after the drop down menu is closed
        private void comboPresets_DropDownClosed(object sender, EventArgs e)
        {
            // Only "Default Theme" (index 1) acts. Choosing "Custom Theme" changes nothing until
            // Apply Custom Theme is pressed. DropDownClosed fires on every close, even without a
            // change, so closing the list while Default is selected re-applies the defaults.
            if (ComboPresets.SelectedIndex == 1)
            {
                // This logo name is set in memory and is persisted by the Save inside
                // ApplyThemeColor.
                Properties.Settings.Default.ThemeLogo = "VPlacesDefault";
                FendaTroUtilityOperations.UpdateLogoImage(Properties.Resources.VPlacesDefault2);

                // Applies the default preset theme
                ApplyThemeColor(FendaTroThemeOperations.DefaultThemePreset());
            }
        }

        // Set the client current status whether you want to receive or reject instant messages on/off
        private void chkPMStatus_CheckedChanged(object sender, EventArgs e)
        {
            // The reason and the flag are saved immediately, not only on close. This makes the
            // request below carry current values.
            Properties.Settings.Default.DisableIMStatus = TxtPMCustomMessage.Text;
            Properties.Settings.Default.DisableIM = ChkPMStatus.Checked; 
            Properties.Settings.Default.Save();

            // Without an active session the choice is only stored locally.
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendInstantMessageRejectUpdateRequest());
            }
        }

        // Fill the users ignore list when the user clicks on the ignore tab menu
        private void SettingsTabBox_Selected(object sender, TabControlEventArgs e)
        {
            // The list is filled only in an active session. Offline, the Ignores tab keeps
            // whatever it showed before.
            if (e != null && e.TabPage != null && FendaTroSessionManager.IsClientSessionActive() == true)
            {
                // This matches the tab's visible text "Ignores" case-insensitively. Renaming that
                // tab stops the list from loading.
                if (e.TabPage.Text.ToLower() == "ignores")
                {
                    // The list is cleared first so that selecting the tab repeatedly does not
                    // duplicate entries.
                    LstIgnoredUsers.Items.Clear();

                    foreach (string username in FendaTroSessionManager.ClientIgnoreList)
                    {
                        LstIgnoredUsers.Items.Add(username);
                    }
                }
            }
        }

        // Un-ignore a user manually from the ignore list box by clicking the remove ignore button
        private void ButtonRemoveIgnoredUser_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (LstIgnoredUsers.SelectedItems.Count > 0)
            {
                string selectedUsername = LstIgnoredUsers.SelectedItem.ToString();
                // The room user is looked up before anything is removed. Null means the user is
                // not in the current room, and then only the lists and server are updated.
                var roomUser = FendaTroRoomUser.GetRoomUser(selectedUsername);

                // Remove the un-ignored user from the list box
                LstIgnoredUsers.Items.Remove(selectedUsername);

                // Remove the selected username from the ignore list
                FendaTroSessionManager.ClientIgnoreList.Remove(selectedUsername);

                // Send a request to the server to update the IgnoredLogins database table
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendIgnoreUserRequest(selectedUsername, false));

                // Update the room user context menu so it can display the appropriate ignored or non-ignored state
                if (roomUser != null)
                {
                    // Loop through the context menu items from the room list user
                    foreach (var menuItem in roomUser.Avatar.ContextMenuStrip.Items)
                    {
                        // Cast the object back to a menu strip item
                        var menuItemToolStrip = menuItem as ToolStripMenuItem;

                        // Check if the menu item is the unignore option
                        if (menuItemToolStrip != null && menuItemToolStrip.Text.ToLower() == "unignore")
                        {
                            // Update context menu item text to say ignore
                            menuItemToolStrip.Text = "Ignore";
                            // Only an item whose text is "unignore" in any case is switched back.
                            // Menu items of other types are skipped by the cast above.
                            menuItemToolStrip.Image = Properties.Resources.ignore;
                        }
                    }

                    // Update room list user state
                    FendaTroStateOperations.ShowIgnoreState(roomUser);
                }
            }
        }

        // Manually add a username to the ignore list that is in the chatroom by clicking the ignore user button
        private void ButtonAddIgnoredUser_Click(object sender, EventArgs e)
        {
            // The input dialog fills this through ref. It stays empty if the user enters nothing.
            string inputText = string.Empty;

            if (FendaTroNotificationOperations.ClientInputNotification("VPlaces > Ignore User", "Enter a username to ignore", "info", ref inputText) == DialogResult.OK)
            {
                // Blank or whitespace-only names are rejected. The name is otherwise used as
                // typed, and no check stops a name that is already in the list from being added
                // again.
                if (string.IsNullOrWhiteSpace(inputText) == false)
                {
                    // Add username to the ignore list box
                    LstIgnoredUsers.Items.Add(inputText);

                    // Send a request to the server to update the IgnoredLogins database table; its
                    // reply adds the username to the ignore list
                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendIgnoreUserRequest(inputText, true));

                    // The lookup happens after the server request. A user who is not in the room
                    // only gets the list and server updates.
                    var roomUser = FendaTroRoomUser.GetRoomUser(inputText);

                    // Update the room user context menu so it can display the appropriate ignored or non-ignored state
                    if (roomUser != null)
                    {
                        // Loop through the context menu items from the room list user
                        foreach (var menuItem in roomUser.Avatar.ContextMenuStrip.Items)
                        {
                            // Cast the object back to a menu strip item
                            var menuItemToolStrip = menuItem as ToolStripMenuItem;

                            // Check if the menu item is the ignore option
                            if (menuItemToolStrip != null && menuItemToolStrip.Text.ToLower() == "ignore")
                            {
                                // Update context menu item text to say unignore
                                menuItemToolStrip.Text = "Unignore";
                                // Only an item reading "ignore" in any case is flipped to
                                // "Unignore", so an item already showing "Unignore" is left as it
                                // is.
                                menuItemToolStrip.Image = Properties.Resources.unignore;
                            }
                        }

                        // Update room list user state
                        FendaTroStateOperations.ShowIgnoreState(roomUser);
                    }
                }
            }
        }

        // Set color for primary background
        private void ButtonMain_Click(object sender, EventArgs e)
        {
            // Each button below opens the colour picker for its own text box. A box changes only
            // when the user confirms the dialog.
            SetTextBoxColorFromPalette(TxtPrimaryBackColor);
        }

        // Set color for secondary background
        private void ButtonSecondary_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtSecondaryBackColor);
        }

        // Set color for roomlist background
        private void ButtonRoomList_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtRoomListBackColor);
        }

        // Set color for chat background
        private void ButtonChatWindow_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatWindowBackColor);
        }

        // Set color for chatroom banner background
        private void ButtonBanner_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtBannerBackColor);
        }

        // Set color for other list background
        private void ButtonOtherList_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtOtherListBackColor);
        }

        // Set color for button background
        private void ButtonButton_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtButtonBackColor);
        }

        // Set color for input background
        private void ButtonInput_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtInputBackColor);
        }

        // Set color for tooltip background
        private void ButtonToolTip_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtToolTipBackColor);
        }

        // Set color for chat font 
        private void ButtonChatFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatForeColor);
        }

        // Set color for banner font
        private void ButtonBannerFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtBannerForeColor);
        }

        // Set color for banner name font
        private void ButtonBannerName_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtBannerNameForeColor);
        }

        // Set color for room notifciation font
        private void ButtonChatJoin_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatJoinForeColor);
        }

        // Set color for roomlist font  
        private void ButtonRoomListFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtRoomListForeColor);
        }

        // Set color for other list font   
        private void ButtonOtherListFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtOtherListForeColor);
        }

        // Set color for button font 
        private void ButtonButtonFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtButtonForeColor);
        }

        // Set color for input font
        private void ButtonInputFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtInputForeColor);
        }

        // Set color for tooltip font
        private void ButtonToolTipFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtToolTipForeColor);
        }

        // Set color for chat link font 
        private void ButtonChatLinksFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatLinksForeColor);
        }

        // Set color for chat hover font
        private void ButtonChatHoverFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatHoverForeColor);
        }

        // Set color for chat ping font  
        private void ButtonChatPing_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtChatPingForeColor);
        }

        // Set color for labels font   
        private void ButtonLabelsFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtLabelForeColor);
        }

        // Set color for label links font
        private void ButtonLabelLinksFont_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtLabelLinksForeColor);
        }

        // Set color for local user font
        private void ButtonLocalUser_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtLocalUserForeColor);
        }

        // Set color for remote user font
        private void ButtonRemoteUser_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtRemoteUserForeColor);
        }

        // Set color for ignored user font  
        private void ButtonIgnoredUser_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtIgnoredUserForeColor);
        }

        // Set color for premium user font  
        private void ButtonPremium_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtPremiumUserForeColor);
        }

        // Set color for server font   
        private void ButtonServer_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtServerForeColor);
        }

        // Set color for log font   
        private void ButtonLog_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtLogForeColor);
        }

        // Set color for special font  
        private void ButtonSpecial_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtSpecialForeColor);
        }

        // Set color for highlight font   
        private void ButtonHighlight_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtHighlightForeColor);
        }

        // Set color for hook font   
        private void ButtonHook_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtHookForeColor);
        }

        // Set color for banner border
        private void ButtonBannerBorder_Click(object sender, EventArgs e)
        {
            SetTextBoxColorFromPalette(TxtBannerBorder);
        }
    }
}
