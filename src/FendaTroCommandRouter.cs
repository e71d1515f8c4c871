/*
 * Takes each raw JSON reply from the server, checks its envelope, unwraps the inner command and
 * hands it to a handler chosen by the command's lower-cased "type". The inner command is either
 * encrypted and compressed, or only compressed, and both forms arrive base64-encoded. Handlers
 * read the command's "parameters" object, update shared state in FendaTroSessionManager,
 * Settings.Default and the open forms, and some send follow-up requests. Login runs as a chain
 * across handlers: the connection is accepted, then an authentication request goes out, then the
 * join, listing and heartbeat requests follow. Unknown or missing types are ignored.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using FendaTro.Properties;

namespace FendaTro
{
    /// <summary>
    /// Holds no state of its own. Every handler is static and works only through the session
    /// manager, settings, forms and the other operation classes.
    /// </summary>
    internal class FendaTroCommandRouter
    {
        /// <summary>
        /// Never throws on its own account. Each failure ends in a log notification, either from
        /// one of the early checks or from the catch at the end.
        /// </summary>
        public static void RouteCommand(string response)
        {
            try
            {
                // Blank input is rejected here so that it never reaches the JSON parser.
                if (string.IsNullOrWhiteSpace(response))
                {
                    FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'response' object is missing or empty.");
                    return;
                }

                // The outer document must be a JSON object whose "response" member holds the
                // envelope. Input that is not an object makes DeserializeObject throw, and the
                // catch below handles that.
                JObject jRequest = JsonConvert.DeserializeObject<JObject>(response);
                JToken jResponse = jRequest.GetValue("response");

                if (jResponse == null)
                {
                    FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'response' field is missing or empty.");
                    return;
                }

                // The value of "sender" is only checked for presence and is not used afterwards.
                string sender = jResponse.Value<string>("sender");
                // Value<bool> gives false when "encrypted" is missing, so an envelope without the
                // flag takes the unencrypted branch.
                bool encrypted = jResponse.Value<bool>("encrypted");

                if (string.IsNullOrWhiteSpace(sender))
                {
                    FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'sender' field is missing or empty.");
                    return;
                }

                // Both the IV and the ciphertext must be present before decoding. FromBase64String
                // throws FormatException on malformed text, and the outer catch handles it.
                if (encrypted)
                {
                    string cipherIVText = jResponse.Value<string>("cipher_iv");
                    string cipherCommandText = jResponse.Value<string>("encrypted_command");

                    if (string.IsNullOrWhiteSpace(cipherIVText))
                    {
                        FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'cipher_iv' field is missing or empty.");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(cipherCommandText))
                    {
                        FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'encrypted_command' field is missing or empty.");
                        return;
                    }

                    byte[] cipherIV = Convert.FromBase64String(cipherIVText);
                    byte[] cipherCommand = Convert.FromBase64String(cipherCommandText);

                    // The decrypted text is JSON for the inner command. It replaces jResponse, so
                    // from here on "type" and "parameters" are read from the command rather than
                    // from the envelope.
                    string decryptedCommand = FendaTroCryptoOperations.DecryptAndDecompressData(cipherCommand, cipherIV);
                    jResponse = JsonConvert.DeserializeObject<JObject>(decryptedCommand);
                }
                else
                {
                    string unencryptedCommand = jResponse.Value<string>("unencrypted_command");

                    if (string.IsNullOrWhiteSpace(unencryptedCommand))
                    {
                        FendaTroNotificationOperations.ShowLogNotification("Error processing server response: The 'unencrypted_command' field is missing or empty.");
                        return;
                    }

                    // An "unencrypted" command is still base64 text over compressed data. It is
                    // decoded and decompressed here before it is parsed, just like the decrypted
                    // branch.
                    string decompressedCommand = FendaTroUtilityOperations.DecompressData(Convert.FromBase64String(unencryptedCommand));
                    jResponse = JsonConvert.DeserializeObject<JObject>(decompressedCommand);
                }

                // The type is lower-cased so that matching does not depend on case. The
                // null-conditional makes a missing type null, which matches no case, so nothing
                // runs.
                string commandType = jResponse.Value<string>("type")?.ToLowerInvariant();

                switch (commandType)
                {
                    // Both kinds of drop end the same way: the error is shown and the client goes
                    // offline.
                    case "vpchat_drop_client":
                    case "vpchat_drop_connection_error":
                        DropConnection(jResponse);
                        break;
                    case "vpchat_reject_request":
                        RejectRequest(jResponse);
                        break;
                    case "vpchat_accept_connection":
                        // This reply carries no parameters that the client reads, so no payload is
                        // passed.
                        AcceptConnection();
                        break;
                    case "vpchat_accept_authentication":
                        AcceptAuthentication(jResponse);
                        break;
                    case "vpchat_accept_chatroom_join":
                        AcceptChatroomJoin(jResponse);
                        break;
                    case "vpchat_send_server_heartbeat_response":
                        ReceiveHeartbeat(jResponse);
                        break;
                    case "vpchat_send_server_stats":
                        ReceiveServerStats(jResponse);
                        break;
                    case "vpchat_send_chatroom_observer_state":
                        ReceiveObservingState(jResponse);
                        break;
                    case "vpchat_send_chatroom_typing_state":
                        ReceiveTypingState(jResponse);
                        break;
                    case "vpchat_send_chatroom_user_listing":
                        ReceiveChatroomUserListing(jResponse);
                        break;
                    case "vpchat_send_chatroom_password_challenge":
                        ReceiveChatroomPasswordChallenge(jResponse);
                        break;
                    case "vpchat_send_group_state":
                        ReceiveGroupState(jResponse);
                        break;
                    case "vpchat_send_ignore_state":
                        ReceiveIgnoreState(jResponse);
                        break;
                    case "vpchat_send_chatroom_presence_state":
                        ReceiveChatroomState(jResponse);
                        break;
                    case "vpchat_send_instant_message":
                        ReceivePrivateMessage(jResponse);
                        break;
                    case "vpchat_send_locate_results":
                        ReceiveLocateSearchResults(jResponse);
                        break;
                    case "vpchat_send_chatroom_avatar_image":
                        ReceiveAvatarImageLocation(jResponse);
                        break;
                    case "vpchat_send_chatroom_avatar_coordinates":
                        ReceiveAvatarCoordinates(jResponse);
                        break;
                    case "vpchat_send_chatroom_message":
                        ReceiveChatroomMessage(jResponse);
                        break;
                    case "vpchat_send_cosmetic_role":
                        ReceiveCosmeticRole(jResponse);
                        break;
                    case "vpchat_send_bingo_ball":
                        ReceiveBingoCalloutBroadcast(jResponse);
                        break;
                    case "vpchat_send_host_server_kick":
                        ReceiveServerKick(jResponse);
                        break;
                    case "vpchat_send_offline_instant_messages":
                        ReceiveOfflineMessages(jResponse);
                        break;
                    case "vpchat_send_server_announcements":
                        ReceiveServerMessageBroadcast(jResponse);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the envelope steps and from every synchronous handler,
                // such as a missing "parameters" member. Only the stack trace is logged; the
                // exception message is not.
                FendaTroNotificationOperations.ShowLogNotification("[CRITICAL ERROR] Please report this stacktrace so we can fix the problem: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the server's error text to the user and in the log, and only then switches the
        /// client to offline.
        /// </summary>
        private static void DropConnection(JToken serverResponse)
        {
            // The same pattern appears in every handler: "parameters" is turned back into text and
            // parsed as a new JObject. A missing member makes ToString throw
            // NullReferenceException, and a non-object value makes the parse throw. RouteCommand
            // catches both.
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string error_message = jResponseParameters.Value<string>("error");

            FendaTroNotificationOperations.ShowClientNotification("Connection Error", error_message, "error");
            FendaTroNotificationOperations.ShowLogNotification(error_message);
            FendaTroStateOperations.ClientOfflineState();
        }

        /// <summary>
        /// Like DropConnection, but the "denied" style is used and the connection state is left
        /// unchanged, so the session continues.
        /// </summary>
        private static void RejectRequest(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string error_message = jResponseParameters.Value<string>("error");

            FendaTroNotificationOperations.ShowClientNotification("Request Error", error_message, "denied");
            FendaTroNotificationOperations.ShowLogNotification(error_message);
        }

        /// <summary>
        /// Does nothing at all when the local avatar does not exist. In that case neither the
        /// authentication request nor the offline switch happens.
        /// </summary>
        private static void AcceptConnection()
        {
            // Position the local avatar and send an authentication request with the client token.
            if (FrmClient.formClient.LocalAvatar != null)
            {
                // Position local avatar at last known position from settings.
                double x = Settings.Default.AvatarXCoordinate;
                // The coordinates are stored as doubles and rounded only when the Point is built.
                // Math.Round rounds halves to even, so 120.5 becomes 120 and 121.5 becomes 122.
                double y = Settings.Default.AvatarYCoordinate;

                // The token is checked before the avatar is moved. On failure the avatar stays
                // where it was and the client goes offline.
                if (string.IsNullOrWhiteSpace(FendaTroSessionManager.ClientToken))
                {
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "Unable to extract client token from memory.", "error");
                    FendaTroNotificationOperations.ShowLogNotification("Unable to extract client token from memory.");
                    FendaTroStateOperations.ClientOfflineState();
                }
                else
                {
                    FrmClient.formClient.LocalAvatar.Location = new Point((int)Math.Round(x), (int)Math.Round(y));
                    // The server is expected to answer this request with
                    // vpchat_accept_authentication.
                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendAuthenticationRequest());
                }
            }
        }

        /// <summary>
        /// Because this method is async void, RouteCommand returns once the first icon download is
        /// awaited. Exceptions raised here go to the synchronization context rather than to
        /// RouteCommand's catch.
        /// </summary>
        private static async void AcceptAuthentication(JToken serverResponse)
        {
            // The online state is set first, before any parameter is read.
            FendaTroStateOperations.ClientOnlineState();

            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            // "role_list" and "ignore_list" must both be JSON arrays. They replace the session's
            // role and ignore lists wholesale, and ReceiveIgnoreState later adds to and removes
            // from that ignore list.
            JToken jRoleList = JsonConvert.DeserializeObject<JArray>(jResponseParameters["role_list"].ToString());
            JArray jIgnoreList = JsonConvert.DeserializeObject<JArray>(jResponseParameters["ignore_list"].ToString());

            string chatroomName = jResponseParameters.Value<string>("chatroom_name");
            string chatroomURL = jResponseParameters.Value<string>("chatroom_url");
            FendaTroSessionManager.ClientUsername = jResponseParameters.Value<string>("username");
            FendaTroSessionManager.ClientRoles = jRoleList.ToObject<List<string>>();
            FendaTroSessionManager.ClientIgnoreList = jIgnoreList.ToObject<List<string>>();

            // An icon is downloaded only for roles whose key is missing from RoomListImages, where
            // IndexOfKey returns -1. The downloads run one after another; role "host", for
            // example, fetches "host.png".
            foreach (string roleIcon in FendaTroSessionManager.ClientRoles)
            {
                if (FrmClient.formClient.RoomListImages.Images.IndexOfKey(roleIcon) == -1)
                {
                    await FendaTroUtilityOperations.DownloadMissingRoleIcon(roleIcon + ".png");
                }
            }

            // These requests go out only after every missing icon has finished downloading. Their
            // order is announcements, offline messages, the join without a password, then one
            // heartbeat.
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendServerAnnouncementsRequest());
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendOfflineInstantMessageRequest());
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomJoinRequest(chatroomName, chatroomURL, null));
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendHeartbeatRequest());
            // Periodic heartbeats start after the first one has been sent. Their replies are
            // handled by ReceiveHeartbeat.
            FendaTroNetworkOperations.StartClientHeartbeat();
        }

        /// <summary>
        /// Resets the room view for the joined room and then asks for its user listing.
        /// ReceiveChatroomUserListing refills the view from that reply.
        /// </summary>
        private static void AcceptChatroomJoin(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());

            // Only the text before the first "|vpsep|" is kept, so "Lounge|vpsep|x" becomes
            // "Lounge". A name without the separator is kept whole, and a missing name throws.
            string chatroomName = jResponseParameters.Value<string>("chatroom_name").Split(new string[] { "|vpsep|" }, StringSplitOptions.None)[0];
            string chatroomURL = jResponseParameters.Value<string>("chatroom_url");

            // The previous room's users and list nodes are cleared before the new room's nodes are
            // added. The "Observing" category is added before the room's own category.
            FendaTroRoomUser.RemoveAllCurrentRoomUsers();

            FendaTroRoomListOperations.ClearRoomList();
            FendaTroRoomListOperations.AddCategoryNode("Observing", chatroomURL);
            FendaTroRoomListOperations.AddCategoryNode(chatroomName, chatroomURL);

            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomUserListingRequest());
            FendaTroStateOperations.ShowNewChatroomState(chatroomName, chatroomURL);
        }

        /// <summary>
        /// "offline_messages" must be an array of objects, each with an author, a recipient and a
        /// message.
        /// </summary>
        private static void ReceiveOfflineMessages(JToken serverResponse)
        {
            JToken jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            JArray jOfflineMessages = JsonConvert.DeserializeObject<JArray>(jResponseParameters["offline_messages"].ToString());

            foreach (JToken message in jOfflineMessages)
            {
                string messageAuthor = message.Value<string>("author");
                string messageRecipient = message.Value<string>("recipient");
                string messageContent = message.Value<string>("message");

                // Stored messages carry no group, so the group name is built from author and
                // recipient. Live messages in ReceivePrivateMessage get their group from the
                // server instead.
                FendaTroIMOperations.WriteInstantMessage(FendaTroIMOperations.CreateInstantMessageGroupName(messageAuthor, messageRecipient), messageAuthor, messageContent);
            }
        }

        /// <summary>
        /// The server names the group directly, and the message is written to that group.
        /// </summary>
        private static void ReceivePrivateMessage(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());

            string messageAuthor = jResponseParameters.Value<string>("im_author");
            string messageGroup = jResponseParameters.Value<string>("im_group");
            string messageContent = jResponseParameters.Value<string>("im_message");

            FendaTroIMOperations.WriteInstantMessage(messageGroup, messageAuthor, messageContent);
        }

        private static void ReceiveChatroomMessage(JToken serverResponse)
        {
            // Sometimes instant messages can leak chatroom messages before we open any chatrooms.
            if (FrmClient.formClient.ChatBox == null || FrmClient.formClient.GlobalBox == null || !FendaTroSessionManager.IsClientSessionActive())
            {
                return;
            }

            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());

            string author = jResponseParameters.Value<string>("author");
            string message = jResponseParameters.Value<string>("message");

            // A missing "is_global" reads as false, so such a message goes to the room chat. Both
            // branches convert the bullet image to base64 each time and use the same remote
            // colour.
            if (jResponseParameters.Value<bool>("is_global"))
            {
                FendaTroChatOperations.MarkChatMessageAsUnread("GlobalTab");
                FendaTroChatOperations.WriteChatroomMessage(FrmClient.formClient.GlobalBox, FendaTroAvatarOperations.ImageToBase64(Resources.global_bullet), author, message, Settings.Default.RemoteClientColor);
            }
            else
            {
                FendaTroChatOperations.MarkChatMessageAsUnread("ChatTab");
                FendaTroChatOperations.WriteChatroomMessage(FrmClient.formClient.ChatBox, FendaTroAvatarOperations.ImageToBase64(Resources.room_bullet), author, message, Settings.Default.RemoteClientColor);
            }
        }

        /// <summary>
        /// A notification appears only when a user starts observing and the setting allows it.
        /// Stopping produces no notification, but the observing display is updated in both cases.
        /// </summary>
        private static void ReceiveObservingState(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            bool state = jResponseParameters.Value<bool>("state");

            if (state && Settings.Default.ShowObservingNotifications)
            {
                // The username doubles as the notification's source and as the start of its text.
                FendaTroNotificationOperations.ShowChatroomNotification(username, username + " began observing the chatroom.");
            }
            FendaTroStateOperations.ShowObservingState(FendaTroRoomUser.GetRoomUser(username), state);
        }

        /// <summary>
        /// When typing notifications are turned off in settings, the state is dropped and nothing
        /// is shown.
        /// </summary>
        private static void ReceiveTypingState(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            bool state = jResponseParameters.Value<bool>("state");

            if (Settings.Default.ShowTypingIndicatorNotifications)
            {
                FendaTroNotificationOperations.ShowTypingNotification(state, FendaTroRoomUser.GetRoomUser(username));
            }
        }

        private static void ReceiveChatroomPasswordChallenge(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string chatroomName = jResponseParameters.Value<string>("chatroom_name");
            string chatroomURL = jResponseParameters.Value<string>("chatroom_url");
            // Starts empty because the dialog fills it through the ref parameter.
            string session_password_input = string.Empty;

            // The join is retried only on OK with a non-blank password. Cancelling or leaving the
            // box blank sends nothing and shows the bad-password state (back to the current room).
            if (FendaTroNotificationOperations.ClientInputNotification("VPlaces > Password Prompt", "Enter a chatroom password", "password", ref session_password_input) == DialogResult.OK && !string.IsNullOrWhiteSpace(session_password_input))
            {
                // Sends the same join request as AcceptAuthentication, but with the typed password
                // in place of null.
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomJoinRequest(chatroomName, chatroomURL, session_password_input));
            }
            else
            {
                FendaTroStateOperations.ShowBadChatroomPasswordState();
            }
        }

        /// <summary>
        /// Rebuilds the room's users, groups, avatar layout and room list from the full listing. It
        /// may then take the client out of observing mode.
        /// </summary>
        private static void ReceiveChatroomUserListing(JToken serverResponse)
        {
            JToken jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            // "chatroom_users" is kept as a general JToken. The loop walks its children, and the
            // same token is later passed whole to PopulateRoomList.
            JToken jChatroomUsers = JsonConvert.DeserializeObject<JToken>(jResponseParameters["chatroom_users"].ToString());

            JArray groupMemberData = new JArray();

            foreach (JToken chatroomUser in jChatroomUsers)
            {
                string username = chatroomUser.Value<string>("username");
                string cosmeticRole = chatroomUser.Value<string>("cosmetic_role");
                string status = chatroomUser.Value<string>("status");
                // Split always returns at least one element, so FirstOrDefault here gives the text
                // before the first "|vpsep|".
                string chatroomName = chatroomUser.Value<string>("chatroom_name").Split(new string[] { "|vpsep|" }, StringSplitOptions.None).FirstOrDefault();
                string chatroomURL = chatroomUser.Value<string>("chatroom_url");
                string imageLocation = chatroomUser.Value<string>("avatar");
                // Missing flags read as false and missing coordinates as 0.
                bool observing = chatroomUser.Value<bool>("observing");
                bool group_member = chatroomUser.Value<bool>("group_member");
                bool group_host = chatroomUser.Value<bool>("group_host");
                double avatarX = chatroomUser.Value<double>("avatar_x");
                double avatarY = chatroomUser.Value<double>("avatar_y");

                // Group data is collected only from entries that are both a member and the host. A
                // member that is not the host contributes nothing.
                if((group_member && group_host))
                {
                    JToken jGroupInfo = JsonConvert.DeserializeObject<JToken>(chatroomUser["group_info"]?.ToString());
                    groupMemberData.Add(jGroupInfo);
                }

                // Every listed user is added, whether or not they belong to a group.
                FendaTroRoomUser.AddRoomUser(username, cosmeticRole, status, chatroomName, chatroomURL, imageLocation, observing, avatarX, avatarY);   
            }

            // Check group member data to see if anyone is sitting in groups.
            foreach (JToken group in groupMemberData)
            {
                // Only "hook" groups build anything here. "tour", "game" and any other type are
                // skipped.
                switch (group.Value<string>("group_type"))
                {
                    case "hook":
                        FendaTroHookOperations.CreateHook(group);
                        break;
                    case "tour":
                        break;
                    case "game":
                        break;
                }
            }

            // Avatars are laid out after the hooks are created, and the room list is filled last.
            FendaTroAvatarOperations.PositionAvatars();
            FendaTroRoomListOperations.PopulateRoomList(jChatroomUsers);

            // Try to enter the chatroom automatically after receiving the initial chatroom user listing.
            FendaTroRoomUser roomUser = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);

            // Null when the client's own username is missing from the listing; the auto-enter step
            // is then skipped.
            if (roomUser == null)
            {
                return;
            }

            bool autoEnter = Settings.Default.AutomaticallyEnterChatroom;
            // The lobby is compared to the user's room URL without regard to case.
            bool notInLobby = !roomUser.ChatroomURL.Equals(FendaTroEnvironmentManager.SERVICE_LOBBY, StringComparison.OrdinalIgnoreCase);
            bool isObserving = roomUser.IsObservingChatroom;

            // All three conditions must hold. For example, with auto-enter on, a room other than
            // the lobby and the user still observing, an observing=false request is sent.
            if (autoEnter && notInLobby && isObserving)
            {
                FendaTroNotificationOperations.ShowLogNotification("AUTO ENTER!");
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendObservingChatroomUpdateRequest(false));
            }
        }

        /// <summary>
        /// A join only triggers a notification; no user is added here. A leave removes the user's
        /// node, refreshes the categories and then drops the room user.
        /// </summary>
        private static void ReceiveChatroomState(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            bool state = jResponseParameters.Value<bool>("state");
            // The lobby flag only suppresses the join and leave notifications. The removal on
            // leave happens in the lobby too.
            bool isLobby = jResponseParameters.Value<bool>("lobby");

            if (state)
            {
                if (Settings.Default.ShowEnterExitNotifications && !isLobby)
                {
                    FendaTroNotificationOperations.ShowChatroomNotification(username, username + " has joined the chatroom.");
                }
            }
            else
            {
                FendaTroRoomListOperations.RemoveUserNode(username);
                FendaTroRoomListOperations.UpdateCategoryState();
                FendaTroRoomUser.RemoveRoomUser(username);

                if (Settings.Default.ShowEnterExitNotifications && !isLobby)
                {
                    FendaTroNotificationOperations.ShowChatroomNotification(username, username + " has left the chatroom.");
                }
            }
        }

        /// <summary>
        /// Missing coordinates read as 0, and the values are passed on unrounded.
        /// </summary>
        private static void ReceiveAvatarCoordinates(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            double avatarX = jResponseParameters.Value<double>("avatar_x_coordinate");
            double avatarY = jResponseParameters.Value<double>("avatar_y_coordinate");

            FendaTroAvatarOperations.UpdateAvatarPosition(username, avatarX, avatarY);
        }

        /// <summary>
        /// Only the path from "avatar_path" is passed on; loading the image is left to
        /// UpdateAvatarImage.
        /// </summary>
        private static void ReceiveAvatarImageLocation(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            string avatarLocation = jResponseParameters.Value<string>("avatar_path");

            FendaTroAvatarOperations.UpdateAvatarImage(username, avatarLocation);
        }

        /// <summary>
        /// The results go to every matching open form, so both forms can receive them. When neither
        /// form is open, the payload is not parsed at all.
        /// </summary>
        private static void ReceiveLocateSearchResults(JToken serverResponse)
        {
            if (Application.OpenForms["FrmLocate"] is FrmLocate)
            {
                JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
                JArray jResults = JsonConvert.DeserializeObject<JArray>(jResponseParameters["results"].ToString());

                FrmLocate.ShowResult(jResults);
            }

            if (Application.OpenForms["FrmControlPanel"] is FrmControlPanel)
            {
                JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
                JArray jResults = JsonConvert.DeserializeObject<JArray>(jResponseParameters["results"].ToString());

                FrmControlPanel.ShowResult(jResults);
            }
        }

        /// <summary>
        /// Passes whatever GetRoomUser returns for the name, together with the new role, on to the
        /// display.
        /// </summary>
        private static void ReceiveCosmeticRole(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            string cosmetic_role = jResponseParameters.Value<string>("cosmetic_role");

            FendaTroStateOperations.ShowSelectedCosmeticRole(FendaTroRoomUser.GetRoomUser(username), cosmetic_role);
        }

        /// <summary>
        /// Shows each server announcement and marks the server tab as unread.
        /// </summary>
        /// <param name="serverResponse"></param>
        private static void ReceiveServerMessageBroadcast(JToken serverResponse)
        {
            // "announcements" must be an array of strings. The server tab is marked unread even
            // when the array is empty.
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            JArray jArrayServerMessages = JsonConvert.DeserializeObject<JArray>(jResponseParameters["announcements"].ToString());

            foreach (string message in jArrayServerMessages.ToObject<List<string>>())
            {
                FendaTroNotificationOperations.ShowServerNotification(message);
            }
            FendaTroChatOperations.MarkChatMessageAsUnread("ServerTab");
        }

        private static void ReceiveBingoCalloutBroadcast(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            // The ball is passed on as text, unconverted.
            string newNumber = jResponseParameters.Value<string>("bingo_ball");
            FendaTroBingoOperations.UpdateBingoBall(newNumber);
        }

        /// <summary>
        /// The count is applied only while the room directory is open, and a blank count leaves the
        /// label as it is.
        /// </summary>
        private static void ReceiveServerStats(JToken serverResponse)
        {
            if (Application.OpenForms["FrmRoomDirectory"] is FrmRoomDirectory)
            {
                JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
                string userCount = jResponseParameters.Value<string>("connected_clients");

                if (string.IsNullOrWhiteSpace(userCount))
                {
                    return;
                }

                // The count is compared as text: "0" shows "Offline", "1" shows "1 user online",
                // "5" shows "5 users online", and "00" goes to the default branch.
                switch (userCount)
                {
                    case "0":
                        FrmRoomDirectory.formRoomDirectory.StatusOnlineNow.Text = "Offline";
                        break;
                    case "1":
                        FrmRoomDirectory.formRoomDirectory.StatusOnlineNow.Text = userCount + " user online";
                        break;
                    default:
                        FrmRoomDirectory.formRoomDirectory.StatusOnlineNow.Text = userCount + " users online";
                        break;
                }
            }
        }

        private static void ReceiveHeartbeat(JToken serverResponse)
        {
            // Stop is called before any parsing, and Reset is reached only after the heartbeat has
            // been shown. If parsing throws, Reset is skipped.
            FendaTroNetworkOperations.latencyTracker.Stop();
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            JToken jRoleList = JsonConvert.DeserializeObject<JArray>(jResponseParameters["hb_roles"].ToString());
            string currency = jResponseParameters.Value<string>("hb_currency");

            // Each heartbeat replaces the role list, so role changes show up without a new login.
            FendaTroSessionManager.ClientRoles = jRoleList.ToObject<List<string>>();
            FendaTroStateOperations.ShowHeartbeatResponse(currency);
            FendaTroNetworkOperations.latencyTracker.Reset();
        }

        /// <summary>
        /// Warns the user, logs the event and switches the client to offline.
        /// </summary>
        private static void ReceiveServerKick(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string reason = jResponseParameters.Value<string>("reason");

            FendaTroNotificationOperations.ShowClientNotification("Host Kick", "A host kicked you for the following reason: " + reason, "warn");
            FendaTroNotificationOperations.ShowLogNotification("A host has kicked you from the server");
            FendaTroStateOperations.ClientOfflineState();
        }

        /// <summary>
        /// Creates or tears down hook groups and opens or closes the group's tab for the client.
        /// Avatars are always repositioned at the end, even for types other than hook.
        /// </summary>
        private static void ReceiveGroupState(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            JArray jGroupMembers = JsonConvert.DeserializeObject<JArray>(jResponseParameters["group_members"].ToString());
            string groupName = jResponseParameters.Value<string>("group_name");
            // Lower-cased here and compared without regard to case below. A missing "group_type"
            // throws.
            string groupType = jResponseParameters.Value<string>("group_type").ToLowerInvariant();
            bool state = jResponseParameters.Value<bool>("group_state");

            if (state && groupType.Equals("hook", StringComparison.OrdinalIgnoreCase))
            {
                FendaTroHookOperations.CreateHook(jResponseParameters);

                // Contains is case-sensitive, so the tab opens only for an exact username match.
                if (jGroupMembers.ToObject<List<string>>().Contains(FendaTroSessionManager.ClientUsername))
                {
                    FendaTroIMOperations.CreateInstantMessageTab(groupName, false, groupType);
                }
            }

            // On close, the client's tab is closed before the hook is destroyed.
            if (!state && groupType.Equals("hook", StringComparison.OrdinalIgnoreCase))
            {
                if (jGroupMembers.ToObject<List<string>>().Contains(FendaTroSessionManager.ClientUsername))
                {
                    FendaTroIMOperations.CloseInstantMessageTab(groupName);
                }
                FendaTroHookOperations.DestroyHook(jResponseParameters);
            }

            FendaTroAvatarOperations.PositionAvatars();
        }

        /// <summary>
        /// Keeps the session's ignore list and the avatar's picture in step with the server's
        /// ignore replies.
        /// </summary>
        private static void ReceiveIgnoreState(JToken serverResponse)
        {
            JObject jResponseParameters = JsonConvert.DeserializeObject<JObject>(serverResponse["parameters"].ToString());
            string username = jResponseParameters.Value<string>("username");
            bool state = jResponseParameters.Value<bool>("state");
            FendaTroRoomUser roomUser = FendaTroRoomUser.GetRoomUser(username);

            // A reply for a name already held changes nothing.
            if (state && !FendaTroSessionManager.ClientIgnoreList.Contains(username))
            {
                // This reply is the only place a name is added (Settings and the avatar menu just
                // ask the server), and only once, so List.Remove below takes it out again.
                FendaTroSessionManager.ClientIgnoreList.Add(username);

                if (roomUser != null)
                {
                    // Stretch mode lets the ignore image fill whatever size the box is given
                    // below.
                    roomUser.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;

                    if (roomUser.IsHooked)
                    {
                        // A hooked avatar is given the fixed hook size.
                        roomUser.Avatar.Size = FendaTroEnvironmentManager.HOOK_SIZE;
                    }

                    if (!roomUser.IsHooked)
                    {
                        FendaTroStateOperations.ShowIgnoreState(roomUser);
                        // The size is read from the current picture before ignoreAV replaces it,
                        // so the box keeps the avatar's own dimensions.
                        roomUser.Avatar.Size = roomUser.Avatar.Image.Size;
                    }

                    roomUser.Avatar.Image = Resources.ignoreAV;
                }
            }

            if (!state)
            {
                // Removing a name that is not in the list does nothing.
                FendaTroSessionManager.ClientIgnoreList.Remove(username);

                // The avatar's own picture, kept in Tag, takes the ignore image's place.
                if (roomUser != null && roomUser.Avatar.Tag is Image avatarImage)
                {
                    // The picture is restored only when Tag holds an Image. Otherwise the ignore
                    // image stays.
                    roomUser.Avatar.Image = avatarImage;
                }

                // Only unhooked avatars are given the ignore display again.
                if (roomUser != null && !roomUser.IsHooked)
                {
                    FendaTroStateOperations.ShowIgnoreState(roomUser);
                }
            }
        }
    }
}
