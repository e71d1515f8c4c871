using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Instant messages and hook chat. Each conversation is a tab after the four fixed tabs,
    /// named "group" + "IMTabPage" (the emoji panel finds its input box by that name) and tagged
    /// "im" or "hook" (TabBox_Click restores the icon by that tag). The server relays a message to
    /// the other members only, so the sender writes its own line locally.
    /// </summary>
    internal static class FendaTroIMOperations
    {
        private const string GROUP_SEPARATOR = "|vpsep|";

        /// <summary>
        /// The two names sorted case-insensitively and joined by "|vpsep|", so both users and the
        /// server build the same name whichever comes first.
        /// </summary>
        public static string CreateInstantMessageGroupName(string firstUser, string secondUser)
        {
            return string.Join(GROUP_SEPARATOR, new[] { firstUser, secondUser }.OrderBy(name => name, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Selects the tab if it is already open (when asked), otherwise builds it: a chat pane
        /// set up like ChatBox and an input row laid out like PanelChatInput. The tab shows the
        /// other user: the other half of the hook for hook tabs, else the other name in the group.
        /// </summary>
        public static void CreateInstantMessageTab(string groupName, bool selectTab, string groupType)
        {
            FrmClient client = FrmClient.formClient;
            TabControl tabBox = client.TabBox;

            if (tabBox == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[CreateInstantMessageTab]: The tab control could not be resolved!");
                return;
            }

            string tabName = groupName + "IMTabPage";
            if (tabBox.TabPages.IndexOfKey(tabName) < 0)
            {
                bool isHook = groupType == "hook";
                string username = FendaTroSessionManager.ClientUsername;
                FendaTroRoomUser localUser = FendaTroRoomUser.GetRoomUser(username);
                string otherUser = isHook && localUser?.HookHost != null
                    ? (localUser.HookHost.Equals(username, StringComparison.OrdinalIgnoreCase) ? localUser.HookGuest : localUser.HookHost)
                    : groupName.Split(new[] { GROUP_SEPARATOR }, StringSplitOptions.None).FirstOrDefault(name => !name.Equals(username, StringComparison.OrdinalIgnoreCase)) ?? groupName;

                TabPage tab = new TabPage(otherUser) { Name = tabName, Tag = groupType, ImageIndex = isHook ? 6 : 4, Padding = new Padding(4) };

                WebBrowser pane = new WebBrowser
                {
                    Name = "InstantMessageBox",
                    Dock = DockStyle.Fill,
                    AllowWebBrowserDrop = false,
                    ContextMenuStrip = client.ChatBoxRightClick,
                    IsWebBrowserContextMenuEnabled = false,
                    MinimumSize = new Size(20, 20),
                    ScriptErrorsSuppressed = true,
                    WebBrowserShortcutsEnabled = false
                };
                pane.Navigating -= new WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
                pane.Navigating += new WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
                pane.PreviewKeyDown -= new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);
                pane.PreviewKeyDown += new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);

                // The group travels in the Tag of the input box and the Send button, so their
                // handlers know where to send.
                TextBox input = new TextBox
                {
                    Name = "TxtInstantMessage",
                    Tag = groupName,
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.FixedSingle,
                    Font = new Font("Segoe UI", 14.25F),
                    Margin = new Padding(4),
                    MaxLength = FendaTroEnvironmentManager.CLIENT_MAX_MESSAGE_LIMIT
                };
                input.KeyDown -= new KeyEventHandler(SendInstantMessage_KeyDown);
                input.KeyDown += new KeyEventHandler(SendInstantMessage_KeyDown);

                Button emojis = new Button { Image = client.ButtonRoomEmojis?.Image, FlatStyle = FlatStyle.Flat, Size = new Size(32, 34) };
                emojis.FlatAppearance.BorderSize = 0;
                emojis.Click -= new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);
                emojis.Click += new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);

                Button send = new Button { Text = "Send", Tag = groupName, FlatStyle = FlatStyle.Flat, Size = new Size(94, 34) };
                send.FlatAppearance.BorderSize = 0;
                send.Click -= new EventHandler(SendInstantMessage_Click);
                send.Click += new EventHandler(SendInstantMessage_Click);

                TableLayoutPanel inputRow = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Margin = new Padding(0), ColumnCount = 3, RowCount = 1 };
                inputRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                inputRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
                inputRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
                inputRow.Controls.Add(input, 0, 0);
                inputRow.Controls.Add(emojis, 1, 0);
                inputRow.Controls.Add(send, 2, 0);

                // The pane goes in first so it fills what the docked input row leaves.
                tab.Controls.Add(pane);
                tab.Controls.Add(inputRow);

                FendaTroChatOperations.SetupChatWindow(pane, true);
                FendaTroThemeOperations.ThemeControls(tab);
                tabBox.TabPages.Add(tab);
            }

            if (selectTab)
            {
                tabBox.SelectedTab = tabBox.TabPages[tabName];
            }
        }

        /// <summary>
        /// Removes and disposes the tab. The shared emoji panel is moved back to the room tab first,
        /// so it does not leave with the page, and a selected tab hands the selection to the tab
        /// before it.
        /// </summary>
        public static void CloseInstantMessageTab(string groupName)
        {
            TabControl tabBox = FrmClient.formClient.TabBox;
            Panel emojiPanel = FrmClient.formClient.EmojiPanel;

            if (tabBox == null || emojiPanel == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[CloseInstantMessageTab]: The tab control or emoji panel could not be resolved!");
                return;
            }

            TabPage tab = tabBox.TabPages[groupName + "IMTabPage"];
            if (tab == null)
            {
                return;
            }

            if (emojiPanel.Parent == tab)
            {
                emojiPanel.Visible = false;
                tabBox.TabPages["ChatTab"].Controls.Add(emojiPanel);
            }
            // The tab before it is shown first: removing the selected tab leaves Mono's TabControl
            // pointing past its pages.
            if (tabBox.SelectedTab == tab) tabBox.SelectedIndex = tabBox.TabPages.IndexOf(tab) - 1;
            tabBox.TabPages.Remove(tab);
            tab.Dispose();
        }

        /// <summary>
        /// Opens the tab if needed and writes the line (own lines in LocalClientColor), then marks
        /// the tab unread and plays the IM sound for lines from someone else.
        /// </summary>
        public static void WriteInstantMessage(string groupName, string author, string message)
        {
            CreateInstantMessageTab(groupName, false, "im");

            TabPage tab = FrmClient.formClient.TabBox?.TabPages[groupName + "IMTabPage"];
            if (!(tab?.Controls["InstantMessageBox"] is WebBrowser pane))
            {
                FendaTroNotificationOperations.ShowLogNotification("[WriteInstantMessage]: The instant message window could not be resolved!");
                return;
            }

            bool isOwnMessage = author.Equals(FendaTroSessionManager.ClientUsername, StringComparison.OrdinalIgnoreCase);
            Bitmap bullet = "hook".Equals(tab.Tag) ? Properties.Resources.hook_bullet : Properties.Resources.im_bullet;
            string authorColor = isOwnMessage ? global::FendaTro.Properties.Settings.Default.LocalClientColor : global::FendaTro.Properties.Settings.Default.RemoteClientColor;

            FendaTroChatOperations.WriteChatroomMessage(pane, FendaTroAvatarOperations.ImageToBase64(bullet), author, message, authorColor);
            FendaTroChatOperations.MarkChatMessageAsUnread(tab.Name);

            if (!isOwnMessage && global::FendaTro.Properties.Settings.Default.PlayUnreadIMSound)
            {
                new SoundPlayer(Properties.Resources.UnreadMessageNotification).Play();
            }
        }

        /// <summary>
        /// The input box of the group's tab, or null when there is no such tab (e.g. the emoji
        /// panel sits in the Server or Log tab).
        /// </summary>
        public static Control FindInstantMessageChatControl(TabControl tabBox, string groupName)
        {
            return tabBox.TabPages[groupName + "IMTabPage"]?.Controls.Find("TxtInstantMessage", true).FirstOrDefault();
        }

        public static void SendInstantMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendInstantMessage((sender as Control)?.Tag as string);
            }
        }

        public static void SendInstantMessage_Click(object sender, EventArgs e)
        {
            SendInstantMessage((sender as Control)?.Tag as string);
        }

        /// <summary>
        /// Needs an active session and a non-blank message within CLIENT_MAX_MESSAGE_LIMIT. The
        /// message is sent, the box cleared and the line echoed locally.
        /// </summary>
        private static void SendInstantMessage(string groupName)
        {
            if (!(FindInstantMessageChatControl(FrmClient.formClient.TabBox, groupName) is TextBox input))
            {
                FendaTroNotificationOperations.ShowLogNotification("[SendInstantMessage]: The instant message box could not be resolved!");
                return;
            }

            string message = input.Text.Trim();
            if (FendaTroSessionManager.IsClientSessionActive() && !string.IsNullOrWhiteSpace(message) && message.Length <= FendaTroEnvironmentManager.CLIENT_MAX_MESSAGE_LIMIT)
            {
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendInstantMessageRequest(groupName, message));
                input.Clear();
                WriteInstantMessage(groupName, FendaTroSessionManager.ClientUsername, message);
            }
        }
    }
}
