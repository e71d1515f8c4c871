/*
 * Moves the main form between offline and online display states, and updates its controls in
 * response to server events such as heartbeats, role changes, observing toggles and room joins.
 * Every method works through the static FrmClient.formClient instance, and most check the session
 * or connection first, so calls made while offline change nothing. ClientOfflineState also stops
 * the heartbeat and, for an active session, clears room state and tears down the connection. The
 * window helpers round-trip form size and state through user settings.
 */
using System;
using System.Windows.Forms;

namespace FendaTro
{
    internal class FendaTroStateOperations
    {

        /// <summary>
        /// While true, ShowObservingButtonState leaves the observe button untouched, and
        /// ShowNewChatroomState changes only its Tag and Image, not its Text.
        /// </summary>
        public static bool isObsOnCooldown;

        public static void ClientOfflineState()
        {
            // Each guard logs and returns before anything changes, so a missing control leaves the
            // whole offline switch undone, including the heartbeat stop and the teardown.
            if (FrmClient.formClient.ClientNetworkStatus == null || FrmClient.formClient.ClientConnectionStatus == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an offline state: Unable to locate status controls.");
                return;
            }

            if (FrmClient.formClient.ChatBox == null || FrmClient.formClient.GlobalBox == null || FrmClient.formClient.ServerBox == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an offline state: Unable to locate message box controls.");
                return;
            }

            if (FrmClient.formClient.TxtRoom == null || FrmClient.formClient.TxtGlobal == null || FrmClient.formClient.WebBrowser == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an offline state: Unable to locate chatroom controls.");
                return;
            }

            FendaTroNetworkOperations.StopClientHeartbeat();
            FrmClient.formClient.Text = "PeldaNor Chat";
            FrmClient.formClient.ClientNetworkStatus.Text = "Offline";
            FrmClient.formClient.ClientConnectionStatus.Text = "Disconnected";
            FrmClient.formClient.ClientConnectionStatus.Image = global::FendaTro.Properties.Resources.offline;
            FrmClient.formClient.ClientNetworkStatus.Image = global::FendaTro.Properties.Resources.offline_connection;
            // Both input boxes are disabled so nothing can be sent while offline;
            // ClientOnlineState re-enables only the global box.
            FrmClient.formClient.TxtRoom.Enabled = false;
            FrmClient.formClient.TxtGlobal.Enabled = false;

            // Each of the three chat windows is reset through SetupChatWindow with true
            // (ThemeControls passes false), and the browser is sent to the login page.
            FendaTroChatOperations.SetupChatWindow(FrmClient.formClient.ChatBox, true);
            FendaTroChatOperations.SetupChatWindow(FrmClient.formClient.GlobalBox, true);
            FendaTroChatOperations.SetupChatWindow(FrmClient.formClient.ServerBox, true);
            FendaTroUtilityOperations.SafeWebViewNavigate(FrmClient.formClient.WebBrowser, FendaTroEnvironmentManager.SERVICE_LOGIN);

            // The teardown order matters: local room state is cleared, then the disconnect request
            // is sent, then the socket is shut down (its receive loop closes it). ClientSend and
            // ClientDisconnect are async void, so the shutdown may start before the send has finished.
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                FendaTroRoomUser.RemoveAllCurrentRoomUsers();
                FendaTroRoomListOperations.ClearRoomList();
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendDisconnectRequest());
                FendaTroNetworkOperations.ClientDisconnect();
            }
        }

        public static void ClientOnlineState()
        {
            // The connection is checked before the controls, so an online switch without a live
            // socket only logs.
            if (FendaTroNetworkOperations.IsClientConnected() != true)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an online state: Unable to establish a remote connection.");
                return;
            }

            if (FrmClient.formClient.ClientConnectionStatus == null || FrmClient.formClient.ClientNetworkStatus == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an online state: Unable to find status controls.");
                return;
            }

            if (FrmClient.formClient.VPlacesDisconnect == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an online state: Unable to find disconnect menu control.");
                return;
            }

            if (FrmClient.formClient.TxtGlobal == null || FrmClient.formClient.GlobalBox == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("Client failed to go into an online state: Unable to find global chatroom controls.");
                return;
            }

            // Shows the address ClientConnect normalized and saved, plus the port. The room input
            // stays disabled; only the global box is enabled, and the welcome banner goes to the
            // global window.
            FrmClient.formClient.ClientConnectionStatus.Image = global::FendaTro.Properties.Resources.online;
            FrmClient.formClient.ClientConnectionStatus.Text = "Connected to " + global::FendaTro.Properties.Settings.Default.ServerAddress + ":" + global::FendaTro.Properties.Settings.Default.ServerPort;
            FrmClient.formClient.ClientNetworkStatus.Text = "Online";
            // Disconnect becomes available once online; ClientConnect disables it again after a
            // failed connect.
            FrmClient.formClient.VPlacesDisconnect.Enabled = true;
            FrmClient.formClient.TxtGlobal.Enabled = true;

            FendaTroChatOperations.WriteChatroomBanner(FrmClient.formClient.GlobalBox, "Welcome to ", "Global Chat");
        }

        public static void ShowBrowserNavigationState(string URL)
        {
            if (FrmClient.formClient.TxtBrowserURL != null)
            {
                // A null or blank URL leaves the previous address in the box.
                if (string.IsNullOrWhiteSpace(URL) != true)
                {
                    FrmClient.formClient.TxtBrowserURL.Text = URL;
                }
            }
        }

        public static void ShowHeartbeatResponse(string balance)
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (FrmClient.formClient.ClientNetworkStatus != null && FrmClient.formClient.ClientBalance != null)
                {
                    // Latency bands in milliseconds: 0 to 100 is good, 101 to 150 is medium,
                    // anything above is bad. For example, 120 ms shows the medium icon and the
                    // text "120 ms".
                    if (FendaTroNetworkOperations.latencyTracker.ElapsedMilliseconds <= 100)
                    {
                        FrmClient.formClient.ClientNetworkStatus.Image = global::FendaTro.Properties.Resources.good_connection;
                    }
                    else if (FendaTroNetworkOperations.latencyTracker.ElapsedMilliseconds >= 101 && FendaTroNetworkOperations.latencyTracker.ElapsedMilliseconds <= 150)
                    {
                        FrmClient.formClient.ClientNetworkStatus.Image = global::FendaTro.Properties.Resources.medium_connection;
                    }
                    else
                    {
                        FrmClient.formClient.ClientNetworkStatus.Image = global::FendaTro.Properties.Resources.bad_connection;
                    }
                    FrmClient.formClient.ClientNetworkStatus.Text = string.Format("{0} ms", FendaTroNetworkOperations.latencyTracker.ElapsedMilliseconds);
                    FrmClient.formClient.ClientBalance.Text = balance;
                }

                // When the local user has a room entry, the role menu follows the role stored on
                // it, which ShowSelectedCosmeticRole sets.
                FendaTroRoomUser user = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);
                
                if (user != null)
                {
                    FendaTroSessionManager.UpdateRoleMenu(user.CosmeticRole);
                }
            }
        }

        public static void ShowSelectedCosmeticRole(FendaTroRoomUser user, string cosmeticRole)
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (FrmClient.formClient.RoomListImages != null)
                {
                    // Needs at least one image, a user and a non-blank role; otherwise nothing
                    // changes, not even the stored role.
                    if (FrmClient.formClient.RoomListImages.Images.Count > 0 && user != null)
                    {
                        if (FrmClient.formClient.ClientRoles != null)
                        {
                            if (!string.IsNullOrWhiteSpace(cosmeticRole))
                            {
                                // The node goes under "Observing" while the user observes, and
                                // otherwise under the user's chatroom name.
                                string chatroomName = "Observing";
                                
                                if (!user.IsObservingChatroom)
                                {
                                    chatroomName = user.ChatroomName;
                                }

                                // Only the local user's role changes the role indicator. Names
                                // compare case-insensitively after trimming, so " User1" matches
                                // "user1".
                                if (user.Username.ToLower().Trim() == FendaTroSessionManager.ClientUsername.ToLower().Trim())
                                {
                                    // The role string is used as the image list key to find the
                                    // icon.
                                    FrmClient.formClient.ClientRoles.Image = FrmClient.formClient.RoomListImages.Images[FrmClient.formClient.RoomListImages.Images.IndexOfKey(cosmeticRole)];
                                    FrmClient.formClient.ClientRoles.Text = cosmeticRole;
                                }

                                user.CosmeticRole = cosmeticRole;

                                // The node is removed and re-added so it shows the new role;
                                // hooked users keep their node as is.
                                if (user.IsHooked == false)
                                {
                                    FendaTroRoomListOperations.RemoveUserNode(user.Username);
                                    FendaTroRoomListOperations.AddUserNode(chatroomName, user.Username, user.CosmeticRole);
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void ShowObservingButtonState(string username, bool observing)
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (FrmClient.formClient.ObservingState != null)
                {
                    if (FrmClient.formClient.TxtRoom != null)
                    {
                        if (!string.IsNullOrWhiteSpace(username))
                        {
                            // Only the local user's button changes; toggles for other users are
                            // ignored here.
                            if (username.ToLower().Trim() == FendaTroSessionManager.ClientUsername.ToLower().Trim())
                            {
                                // Observing disables the room box and offers ENTER; not observing
                                // enables it and offers OBSERVE. In both cases the button is
                                // disabled and StartObservingCooldown(5) begins, unless a cooldown
                                // is already running.
                                if (observing == true)
                                {
                                    FrmClient.formClient.TxtRoom.Enabled = false;
                                    
                                    if (isObsOnCooldown == false)
                                    {
                                        FrmClient.formClient.ObservingState.Text = "ENTER";
                                        FrmClient.formClient.ObservingState.Tag = "ENTER";
                                        FrmClient.formClient.ObservingState.Image = global::FendaTro.Properties.Resources.enter;
                                        FrmClient.formClient.ObservingState.Enabled = false;
                                        FendaTroCooldownOperations.StartObservingCooldown(5);
                                    }
                                }
                                else
                                {
                                    FrmClient.formClient.TxtRoom.Enabled = true;
                                    
                                    if (isObsOnCooldown == false)
                                    {
                                        FrmClient.formClient.ObservingState.Text = "OBSERVE";
                                        FrmClient.formClient.ObservingState.Tag = "OBSERVE";
                                        FrmClient.formClient.ObservingState.Image = global::FendaTro.Properties.Resources.exit;
                                        FrmClient.formClient.ObservingState.Enabled = false;
                                        FendaTroCooldownOperations.StartObservingCooldown(5);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void ShowObservingState(FendaTroRoomUser user, bool observingState)
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (user != null)
                {
                    // The room user state is updated first, then the button, which itself changes
                    // nothing unless this is the local user.
                    if (observingState == true)
                    {
                        FendaTroRoomUser.StartObservingChatroom(user);
                        ShowObservingButtonState(user.Username, observingState);
                    }
                    else
                    {
                        FendaTroRoomUser.StopObservingChatroom(user);
                        ShowObservingButtonState(user.Username, observingState);
                    }
                }
            }
        }

        public static void ShowIgnoreState(FendaTroRoomUser user)
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (user != null)
                {
                    // Rebuilds the user's node in the group it belongs to, Observing or the
                    // chatroom name, with the current role.
                    if (user.IsObservingChatroom)
                    {
                        FendaTroRoomListOperations.RemoveUserNode(user.Username);
                        FendaTroRoomListOperations.AddUserNode("Observing", user.Username, user.CosmeticRole);
                    }
                    else
                    {
                        FendaTroRoomListOperations.RemoveUserNode(user.Username);
                        FendaTroRoomListOperations.AddUserNode(user.ChatroomName, user.Username, user.CosmeticRole);
                    }
                }
            }
        }

        public static void ShowNewChatroomState(string roomName, string roomURL)
        {
            // Unlike most handlers here, this checks the connection, not the session; a blank name
            // or URL changes nothing.
            if (FendaTroNetworkOperations.IsClientConnected() == true)
            {
                if (FrmClient.formClient.ChatBox != null)
                {
                    if (FrmClient.formClient.WebBrowser != null)
                    {
                        if (!string.IsNullOrWhiteSpace(roomName))
                        {
                            if (!string.IsNullOrWhiteSpace(roomURL))
                            {
                                // The title shows the room as "[name: url]" after the base title.
                                FrmClient.formClient.Text = "PeldaNor Chat" + " - " + "[" + roomName + ": " + roomURL + "]";
                                    
                                // The room window is reset and given a fresh banner before the
                                // browser navigates.
                                FendaTroChatOperations.SetupChatWindow(FrmClient.formClient.ChatBox, true);
                                FendaTroChatOperations.WriteChatroomBanner(FrmClient.formClient.ChatBox, "Welcome to ", roomName);

                                // Every join starts observing, so the Room box and the observe
                                // button start there too; a running cooldown shows the new Tag.
                                FrmClient.formClient.TxtRoom.Enabled = false;
                                FrmClient.formClient.ObservingState.Tag = "ENTER";
                                FrmClient.formClient.ObservingState.Image = global::FendaTro.Properties.Resources.enter;
                                if (isObsOnCooldown == false) FrmClient.formClient.ObservingState.Text = "ENTER";

                                // Trailing slashes are trimmed, so "room//" navigates to "room".
                                FendaTroUtilityOperations.SafeWebViewNavigate(FrmClient.formClient.WebBrowser, roomURL.TrimEnd('/'));

                                // Bingo mode follows the room name, compared ordinally ignoring
                                // case. It is entered only when joining that room while off, and
                                // left only when joining any other room while on.
                                if (roomName.Equals(FendaTroEnvironmentManager.BINGO_GAME_ROOM_NAME, StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    if (FendaTroBingoOperations.isBingoModeEnabled == false)
                                    {
                                        FendaTroBingoOperations.EnterBingoMode();
                                    }
                                }
                                else
                                {
                                    if (FendaTroBingoOperations.isBingoModeEnabled == true)
                                    {
                                        FendaTroBingoOperations.ExitBingoMode();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void ShowBadChatroomPasswordState()
        {
            if (FendaTroSessionManager.IsClientSessionActive() == true)
            {
                if (FrmClient.formClient.WebBrowser != null)
                {
                    // The browser goes back to the local user's current room URL; without a room
                    // entry nothing happens.
                    FendaTroRoomUser roomUser = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);

                    if (roomUser != null)
                    {
                        FendaTroUtilityOperations.SafeWebViewNavigate(FrmClient.formClient.WebBrowser, roomUser.ChatroomURL);
                    }
                }
            }
        }

        public static void RestoreWindowState(Form form)
        {
            // Both saved dimensions must be nonzero, so with no saved size the form keeps its own
            // size and state.
            if (global::FendaTro.Properties.Settings.Default.FormSize.Width != 0)
            {
                if (global::FendaTro.Properties.Settings.Default.FormSize.Height != 0)
                {
                    form.WindowState = global::FendaTro.Properties.Settings.Default.FormState;

                    // A window saved as minimized reopens maximized instead of starting out of
                    // sight.
                    if (form.WindowState == FormWindowState.Minimized)
                    {
                        form.WindowState = FormWindowState.Maximized;
                    }

                    form.Size = global::FendaTro.Properties.Settings.Default.FormSize;
                }
            }
        }

        public static void SaveWindowState(Form form)
        {
            global::FendaTro.Properties.Settings.Default.FormState = form.WindowState;

            // When maximized or minimized, RestoreBounds gives the size the form has in its normal
            // state, so the saved size is always a normal-window size.
            if (form.WindowState == FormWindowState.Normal)
            {
                global::FendaTro.Properties.Settings.Default.FormSize = form.Size;
            }
            else
            {
                global::FendaTro.Properties.Settings.Default.FormSize = form.RestoreBounds.Size;
            }

            // Persists state and size together for the next start.
            global::FendaTro.Properties.Settings.Default.Save();
        }
    }
}
