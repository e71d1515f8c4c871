/*
 * Builds each client request as a JSON object with a type and an optional parameters map in one
 * shared static buffer, then FormatClientRequest turns it into a framed envelope string and
 * empties the buffer. The public Send methods only build and return that string; none of them
 * writes to a connection. Parameters are serialized to a JSON string of their own before the outer
 * object is serialized, so they arrive double-encoded. Requests whose text holds the
 * authentication type are compressed but not encrypted; all others are compressed and encrypted
 * under a fresh IV. Because the buffer is shared, one request must be built and formatted before
 * the next one starts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace FendaTro
{
	class FendaTroSendOperations
	{
        /// <summary>
        /// Holds the request under construction: "type" is a string, and "parameters" is a nested
        /// dictionary until FormatClientRequest replaces it with its JSON text.
        /// </summary>
        private static readonly Dictionary<string, object> clientRequestBuffer = new Dictionary<string, object>();
        /// <summary>
        /// Appended after the JSON envelope in both branches of FormatClientRequest, so every
        /// returned string ends with it.
        /// </summary>
        private static readonly string EOF_DELIMETER = "<EOVPCR>";

        /// <summary>
        /// Creates the nested parameters dictionary on first use, then adds the key. Dictionary.Add
        /// throws ArgumentException on a duplicate key, so each parameter name can appear once per
        /// request. Null values are stored and reach the JSON as null.
        /// </summary>
        private static void AddParameter(string key, object value)
        {
            if(clientRequestBuffer.ContainsKey("parameters") == false)
            {
                clientRequestBuffer["parameters"] = new Dictionary<string, object>();
            }

            ((Dictionary<string, object>)clientRequestBuffer["parameters"]).Add(key, value);
        }

        /// <summary>
        /// Turns the buffer into the wire string. Example: after SendIgnoreUserRequest("user1",
        /// true) the buffer serializes to
        /// {"type":"vpchat_request_ignore_list_update","parameters":"{\"username\":\"user1\",\"ignore\":true}"}.
        /// That text is then compressed, or compressed and encrypted, into the data field.
        /// </summary>
        private static string FormatClientRequest()
        {
            if(clientRequestBuffer.ContainsKey("parameters"))
            {
                // Replaces the dictionary with its JSON string in place, so the parameters appear
                // as a string value inside the outer JSON rather than as a nested object.
                clientRequestBuffer["parameters"] = JsonConvert.SerializeObject(clientRequestBuffer["parameters"]);
            }

            var clientRequestSerialized = JsonConvert.SerializeObject(clientRequestBuffer);
            // The buffer is emptied here, before the envelope is built, so it is empty for the
            // next request even if compression or encryption below throws.
            clientRequestBuffer.Clear();

            // The check is a substring search over the whole serialized request, not a lookup of
            // the type key.
            if(clientRequestSerialized.Contains("vpchat_request_authentication"))
            {
                // Unencrypted envelope: encrypted is false and there is no vector field. Both the
                // session token and the request text are compressed, then base64-encoded.
                return JsonConvert.SerializeObject(new
                {
                    request = new
                    {
                        encrypted = false,
                        token = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(FendaTroSessionManager.ClientToken)),
                        data = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(clientRequestSerialized))
                    }
                }) + EOF_DELIMETER;
            }

            // A new IV is generated for each request. The same bytes are passed to
            // CompressAndEncryptData and are also sent base64-encoded in the vector field, beside
            // the token, which is compressed but not encrypted.
            var iv = FendaTroCryptoOperations.GenerateIV();
            return JsonConvert.SerializeObject(new
            {
                request = new
                {
                    encrypted = true,
                    token = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(FendaTroSessionManager.ClientToken)),
                    vector = Convert.ToBase64String(iv),
                    data = Convert.ToBase64String(FendaTroCryptoOperations.CompressAndEncryptData(clientRequestSerialized, iv))
                }
            }) + EOF_DELIMETER;
        }

        /// <summary>
        /// Starts the buffer from empty, tags it as authentication and adds a freshly generated
        /// key, the version, an identifier and the stored settings. Its type string sends it down
        /// the unencrypted branch of FormatClientRequest.
        /// </summary>
        public static string SendAuthenticationRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_authentication");
            AddParameter("client_key", FendaTroCryptoOperations.GeneratePrivateKey());
            AddParameter("client_version", FendaTroEnvironmentManager.CLIENT_VERSION);
            AddParameter("client_status", Properties.Settings.Default.ClientStatus);
            AddParameter("client_identifier", FendaTroUtilityOperations.GenerateClientIdentifier());
            AddParameter("client_disable_im", Properties.Settings.Default.DisableIM);
            AddParameter("client_disable_im_status", Properties.Settings.Default.DisableIMStatus);
            AddParameter("client_x_coordinate", Properties.Settings.Default.AvatarXCoordinate);
            AddParameter("client_y_coordinate", Properties.Settings.Default.AvatarYCoordinate);
            return FormatClientRequest();
        }

        /// <summary>
        /// Requests with no parameters never create the parameters key, so the formatted request
        /// text is just {"type":"vpchat_request_announcements"} with no parameters field.
        /// </summary>
        public static string SendServerAnnouncementsRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_announcements");
            return FormatClientRequest();
        }

        public static string SendOfflineInstantMessageRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_offline_ims");
            return FormatClientRequest();
        }

        public static string SendChatroomInformationRequest(string chatroomName, string chatroomURL)
		{
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_info");
            AddParameter("chatroom_name", chatroomName);
            AddParameter("chatroom_url", chatroomURL);
            return FormatClientRequest();
        }

        public static string SendDisconnectRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_disconnect");
            return FormatClientRequest();
        }

        /// <summary>
        /// Example: the buffer holds only {"type":"vpchat_request_heartbeat"}. FormatClientRequest
        /// encrypts that text and returns
        /// {"request":{"encrypted":true,"token":…,"vector":…,"data":…}} followed by the delimiter.
        /// </summary>
        public static string SendHeartbeatRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_heartbeat");
            return FormatClientRequest();
        }

        /// <summary>
        /// isGlobal stays a JSON boolean inside the parameters string, unlike the coordinates
        /// further down, which are turned into strings.
        /// </summary>
        public static string SendChatroomMessageRequest(string message, bool isGlobal)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_message");
            AddParameter("chatroom_message", message);
            AddParameter("is_global", isGlobal);
            return FormatClientRequest();
        }

        public static string SendInstantMessageRequest(string group, string message)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_instant_message");
            AddParameter("im_group", group);
            AddParameter("im_message", message);
            return FormatClientRequest();
        }

        /// <summary>
        /// Sends the same two stored settings that the authentication request sends as
        /// client_disable_im and client_disable_im_status, here under the names state and status.
        /// </summary>
        public static string SendInstantMessageRejectUpdateRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_im_state_update");
            AddParameter("state", Properties.Settings.Default.DisableIM);
            AddParameter("status", Properties.Settings.Default.DisableIMStatus);
            return FormatClientRequest();
        }

        public static string SendObservingChatroomUpdateRequest(bool state)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_observing_update");
            AddParameter("state", state);
            return FormatClientRequest();
        }

        public static string SendAvatarImageUpdateRequest(string avatarPath)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_avatar_image_update");
            AddParameter("avatar_path", avatarPath);
            return FormatClientRequest();
        }

        /// <summary>
        /// The coordinates therefore become JSON strings such as "12.5" rather than JSON numbers.
        /// </summary>
        public static string SendAvatarChatroomPositionUpdateRequest(double avatarXCoordinate, double avatarYCoordinate)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_avatar_coordinates_update");
            // The coordinates are sent as strings made with the invariant culture, so the decimal
            // separator is a point whatever the user's locale settings.
            AddParameter("avatar_x_coordinate", avatarXCoordinate.ToString(CultureInfo.InvariantCulture));
            AddParameter("avatar_y_coordinate", avatarYCoordinate.ToString(CultureInfo.InvariantCulture));
            return FormatClientRequest();
        }

        public static string SendChatroomUserListingRequest()
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_listing");
            return FormatClientRequest();
        }

        /// <summary>
        /// With no password, the chatroom_password key is still added with a null value, so the
        /// request always carries all three keys.
        /// </summary>
        public static string SendChatroomJoinRequest(string chatroomName, string chatroomURL, string chatroomPassword = null)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_join");
            AddParameter("chatroom_name", chatroomName);
            AddParameter("chatroom_url", chatroomURL);
            AddParameter("chatroom_password", chatroomPassword);
            return FormatClientRequest();
        }

        /// <summary>
        /// groupMembers is serialized as a JSON array inside the parameters string. A null
        /// groupParameters is still added and appears as null.
        /// </summary>
        public static string SendGroupCreateRequest(string groupType, List<string> groupMembers, Dictionary<string, object> groupParameters = null)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_create_group");
            AddParameter("group_type", groupType);
            AddParameter("group_members", groupMembers);
            AddParameter("group_parameters", groupParameters);
            return FormatClientRequest();
        }

        public static string SendChatroomTypingUpdateRequest(bool state)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_chatroom_typing_update");
            AddParameter("state", state);
            return FormatClientRequest();
        }

        public static string SendLocateUserRequest(string username)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_locate_user");
            AddParameter("username", username);
            return FormatClientRequest();
        }

        public static string SendCosmeticUserRoleUpdateRequest(string role)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_cosmetic_role_update");
            AddParameter("cosmetic_role", role);
            return FormatClientRequest();
        }

        public static string SendIgnoreUserRequest(string username, bool ignore)
		{
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_ignore_list_update");
            AddParameter("username", username);
            AddParameter("ignore", ignore);
            return FormatClientRequest();
        }

        public static string SendServerBroadcastRequest(string message)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_host_server_announcement");
            AddParameter("announcement", message);
            return FormatClientRequest();
        }

        public static string SendServerStatsRequest()
        {
            clientRequestBuffer.Add("type", "vpchat_request_server_stats");
            return FormatClientRequest();
        }

        public static string SendBingoBallCalloutRequest(string ball)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_bingo_ball_update");
            AddParameter("bingo_ball", ball);
            return FormatClientRequest();
        }

        public static string SendServerKickRequest(string username, string reason)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_host_server_kick");
            AddParameter("username", username);
            AddParameter("reason", reason);
            return FormatClientRequest();
        }

        public static string SendGameJoinRequest(string game)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_game_join");
            AddParameter("game", game);
            return FormatClientRequest();
        }

        public static string SendGroupDestroyRequest(string groupHost, string groupName)
        {
            clientRequestBuffer.Clear();
            clientRequestBuffer.Add("type", "vpchat_request_destroy_group");
            AddParameter("group_host", groupHost);
            AddParameter("group_name", groupName);
            return FormatClientRequest();
        }
    }
}
