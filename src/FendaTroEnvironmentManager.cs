/*
 * Holds process-wide constants for the chat client and prepares the WebView2 environment. The
 * constants cover the version, lobby and room names, numeric limits, staff role lists and service
 * URLs. Every URL field is computed once, in declaration order, from the configured
 * SERVICE_DOMAIN.
 */
using System.Drawing;
using System.Collections.Generic;
using Microsoft.Web.WebView2.Core;
using System;

namespace FendaTro
{
    internal class FendaTroEnvironmentManager
    {
        public static readonly string CLIENT_VERSION = "1.0";

        public static readonly string CLIENT_LOBBY_NAME = "PeldaNor Lobby";

        public static readonly int CLIENT_HEARTBEAT_INTERVAL = 20000;

        public static readonly int CLIENT_MAX_MESSAGE_LIMIT = 1000;

        /// <summary>
        /// Equals the number of distinct images in FendaTroEmojiOperations' map, resources _1 to
        /// _96. The map holds 98 keys because three keys share the _29 image.
        /// </summary>
        public static readonly int CLIENT_EMOJI_COUNT = 96;

        public static readonly int CLIENT_DEFAULT_BROWSER_WIDTH = 1231;

        public static readonly int CLIENT_DEFAULT_BROWSER_HEIGHT = 462;

        public static readonly Size HOOK_SIZE = new Size(100, 100);

        public static readonly int HOOK_SENSITIVITY = 4;

        /// <summary>
        /// The four role lists nest: each holds every role of the list before it plus one or two
        /// more, so a role in a narrower list is in every wider one. The fields are readonly but
        /// the lists are not, so an Add or Remove anywhere changes them for the whole process.
        /// </summary>
        public static readonly List<string> ADMIN_ROLES = new List<string>
        {
            "system",
            "dev"
        };

        public static readonly List<string> SENIOR_HOST_ROLES = new List<string>
        {
            "system",
            "dev",
            "cm",
            "shost"
        };

        public static readonly List<string> JUNIOR_HOST_ROLES = new List<string>
        {
            "system",
            "dev",
            "cm",
            "shost",
            "jhost"
        };

        public static readonly List<string> EVENT_HOST_ROLES = new List<string>
        {
            "system",
            "dev",
            "cm",
            "shost",
            "jhost",
            "ehost"
        };

        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the URLs built
        /// from it. If it were moved below them, SERVICE_REGISTER would be built from null and
        /// become just '/chat/register'.
        /// </summary>
        public static readonly string SERVICE_DOMAIN = global::FendaTro.Properties.Settings.Default.ServiceDomain;

        public static readonly string SERVICE_REGISTER = SERVICE_DOMAIN + "/chat/register";

        public static readonly string SERVICE_LOGIN = SERVICE_DOMAIN + "/chat/login";

        public static readonly string SERVICE_AUTH = SERVICE_DOMAIN + "/chat/auth";

        public static readonly string SERVICE_HELPDESK = SERVICE_DOMAIN + "/helpdesk";

        public static readonly string SERVICE_STORE = SERVICE_DOMAIN + "/store";

        public static readonly string SERVICE_LOBBY = SERVICE_DOMAIN + "/room/official/lobby";

        public static readonly string API_CREATE_PROFILE = SERVICE_DOMAIN + "/api/profile/create";

        public static readonly string API_UPDATE_PROFILE = SERVICE_DOMAIN + "/api/profile/update";

        public static readonly string API_REQUEST_PROFILE = SERVICE_DOMAIN + "/api/profile/user";

        public static readonly string API_CREATE_CHATROOM = SERVICE_DOMAIN + "/api/room/create";

        public static readonly string API_REMOVE_PASSWORD_CHATROOM = SERVICE_DOMAIN + "/api/room/remove/password";

        public static readonly string API_UPDATE_PASSWORD_CHATROOM = SERVICE_DOMAIN + "/api/room/update/password";

        public static readonly string API_UPDATE_URL_CHATROOM = SERVICE_DOMAIN + "/api/room/update/url";

        public static readonly string API_REQUEST_MY_CHATROOMS = SERVICE_DOMAIN + "/api/room/myrooms";

        public static readonly string API_REQUEST_CATEGORY_CHATROOMS = SERVICE_DOMAIN + "/api/room/category";

        public static readonly string API_ACCOUNT_UPDATE_PASSWORD = SERVICE_DOMAIN + "/api/account/update/password";

        public static readonly string API_ACCOUNT_REQUEST_BALANCE = SERVICE_DOMAIN + "/api/account/currency/balance";

        public static readonly string API_ACCOUNT_TRADE_BALANCE = SERVICE_DOMAIN + "/api/account/currency/trade";

        public static readonly string API_REQUEST_FAVORITES = SERVICE_DOMAIN + "/api/favorites";

        public static readonly string API_CREATE_FAVORITE = SERVICE_DOMAIN + "/api/favorites/add";

        public static readonly string API_DELETE_FAVORITE = SERVICE_DOMAIN + "/api/favorites/remove";

        public static readonly string BINGO_GAME_ROOM_NAME = "Bingo Night";

        /// <summary>
        /// Returns to its caller at the first await, before the environment exists. Being async
        /// void, it gives the caller nothing to wait on or catch exceptions from.
        /// </summary>
        public static async void SetWebViewEnvironment()
        {
            // Change the user data folder
            Environment.SetEnvironmentVariable(
                "WEBVIEW2_USER_DATA_FOLDER",
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\PeldaNor"
            );

            // Additional arguments
            CoreWebView2EnvironmentOptions cacheSettingsOptions = new CoreWebView2EnvironmentOptions(
                "--disk-cache-size=1"
            );

            // Null for the browser and user data folders makes WebView2 use the installed runtime
            // and the WEBVIEW2_USER_DATA_FOLDER value set above. That variable stays set for the
            // whole process, so WebView2 controls created later also use the PeldaNor folder under
            // the roaming application data path.
            var env = await CoreWebView2Environment.CreateAsync(null, null, cacheSettingsOptions);
        }
    }
}
