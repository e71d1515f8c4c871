using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Represents a connected user with an optional avatar instance.
    /// </summary>
    class FendaTroRoomUser
    {
        /// <summary>
        /// An instance to the user's avatar.
        /// </summary>
        public PictureBox Avatar { get; set; }

        /// <summary>
        /// The normalized avatar x-coordinate.
        /// </summary>
        public double NormalizedAvatarXCoordinate { get; set; }

        /// <summary>
        /// The normalized avatar y-coordinate.
        /// </summary>
        public double NormalizedAvatarYCoordinate { get; set; }

        /// <summary>
        /// The username of the user.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// The cosmetic role of the user if set.
        /// </summary>
        public string CosmeticRole { get; set; }

        /// <summary>
        /// The current status of the user.
        /// </summary>
        public string CurrentStatus { get; set; }

        /// <summary>
        /// The chatroom name the user is currently in.
        /// </summary>
        public string ChatroomName { get; set; }

        /// <summary>
        /// The chatroom URL the user is currently in.
        /// </summary>
        public string ChatroomURL { get; set; }

        /// <summary>
        /// The user who started the hook.
        /// </summary>
        public string HookHost { get; set; }

        /// <summary>
        /// The user who is the participant in the hook.
        /// </summary>
        public string HookGuest { get; set; }

        /// <summary>
        /// The name of the chat hook.
        /// </summary>
        public string HookName { get; set; }

        /// <summary>
        /// True or False indicating whether if the user has an active chat hook.
        /// </summary>
        public bool IsHooked { get; set; }

        /// <summary>
        /// True or False indicating whether if the user has the chatroom positioned to the right-hand side.
        /// </summary>
        public bool IsRightSide { get; set; }

        /// <summary>
        /// True or False indicating whether if the user has opted to observe the chatroom.
        /// </summary>
        public bool IsObservingChatroom { get; set; }

        /// <summary>
        /// A list of users.
        /// </summary>
        public static List<FendaTroRoomUser> ChatroomUsers = new List<FendaTroRoomUser>();

        /// <summary>
        /// Adds a user to the chatroom and adds their avatar to the chatroom WebView2 instance if resolved.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="cosmetic"></param>
        /// <param name="status"></param>
        /// <param name="chatroom"></param>
        /// <param name="url"></param>
        /// <param name="avatar"></param>
        /// <param name="observing"></param>
        public static void AddRoomUser(string username, string cosmetic, string status, string chatroom, string url, string avatar, bool observing, double avX, double avY)
        {
            // Get the webview control
            Microsoft.Web.WebView2.WinForms.WebView2 webBrowser = FrmClient.formClient.WebBrowser;

            // Check if the control is null
            if (webBrowser == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AddRoomUser]: The WebView2 control could not be resolved!");
                return;
            }

            // Create a new room user
            FendaTroRoomUser roomUser = new FendaTroRoomUser()
            {
                Avatar = FendaTroAvatarOperations.CreateUserAvatar(username, avatar),
                Username = username,
                CosmeticRole = cosmetic,
                ChatroomName = chatroom,
                ChatroomURL = url,
                CurrentStatus = status,
                IsObservingChatroom = observing,
                IsHooked = false,
                NormalizedAvatarXCoordinate = avX,
                NormalizedAvatarYCoordinate = avY,
            };

            // Check for duplicates
            FendaTroRoomUser existingUser = GetRoomUser(username);

            // A re-add replaces the earlier entry: its avatar leaves the browser and the entry
            // leaves the list before the new one goes in. This keeps one entry per username,
            // compared case-insensitively.
            if (existingUser != null)
            {
                webBrowser.Controls.Remove(existingUser.Avatar);
                if (existingUser.Avatar != FrmClient.formClient.LocalAvatar) existingUser.Avatar.Dispose();
                ChatroomUsers.Remove(existingUser);
            }

            // Add user to the web browser control
            webBrowser.Controls.Add(roomUser.Avatar);

            // Add the user to the chatroom list
            ChatroomUsers.Add(roomUser);

            // Check if the username is the client username then update UI control menu
            if (roomUser.Username.Equals(FendaTroSessionManager.ClientUsername, System.StringComparison.OrdinalIgnoreCase))
            {
                // The role menu follows the local user's cosmetic role each time that user is
                // added or re-added.
                FendaTroSessionManager.UpdateRoleMenu(cosmetic);
            }
        }

        /// <summary>
        /// Removes a user from the chatroom and removes their avatar from the chatroom WebView2 instance if resolved.
        /// </summary>
        /// <param name="username"></param>
        public static void RemoveRoomUser(string username)
        {
            // Get the webview control
            Microsoft.Web.WebView2.WinForms.WebView2 webBrowser = FrmClient.formClient.WebBrowser;

            // Check if the control is null
            if (webBrowser == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RemoveRoomUser]: The WebView2 control could not be resolved!");
                return;
            }

            // Only the list entry and the avatar are removed here. The room list node is removed
            // separately through RemoveUserNode.
            FendaTroRoomUser roomUser = GetRoomUser(username);

            // Check if user is in the chatroom
            if (roomUser == null)
            {
                return;
            }

            // Hide the avatar
            roomUser.Avatar.Visible = false;

            webBrowser.Controls.Remove(roomUser.Avatar);
            // A remote avatar is disposed; the local one is the form's own and is used again.
            if (roomUser.Avatar != FrmClient.formClient.LocalAvatar) roomUser.Avatar.Dispose();

            // Finally, remove them from the master list
            ChatroomUsers.Remove(roomUser);
        }

        /// <summary>
        /// Removes all users from the chatroom and their associated avatar instances from the chatroom WebView2 instance.
        /// </summary>
        public static void RemoveAllCurrentRoomUsers()
        {
            // Get the webview control
            Microsoft.Web.WebView2.WinForms.WebView2 webBrowser = FrmClient.formClient.WebBrowser;

            // Check if the control is null
            if (webBrowser == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RemoveRoomUser]: The WebView2 control could not be resolved!");
                return;
            }

            // Check to see there's any users at all
            if (ChatroomUsers.Count == 0)
            {
                return;
            }

            // Nothing inside the loop changes the list. Clearing waits until after the loop,
            // because modifying a List during foreach throws.
            foreach (FendaTroRoomUser roomUser in ChatroomUsers)
            {
                if (roomUser != null)
                {
                    roomUser.Avatar.Visible = false;

                    webBrowser.Controls.Remove(roomUser.Avatar);
                    if (roomUser.Avatar != FrmClient.formClient.LocalAvatar) roomUser.Avatar.Dispose();
                }
            }

            ChatroomUsers.Clear();
        }

        /// <summary>
        /// Retrieves the user instance from the chatroom list if resolved.
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static FendaTroRoomUser GetRoomUser(string username)
        {
            // Case-insensitive lookup that returns the first match. Returns null when nobody
            // matches, including for a null username.
            return ChatroomUsers.FirstOrDefault(user => user.Username.Equals(username, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Moves a user into the Observing category and hides the avatar. Does nothing if the user
        /// is already observing or has no avatar.
        /// </summary>
        public static void StartObservingChatroom(FendaTroRoomUser roomUser)
        {
            // Check if the room user parameter is null or if avatar is null
            if (roomUser == null || roomUser.Avatar == null || roomUser.IsObservingChatroom == true)
            {
                return;
            }

            // Check if the user is the client or hooked to a user
            if (roomUser.Username.Equals(FendaTroSessionManager.ClientUsername, System.StringComparison.OrdinalIgnoreCase) && roomUser.IsHooked == true)
            {
                // Only the local client sends an unhook request; a remote user's hook state is
                // left as it is.
                FendaTroHookOperations.SendUnhookRequest();
            }

            // Hide avatar
            roomUser.Avatar.Visible = false;

            // Set flag
            roomUser.IsObservingChatroom = true;

            // Move user node to the observing folder
            FendaTroRoomListOperations.RemoveUserNode(roomUser.Username);
            // RemoveUserNode runs first because AddUserNode only rejects duplicates within the
            // target category. Without it, the user would be listed twice.
            FendaTroRoomListOperations.AddUserNode("Observing", roomUser.Username, roomUser.CosmeticRole);
            FendaTroRoomListOperations.UpdateCategoryState();
        }

        /// <summary>
        /// Moves an observer back to their chatroom category. The avatar is shown again only if
        /// show-avatar is checked, and it is repositioned from the stored normalized coordinates.
        /// </summary>
        public static void StopObservingChatroom(FendaTroRoomUser roomUser)
        {
            // Get show avatar menu
            ToolStripMenuItem showAvatarMenu = FrmClient.formClient.AvatarShow;
            
            // Check if the room user parameter is null or if avatar is null
            if (roomUser == null || roomUser.Avatar == null || roomUser.IsObservingChatroom == false)
            {
                return;
            }

            // Check if the control is null
            if (showAvatarMenu == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[StopObservingChatroom]: The avatar show menu control could not be resolved!");
                return;
            }

            // Check to see if show avatar was previously checked
            if (showAvatarMenu.Checked)
            {
                // Display avatar
                roomUser.Avatar.Visible = true;
                roomUser.Avatar.BringToFront();
            }

            // Set flag
            roomUser.IsObservingChatroom = false;

            // Update avatar position
            FendaTroAvatarOperations.UpdateAvatarPosition(roomUser.Username, roomUser.NormalizedAvatarXCoordinate, roomUser.NormalizedAvatarYCoordinate);

            // Move user node to the respective chatroom category
            FendaTroRoomListOperations.RemoveUserNode(roomUser.Username);
            // ChatroomName must name an existing category.
            FendaTroRoomListOperations.AddUserNode(roomUser.ChatroomName, roomUser.Username, roomUser.CosmeticRole);
            FendaTroRoomListOperations.UpdateCategoryState();
        }
    }
}
