using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Dialogs, the log, server and room notices, and the typing indicator in both directions.
    /// </summary>
    internal static class FendaTroNotificationOperations
    {
        /// <summary>
        /// Modeless, so the network handler that raised the notice carries on at once.
        /// </summary>
        public static void ShowClientNotification(string title, string message, string icon)
        {
            FrmMessages messageForm = new FrmMessages(title, message, icon);

            if (FrmClient.formClient != null)
            {
                messageForm.Show(FrmClient.formClient);
                return;
            }
            messageForm.Show();
        }

        /// <summary>
        /// Runs in catch blocks, before the form exists and while it closes, so it swallows every
        /// failure. It must stay a single-string method: it is passed to Progress&lt;string&gt;.
        /// </summary>
        public static void ShowLogNotification(string message)
        {
            try
            {
                // A missing log pane is skipped here: reporting it would log again, endlessly.
                if (FrmClient.formClient.LogBox == null)
                {
                    return;
                }
                FendaTroChatOperations.AppendChatLine(FrmClient.formClient.LogBox, "<span class='log'>[" + DateTime.Now.ToString("HH:mm:ss") + "] " + WebUtility.HtmlEncode(message) + "</span>");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The caller marks the server tab unread once after all announcements are written.
        /// </summary>
        public static void ShowServerNotification(string message)
        {
            FendaTroChatOperations.AppendChatLine(FrmClient.formClient.ServerBox, FendaTroChatOperations.BulletImage(FendaTroAvatarOperations.ImageToBase64(Properties.Resources.vplaces_bullet)) + "<span class='server'>" + FendaTroChatOperations.FormatChatText(message) + "</span>");
        }

        /// <summary>
        /// Enter, exit and observing notices. Notices about ignored users are not shown.
        /// </summary>
        public static void ShowChatroomNotification(string username, string message)
        {
            if (FendaTroSessionManager.ClientIgnoreList?.Contains(username) == true)
            {
                return;
            }
            FendaTroChatOperations.AppendChatLine(FrmClient.formClient.ChatBox, "<span class='notice'>" + WebUtility.HtmlEncode(message) + "</span>");
        }

        /// <summary>
        /// Shows or hides the hidden "typingBubble" child that CreateUserAvatar gives each avatar.
        /// Observers have no visible avatar, so they are skipped.
        /// </summary>
        public static void ShowTypingNotification(bool state, FendaTroRoomUser user)
        {
            if (user == null || user.Avatar == null || user.IsObservingChatroom)
            {
                return;
            }

            Control typingBubble = user.Avatar.Controls.Find("typingBubble", true).FirstOrDefault();

            if (typingBubble == null)
            {
                ShowLogNotification("[ShowTypingNotification]: The typing bubble control could not be resolved!");
                return;
            }

            if (state)
            {
                // Top-right corner inside the avatar, drawn above the avatar image.
                typingBubble.Location = new Point(user.Avatar.Width - typingBubble.Width, 0);
                typingBubble.BringToFront();
            }
            typingBubble.Visible = state;
        }

        /// <summary>
        /// Shows FrmUserInput modally. The text is copied back into input only on OK.
        /// </summary>
        public static DialogResult ClientInputNotification(string title, string prompt, string inputType, ref string input)
        {
            using (FrmUserInput inputForm = new FrmUserInput())
            {
                inputForm.Text = title;
                inputForm.lblPrompt.Text = prompt;
                inputForm.inputType = inputType;
                inputForm.TxtInput.Text = input;
                // FrmUserInput only swaps its icon for passwords, so the masking is set here.
                inputForm.TxtInput.UseSystemPasswordChar = inputType == "password";

                DialogResult result = inputForm.ShowDialog(FrmClient.formClient);

                if (result == DialogResult.OK)
                {
                    input = inputForm.TxtInput.Text;
                }
                return result;
            }
        }

        /// <summary>
        /// TextChanged turns the indicator on when the room box gets text.
        /// </summary>
        public static void EnableTypingStatus_TextChanged(object sender, EventArgs e)
        {
            TextBox roomInput = FrmClient.formClient.TxtRoom;

            if (roomInput == null)
            {
                ShowLogNotification("[EnableTypingStatus_TextChanged]: The chatroom input control could not be resolved!");
                return;
            }

            if (FendaTroSessionManager.IsClientSessionActive() && roomInput.Enabled && !string.IsNullOrWhiteSpace(roomInput.Text))
            {
                SetTypingStatus(true);
            }
        }

        /// <summary>
        /// KeyUp turns it off once the box is blank again, whether the user cleared it or a send
        /// did.
        /// </summary>
        public static void DisableTypingStatus_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox roomInput = FrmClient.formClient.TxtRoom;

            if (roomInput == null)
            {
                ShowLogNotification("[DisableTypingStatus_KeyUp]: The chatroom input control could not be resolved!");
                return;
            }

            if (string.IsNullOrWhiteSpace(roomInput.Text))
            {
                SetTypingStatus(false);
            }
        }

        /// <summary>
        /// Sends the typing state only when it changes, never once per key.
        /// </summary>
        public static void SetTypingStatus(bool state)
        {
            if (FrmClient.formClient.isClientTyping != state)
            {
                FrmClient.formClient.isClientTyping = state;
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomTypingUpdateRequest(state));
            }
        }
    }
}
