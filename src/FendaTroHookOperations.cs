/*
 * Detects when the local user's avatar is dragged against another chatroom avatar, asks the server
 * to join the two as a hook group, and applies the server's create and destroy messages to the
 * local room state. DetectHook runs the edge test; when it finds a touch and sendRequest is true,
 * it calls SendHookRequest with the side touched. CreateHook and DestroyHook take the group JSON.
 * They update the hook fields on each member's FendaTroRoomUser and swap the members' separate
 * room-list nodes for a single combined "host, guest" node, and back again. PositionHooks later
 * uses those fields to place each host avatar beside its guest.
 */
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FendaTro
{
    internal class FendaTroHookOperations
    {
        /// <summary>
        /// Set by DetectHook to whether the last avatar tested was touching the local avatar. When
        /// a touch is found it stays true, because the loop stops there.
        /// </summary>
        public static bool isAvatarHooked;

        // Made once rather than on every drag step; the icons stay referenced for as long as the
        // cursors made from their handles.
        private static readonly Icon hookIcon = Properties.Resources.hook, moveIcon = Properties.Resources.move;
        internal static readonly Cursor hookCursor = new Cursor(hookIcon.Handle), moveCursor = new Cursor(moveIcon.Handle);

        /// <summary>
        /// Runs through every other chatroom user and builds four vertical strips, each
        /// HOOK_SENSITIVITY wide, along the inner left and right edges of both avatars. With
        /// sendRequest false, it only sets the cursor and isAvatarHooked, which suits a drag
        /// preview. If nothing qualifies, neither the cursor nor the flag changes.
        /// </summary>
        public static void DetectHook(bool sendRequest)
        {
            PictureBox clientAvatar = FrmClient.formClient.LocalAvatar;
            var chatroomUsers = FendaTroRoomUser.ChatroomUsers;
            if (clientAvatar == null || chatroomUsers == null) return;

            var clientRightEdge = new Rectangle();
            var clientLeftEdge = new Rectangle();
            var userRightEdge = new Rectangle();
            var userLeftEdge = new Rectangle();

            foreach (var chatroomUser in chatroomUsers)
            {
                // The local avatar, observers and users already in a hook are never candidates, so
                // a hook always pairs two free, non-observing users.
                if (chatroomUser == null || chatroomUser.Avatar == clientAvatar || chatroomUser.IsObservingChatroom || chatroomUser.IsHooked)
                    continue;

                // For example, with Right = 200 and sensitivity 10, the strip covers X 190 to 200
                // over the avatar's full height.
                clientRightEdge.X = clientAvatar.Right - FendaTroEnvironmentManager.HOOK_SENSITIVITY;
                clientRightEdge.Y = clientAvatar.Top;
                clientRightEdge.Height = clientAvatar.Height;
                clientRightEdge.Width = FendaTroEnvironmentManager.HOOK_SENSITIVITY;

                clientLeftEdge.X = clientAvatar.Left;
                clientLeftEdge.Y = clientAvatar.Top;
                clientLeftEdge.Height = clientAvatar.Height;
                clientLeftEdge.Width = FendaTroEnvironmentManager.HOOK_SENSITIVITY;

                userRightEdge.X = chatroomUser.Avatar.Right - FendaTroEnvironmentManager.HOOK_SENSITIVITY;
                userRightEdge.Y = chatroomUser.Avatar.Top;
                userRightEdge.Height = chatroomUser.Avatar.Height;
                userRightEdge.Width = FendaTroEnvironmentManager.HOOK_SENSITIVITY;

                userLeftEdge.X = chatroomUser.Avatar.Left;
                userLeftEdge.Y = chatroomUser.Avatar.Top;
                userLeftEdge.Height = chatroomUser.Avatar.Height;
                userLeftEdge.Width = FendaTroEnvironmentManager.HOOK_SENSITIVITY;

                // The local left strip meeting the other user's right strip means the local avatar
                // sits to the right of that user, so the side sent is "right".
                if (clientLeftEdge.IntersectsWith(userRightEdge))
                {
                    FrmClient.formClient.Cursor = hookCursor;
                    isAvatarHooked = true;
                    // Stops at the first touching user so the hook cursor and flag are not
                    // overwritten by users tested later.
                    if (sendRequest == false)  break;
                    SendHookRequest(chatroomUser.Username, "right");
                    return;
                }

                if (clientRightEdge.IntersectsWith(userLeftEdge))
                {
                    FrmClient.formClient.Cursor = hookCursor;
                    isAvatarHooked = true;
                    if (sendRequest == false)  break;
                    SendHookRequest(chatroomUser.Username, "left");
                    return;
                }

                // Reached only when this user does not touch the local avatar, so each
                // non-touching user before a match resets the cursor to the move cursor.
                FrmClient.formClient.Cursor = moveCursor;
                isAvatarHooked = false;
            }
        }

        /// <summary>
        /// Reads the members, host, name, side and type from the group JSON, then marks each member
        /// found locally as hooked and sizes its avatar to HOOK_SIZE.
        /// </summary>
        public static void CreateHook(JToken hookGroup)
        {
            var groupMembers = hookGroup["group_members"].Values<string>().ToList();
            var groupHost = hookGroup["group_host"].ToString();
            // The guest is the first member whose name differs from the host, ignoring case. It is
            // null if no such member exists.
            var groupGuest = groupMembers.FirstOrDefault(member => !member.Equals(groupHost, System.StringComparison.OrdinalIgnoreCase));
            var groupName = hookGroup["group_name"].ToString();
            var groupSide = hookGroup["group_parameters"]["side"].ToString();
            var groupType = hookGroup["group_type"].ToString();
            var groupHostChatroomName = string.Empty;
            var groupHostChatroomURL = string.Empty;

            foreach (var groupMember in groupMembers)
            {
                var roomUser = FendaTroRoomUser.GetRoomUser(groupMember);
                // Skipping users who are already hooked also keeps a repeated create message from
                // overwriting their existing hook fields.
                if (roomUser == null || roomUser.IsHooked)
                    continue;

                roomUser.IsHooked = true;
                roomUser.HookHost = groupHost;
                roomUser.HookGuest = groupGuest;
                roomUser.HookName = groupName;
                roomUser.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;
                roomUser.Avatar.Size = FendaTroEnvironmentManager.HOOK_SIZE;

                // For side "right", the host gets IsRightSide = true and the guest gets false;
                // "left" gives the reverse. Any other value leaves IsRightSide unchanged.
                switch (groupSide.ToLower())
                {
                    case "right":
                        if (roomUser.Username.Equals(groupHost, System.StringComparison.OrdinalIgnoreCase))
                        {
                            roomUser.IsRightSide = true;
                        }
                        else
                        {
                            roomUser.IsRightSide = false;
                        }
                        break;
                    case "left":
                        if (roomUser.Username.Equals(groupHost, System.StringComparison.OrdinalIgnoreCase))
                        {
                            roomUser.IsRightSide = false;
                        }
                        else
                        {
                            roomUser.IsRightSide = true;
                        }
                        break;
                }

                // The combined list node goes under the host's chatroom. It stays empty if the
                // host was not found or was skipped as already hooked.
                if (groupMember.Equals(groupHost, System.StringComparison.OrdinalIgnoreCase))
                {
                    groupHostChatroomName = roomUser.ChatroomName;
                    groupHostChatroomURL = roomUser.ChatroomURL;
                }
            }

            FendaTroRoomListOperations.RemoveUserNode(groupHost);
            FendaTroRoomListOperations.RemoveUserNode(groupGuest);
            // The node text "host, guest" is the exact key that DestroyHook removes later.
            FendaTroRoomListOperations.AddUserNode(groupHostChatroomName, groupHost + ", " + groupGuest, groupType);
        }

        /// <summary>
        /// Reverses CreateHook by removing the combined node, clearing each member's hook fields,
        /// and restoring each avatar to the size of the Image kept in its Tag.
        /// </summary>
        public static void DestroyHook(JObject hookGroup)
        {
            var groupMembers = hookGroup["group_members"].Values<string>().ToList();
            var groupHost = hookGroup["group_host"].ToString();
            var groupGuest = groupMembers.FirstOrDefault(member => !member.Equals(groupHost, System.StringComparison.OrdinalIgnoreCase));
            FendaTroRoomListOperations.RemoveUserNode(groupHost + ", " + groupGuest);

            foreach (var groupMember in groupMembers)
            {
                var roomUser = FendaTroRoomUser.GetRoomUser(groupMember);
                if (roomUser == null) continue;
                roomUser.IsHooked = false;
                roomUser.HookHost = null;
                roomUser.HookGuest = null;
                roomUser.HookName = null;

                // Ignored users keep StretchImage sizing, while all others go back to AutoSize. In
                // both cases the size is then reset from the Tag image.
                if (FendaTroSessionManager.ClientIgnoreList.Contains(roomUser.Username))
                {
                    roomUser.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    roomUser.Avatar.SizeMode = PictureBoxSizeMode.AutoSize;
                }

                roomUser.Avatar.Size = ((Image)roomUser.Avatar.Tag).Size;

                // Observers are cleared but not put back into the room list.
                if (roomUser.IsObservingChatroom) continue;
                FendaTroRoomListOperations.RemoveUserNode(roomUser.Username);
                FendaTroRoomListOperations.AddUserNode(roomUser.ChatroomName, roomUser.Username, roomUser.CosmeticRole);
            }
        }

        /// <summary>
        /// Does nothing without an active session, when either user is missing or observing, or
        /// when the target is already hooked. If the local user is already in a hook, a destroy
        /// request for that group is sent first, so the user leaves it before the create request
        /// goes out.
        /// </summary>
        public static void SendHookRequest(string member, string side)
        {
            if (!FendaTroSessionManager.IsClientSessionActive()) return;
            if (string.IsNullOrWhiteSpace(member)) return;

            var roomUser = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);
            var roomMember = FendaTroRoomUser.GetRoomUser(member);
            if (roomUser == null || roomMember == null) return;
            if (roomUser.IsObservingChatroom || roomMember.IsObservingChatroom) return;
            if (roomMember.IsHooked) return;

            if (roomUser.IsHooked)
            {
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendGroupDestroyRequest(roomUser.HookHost, roomUser.HookName));
            }

            var jsonParameters = new System.Collections.Generic.Dictionary<string, object>
            {
                { "side", side }
            };

            // The member list always holds the local user first and the target second.
            var groupMembers = new System.Collections.Generic.List<string>
            {
                roomUser.Username, roomMember.Username
            };

            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendGroupCreateRequest("hook", groupMembers, jsonParameters));
            jsonParameters.Clear();
            groupMembers.Clear();
        }

        /// <summary>
        /// Sends a destroy request only when the local user is currently hooked. It identifies the
        /// group by the stored HookHost and HookName.
        /// </summary>
        public static void SendUnhookRequest()
        {
            if (!FendaTroSessionManager.IsClientSessionActive()) return;
            var roomUser = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);
            if (roomUser == null) return;
            if (!roomUser.IsHooked) return;
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendGroupDestroyRequest(roomUser.HookHost, roomUser.HookName));
        }

        /// <summary>
        /// Places each host's avatar level with its guest's avatar, on the side given by
        /// IsRightSide. When the guest's avatar reaches the browser's edge on that side, the host
        /// goes to the opposite side so it stays inside the browser area.
        /// </summary>
        public static void PositionHooks(System.Collections.Generic.List<FendaTroRoomUser> hookHosts)
        {
            if (hookHosts == null) return;
            if (!hookHosts.Any()) return;

            foreach (var hookHost in hookHosts)
            {
                if (hookHost == null) continue;
                var hookGuest = FendaTroRoomUser.GetRoomUser(hookHost.HookGuest);
                if (hookGuest == null) continue;
                if (hookHost.IsRightSide)
                {
                    if (hookGuest.Avatar.Right >= FrmClient.formClient.WebBrowser.Right)
                    {
                        // For example, a guest with Left 500 and a host with Width 80 puts the
                        // host at Left 420, directly touching the guest's left edge.
                        hookHost.Avatar.Left = hookGuest.Avatar.Left - hookHost.Avatar.Width;
                        hookHost.Avatar.Top = hookGuest.Avatar.Top;
                    }
                    else
                    {
                        hookHost.Avatar.Left = hookGuest.Avatar.Right;
                        hookHost.Avatar.Top = hookGuest.Avatar.Top;
                    }
                }
                else
                {
                    if (hookGuest.Avatar.Left <= FrmClient.formClient.WebBrowser.Left)
                    {
                        hookHost.Avatar.Left = hookGuest.Avatar.Right;
                        hookHost.Avatar.Top = hookGuest.Avatar.Top;
                    }
                    else
                    {
                        hookHost.Avatar.Left = hookGuest.Avatar.Left - hookHost.Avatar.Width;
                        hookHost.Avatar.Top = hookGuest.Avatar.Top;
                    }
                }

                // Shows both avatars only when both are hidden and the avatar-show option is
                // checked.
                if (!hookHost.Avatar.Visible && !hookGuest.Avatar.Visible && FrmClient.formClient.AvatarShow.Checked)
                {
                    hookHost.Avatar.Visible = true;
                    hookGuest.Avatar.Visible = true;
                }
            }
        }
    }
}
