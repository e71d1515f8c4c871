using System;
using System.Media;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FendaTro.Properties;

namespace FendaTro
{
    /// <summary>
    /// The HTML chat panes (room, global, server, log and IM tabs) and the room and global send
    /// boxes. Panes are WebBrowser controls written through their HtmlDocument; where the control
    /// has no document (no browser engine), writes are skipped.
    /// </summary>
    internal static class FendaTroChatOperations
    {
        /// <summary>
        /// Username links use this scheme so ChatWindow_Navigating can tell them from web links.
        /// </summary>
        private const string PROFILE_LINK = "vpprofile:";

        /// <summary>
        /// Writes the page skeleton with the theme colours. With clear false the current content is
        /// kept, so a theme change only recolours the pane.
        /// </summary>
        public static void SetupChatWindow(WebBrowser chatWindow, bool clear)
        {
            if (chatWindow == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[SetupChatWindow]: The chat window control could not be resolved!");
                return;
            }

            Settings s = Settings.Default;
            string content = clear ? string.Empty : chatWindow.Document?.Body?.InnerHtml;
            // Without IE=edge the control renders in IE7 mode, which shows no data-URI images.
            string page = "<!DOCTYPE html><html><head><meta http-equiv='X-UA-Compatible' content='IE=edge'><style>" +
                "body{background-color:" + s.ChatWindowBackColor + ";color:" + s.ChatWindowForeColor + ";font-family:'Segoe UI',sans-serif;font-size:10pt;margin:4px;word-wrap:break-word;}" +
                "img{vertical-align:middle;}a{color:" + s.ChatMessageLinkColor + ";text-decoration:none;}a:hover{color:" + s.ChatMessageLinkHoverColor + ";text-decoration:underline;}" +
                ".banner{background-color:" + s.ChatroomBannerBackColor + ";border:1px solid " + s.ChatroomBannerBorderColor + ";color:" + s.ChatroomBannerForeColor + ";padding:4px;margin:4px 0;}" +
                ".banner b{color:" + s.ChatroomBannerRoomNameForeColor + ";}.notice{color:" + s.ChatMessageRoomNotificationColor + ";}.server{color:" + s.ServerColor + ";}" +
                ".log{color:" + s.LogColor + ";}.ping{color:" + s.ChatPingForeColor + ";}</style></head><body>" + content + "</body></html>";

            if (chatWindow.Document == null)
            {
                chatWindow.Navigate("about:blank");
            }
            chatWindow.Document?.OpenNew(true).Write(page);
        }

        /// <summary>
        /// Appends one line of ready-made HTML to a pane, setting the pane up first if needed.
        /// </summary>
        public static void AppendChatLine(WebBrowser chatWindow, string lineHtml)
        {
            if (chatWindow == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AppendChatLine]: The chat window control could not be resolved!");
                return;
            }

            if (chatWindow.Document?.Body == null)
            {
                SetupChatWindow(chatWindow, false);
            }

            HtmlDocument document = chatWindow.Document;

            if (document == null || document.Body == null)
            {
                return;
            }

            HtmlElement line = document.CreateElement("div");
            line.InnerHtml = lineHtml;
            document.Body.AppendChild(line);

            if (Settings.Default.ChatroomAutoScrollMessages)
            {
                document.Body.ScrollIntoView(false);
            }
        }

        /// <summary>
        /// Encodes the text, then renders emoji shortcodes and turns web addresses into links.
        /// </summary>
        public static string FormatChatText(string message)
        {
            return Regex.Replace(FendaTroEmojiOperations.ParseEmoji(WebUtility.HtmlEncode(message)), @"https?://[^\s<]+", "<a href='$0'>$0</a>");
        }

        public static string BulletImage(string bulletBase64)
        {
            return "<img src='data:image/png;base64," + bulletBase64 + "'> ";
        }

        public static void WriteChatroomBanner(WebBrowser chatWindow, string prefix, string name)
        {
            AppendChatLine(chatWindow, "<div class='banner'>" + WebUtility.HtmlEncode(prefix) + "<b>" + WebUtility.HtmlEncode(name) + "</b></div>");
        }

        /// <summary>
        /// Writes "bullet author: message" with the author as a profile link. Lines from ignored
        /// users are dropped, and lines naming the local user use the ping colour. Room lines also
        /// show a bubble over the author's avatar when chat bubbles are on. The caller marks the
        /// tab unread.
        /// </summary>
        public static void WriteChatroomMessage(WebBrowser chatWindow, string bulletBase64, string author, string message, string authorColor)
        {
            if (FendaTroSessionManager.ClientIgnoreList?.Contains(author) == true)
            {
                return;
            }

            string username = FendaTroSessionManager.ClientUsername;
            bool ping = !string.IsNullOrEmpty(username) && author != username && message.IndexOf(username, StringComparison.OrdinalIgnoreCase) >= 0;
            string name = WebUtility.HtmlEncode(author);

            AppendChatLine(chatWindow, BulletImage(bulletBase64) + "<a href='" + PROFILE_LINK + name + "' style='color:" + authorColor + ";'>" + name + "</a>: <span" + (ping ? " class='ping'>" : ">") + FormatChatText(message) + "</span>");

            FendaTroRoomUser roomUser = FendaTroRoomUser.GetRoomUser(author);

            if (chatWindow == FrmClient.formClient.ChatBox && Settings.Default.ShowTextChatBubbleNotifications && roomUser?.Avatar != null && FrmClient.formClient.AvatarToolTip != null)
            {
                FrmClient.formClient.AvatarToolTip.Show(message, roomUser.Avatar, roomUser.Avatar.Width / 2, 0, 4000);
            }
        }

        /// <summary>
        /// Sets the "unread" icon (5) on a tab that exists and is not selected; TabBox_Click puts
        /// the normal icon back.
        /// </summary>
        public static void MarkChatMessageAsUnread(string tabName)
        {
            TabControl tabBox = FrmClient.formClient.TabBox;

            if (tabBox == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[MarkChatMessageAsUnread]: The tab control could not be resolved!");
                return;
            }

            // A name that is not a tab marks nothing.
            int tabIndex = tabBox.TabPages.IndexOfKey(tabName);

            if (tabIndex < 0 || FendaTroUtilityOperations.IsTabSelected(tabName))
            {
                return;
            }

            tabBox.TabPages[tabIndex].ImageIndex = 5;

            if (Settings.Default.PlayUnreadMessageSound)
            {
                new SoundPlayer(Resources.UnreadMessageNotification).Play();
            }
        }

        /// <summary>
        /// Resize and SplitterMoved also fire inside InitializeComponent, before formClient is set.
        /// </summary>
        public static void ScrollChatWindows()
        {
            TabControl tabBox = FrmClient.formClient?.TabBox;

            if (tabBox == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[ScrollChatWindows]: The tab control could not be resolved!");
                return;
            }

            if (Settings.Default.ChatroomAutoScrollMessages)
            {
                FendaTroUtilityOperations.ScrollWebBrowsers(tabBox);
            }
        }

        /// <summary>
        /// Links never open inside a pane: a username opens the profile, a room link is joined
        /// through the room browser, and anything else opens in the default browser.
        /// </summary>
        public static async void ChatWindow_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string url = e.Url.OriginalString;

            if (url == "about:blank")
            {
                return;
            }

            // Cancelled before any await, while the browser still waits for the answer.
            e.Cancel = true;

            if (url.StartsWith(PROFILE_LINK))
            {
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_PROFILE, url.Substring(PROFILE_LINK.Length));
            }
            else if (url.Contains("?vpchatroom="))
            {
                // WebBrowser_SourceChanged joins the room named after "?vpchatroom=".
                FendaTroUtilityOperations.SafeWebViewNavigate(FrmClient.formClient.WebBrowser, url);
            }
            else
            {
                FendaTroUtilityOperations.LaunchDefaultBrowser(url);
            }
        }

        /// <summary>
        /// Ctrl+F asks for a text and selects its first match in the pane.
        /// </summary>
        public static void ChatWindow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (!(e.Control && e.KeyCode == Keys.F) || !(sender is WebBrowser chatWindow) || chatWindow.Document == null)
            {
                return;
            }

            string search = string.Empty;

            if (FendaTroNotificationOperations.ClientInputNotification("VPlaces > Find", "Enter the text to find", "info", ref search) == DialogResult.OK && !string.IsNullOrWhiteSpace(search))
            {
                dynamic range = ((dynamic)chatWindow.Document.DomDocument).body.createTextRange();

                if (range.findText(search))
                {
                    range.select();
                    range.scrollIntoView();
                }
            }
        }

        public static void SendChatMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendChatroomMessage(FrmClient.formClient.TxtRoom, false);
            }
        }

        public static void SendChatMessage_Click(object sender, EventArgs e)
        {
            SendChatroomMessage(FrmClient.formClient.TxtRoom, false);
        }

        public static void SendGlobalChatMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendChatroomMessage(FrmClient.formClient.TxtGlobal, true);
            }
        }

        public static void SendGlobalChatMessage_Click(object sender, EventArgs e)
        {
            SendChatroomMessage(FrmClient.formClient.TxtGlobal, true);
        }

        /// <summary>
        /// The server relays chat to everyone else, so the sender writes its own line here in the
        /// local colour. The room box is disabled while observing, which stops sending.
        /// </summary>
        private static void SendChatroomMessage(TextBox input, bool isGlobal)
        {
            if (input == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[SendChatroomMessage]: The chat input control could not be resolved!");
                return;
            }

            string message = input.Text.Trim();

            if (!FendaTroSessionManager.IsClientSessionActive() || !input.Enabled || message.Length == 0 || message.Length > FendaTroEnvironmentManager.CLIENT_MAX_MESSAGE_LIMIT)
            {
                return;
            }

            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomMessageRequest(message, isGlobal));
            WriteChatroomMessage(isGlobal ? FrmClient.formClient.GlobalBox : FrmClient.formClient.ChatBox, FendaTroAvatarOperations.ImageToBase64(isGlobal ? Resources.global_bullet : Resources.room_bullet), FendaTroSessionManager.ClientUsername, message, Settings.Default.LocalClientColor);
            input.Clear();

            if (!isGlobal)
            {
                FendaTroNotificationOperations.SetTypingStatus(false);
            }
        }
    }
}
