/*
 * Static helpers for the client's windows. They tidy and check web addresses before opening them
 * in the system browser or the embedded WebView2, build throwaway chatroom names and send join
 * requests, and read the session cookie. They also pass server JSON replies to whichever profile,
 * account or directory form is open. Address handling runs through ValidateURI, and navigation,
 * room naming and join requests all use its result, which has a scheme added and trailing slashes
 * removed. Other helpers gzip UTF-8 strings, hash hardware details into a machine identifier and
 * fetch role icons into the room list's image lists, while shared state is read from
 * FrmClient.formClient and the session manager.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;

namespace FendaTro
{
    /// <summary>
    /// Holds no fields, and every member is static, so calls need no setup order beyond the client
    /// form existing where it is read.
    /// </summary>
    internal class FendaTroUtilityOperations
    {
        public static void LaunchDefaultBrowser(string URL)
        {
            // Blank input and the literal "about:blank" return without any notice, so only a real
            // address that fails reaches the error path.
            if (!string.IsNullOrWhiteSpace(URL) && URL != "about:blank")
            {
                // ValidateURI returns null for unsupported schemes; such a link, and one the host
                // cannot open, shows the failure notice.
                string ValidatedURL = ValidateURI(URL.Trim().Replace("about:", ""));

                if (!string.IsNullOrWhiteSpace(ValidatedURL))
                {
                    try
                    {
                        // A Win32Exception from the shell is swallowed here so that control falls
                        // through to the shared failure notice below instead of escaping to the
                        // caller.
                        Process.Start(new Uri(ValidatedURL).ToString());
                        return;
                    }
                    catch (System.ComponentModel.Win32Exception) { }
                }
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Failed to open link in the default web browser.", "error");
                FendaTroNotificationOperations.ShowLogNotification("Failed to open link in the default web browser");
            }
        }
        public static string ValidateURI(string URL)
        {
            if (!string.IsNullOrEmpty(URL) && URL != "about:blank")
            {
                // Every "about:" occurrence is removed, not just a leading one, and all trailing
                // slashes go, so callers comparing URLs get the same form each time.
                URL = URL.Replace("about:", "").TrimEnd('/');

                if (!(URL.StartsWith("http://") || URL.StartsWith("https://")))
                {
                    if (URL.IndexOf("://") >= 0)
                    {
                        return null;
                    }

                    URL = "http://" + URL;
                }

                if (Uri.TryCreate(URL, UriKind.Absolute, out Uri result))
                {
                    return URL;
                }
            }
            return null;
        }
        /// <summary>
        /// A null browser or a blank address does nothing and shows no notice.
        /// </summary>
        public static void SafeWebViewNavigate(WebView2 webBrowser, string URL)
        {
            if (webBrowser != null)
            {
                if (!string.IsNullOrWhiteSpace(URL))
                {
                    try
                    {
                        // The address given is kept for the log when it is not supported.
                        string validURL = ValidateURI(URL);

                        if (validURL != null)
                        {
                            // ValidateURI has already trimmed trailing slashes, so this TrimEnd
                            // changes nothing for a valid result; the navigation state is recorded
                            // only after Source is set without throwing.
                            webBrowser.Source = new Uri(validURL.TrimEnd('/'));
                            FendaTroStateOperations.ShowBrowserNavigationState(validURL.TrimEnd('/'));
                        }
                        else
                        {
                            FendaTroNotificationOperations.ShowClientNotification("Request Failed", "The website you tried to visit is not supported.", "error");
                            FendaTroNotificationOperations.ShowLogNotification("Failed to navigate to " + URL);
                        }
                    }
                    catch (Exception)
                    {
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed", "The web browser encountered an unknown exception.", "error");
                        FendaTroNotificationOperations.ShowLogNotification("Failed to navigate to " + URL);
                    }
                }
            }
        }
        /// <summary>
        /// Requests a join only for a valid address that is not one of the login, register or auth
        /// service pages; the comparison is exact string equality against the validated form.
        /// </summary>
        public static void JoinChatroom(string URL)
        {
            URL = ValidateURI(URL);

            if (URL == null || URL == FendaTroEnvironmentManager.SERVICE_LOGIN || URL == FendaTroEnvironmentManager.SERVICE_REGISTER || URL == FendaTroEnvironmentManager.SERVICE_AUTH)
            {
                return;
            }

            // A null name means the user is already in that room or no name could be built, and in
            // that case no request is sent.
            string name = GenerateTemporaryChatroomName(FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername), URL);

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            string request = FendaTroSendOperations.SendChatroomJoinRequest(name, URL, null);
            FendaTroNetworkOperations.ClientSend(request);
        }
        /// <summary>
        /// Returns the first non-empty "vpsession" cookie value, matched case-insensitively, with
        /// surrounding double quotes removed. Without the client's WebView2 instance it returns
        /// null even when the cookie is present.
        /// </summary>
        public static string ParseSessionToken(List<CoreWebView2Cookie> serviceCookies)
        {
            string SessionToken = null;
            WebView2 wbInstance = FrmClient.formClient.WebBrowser;

            if (serviceCookies != null && serviceCookies.Count > 0)
            {
                if (wbInstance != null)
                {
                    foreach (CoreWebView2Cookie cookie in serviceCookies)
                    {
                        if (cookie != null && cookie.Name.ToLower() == "vpsession")
                        {
                            SessionToken = cookie.Value.Trim('"');
                            // Each matching cookie is deleted from the browser as soon as it is
                            // read, even one whose value turns out empty; the loop then continues
                            // to later matches.
                            wbInstance.CoreWebView2.CookieManager.DeleteCookie(cookie);

                            if (!string.IsNullOrWhiteSpace(SessionToken))
                            {
                                return SessionToken;
                            }
                        }
                    }
                }
            }
            return null;
        }
        public static string GenerateTemporaryChatroomName(FendaTroRoomUser user, string URL)
        {
            if (user != null)
            {
                // A name is produced only when the user's current room URL differs from the
                // target. Both are lowercased, so a case difference alone is the same room.
                if (!string.IsNullOrWhiteSpace(URL) && !string.IsNullOrWhiteSpace(user.ChatroomURL) && user.ChatroomURL.ToLower().TrimEnd('/') != URL.ToLower().TrimEnd('/'))
                {
                    string chatroomBase = ExtractBaseNameFromURL(URL.TrimEnd('/'));
                    // Builds a short random suffix from the start of a Base64-encoded IV.
                    // Substring needs that text to be at least 8 characters, or it throws.
                    string safeB64Substring = WebSafeBase64(Convert.ToBase64String(FendaTroCryptoOperations.GenerateIV()).Substring(0, 8));

                    if (!string.IsNullOrWhiteSpace(safeB64Substring) && !string.IsNullOrWhiteSpace(chatroomBase))
                    {
                        chatroomBase = chatroomBase + "|vpsep|" + safeB64Substring;

                        // Caps the name at 28 characters. "example" gives 7 + 7 + 8 = 22 and is
                        // kept whole, a 20-character base keeps only 1 suffix character, and a
                        // base of 21 or more loses the suffix entirely.
                        if (chatroomBase.Length > 28)
                        {
                            chatroomBase = chatroomBase.Substring(0, 28);
                        }
                        return chatroomBase;
                    }
                }
            }
            return null;
        }
        public static string ExtractBaseNameFromURL(string URL)
        {
            if (!string.IsNullOrWhiteSpace(URL))
            {
                URL = URL.Replace("http://www.", "");
                URL = URL.Replace("https://www.", "");
                URL = URL.Replace("http://", "");
                URL = URL.Replace("https://", "");
                URL = URL.Replace("www.", "");
                URL = URL.Split('.')[0];

                return URL.TrimEnd('/');
            }
            return null;
        }
        /// <summary>
        /// Replaces listed characters with digits so the suffix carries no '+' or '/'. '=' is left
        /// unchanged, and blank input returns null.
        /// </summary>
        public static string WebSafeBase64(string b64String)
        {
            if (!string.IsNullOrWhiteSpace(b64String))
            {
                b64String = b64String.Replace("+", "9");
                b64String = b64String.Replace("/", "8");
                b64String = b64String.Replace("-", "7");
                b64String = b64String.Replace(">", "6");
                b64String = b64String.Replace("<", "5");
                b64String = b64String.Replace(@"\", "4");
                return b64String;
            }
            return null;
        }
        /// <summary>
        /// Walks the whole control tree recursively. Each WinForms WebBrowser that has a loaded
        /// body scrolls it so the bottom of the body is aligned with the bottom of the view.
        /// </summary>
        public static void ScrollWebBrowsers(Control parent)
        {
            foreach (Control innerWindow in parent.Controls) 
            {
                WebBrowser window = innerWindow as WebBrowser;

                if (window != null && window.Document != null && window.Document.Body != null)
                {
                    window.Document.Body.ScrollIntoView(false);
                }

                if (innerWindow.HasChildren)
                {
                    ScrollWebBrowsers(innerWindow);
                }
            }
        }
        /// <summary>
        /// Does nothing without an active session. Keys missing from response["response"] leave
        /// their field as an empty string, and the keys are read without trimming.
        /// </summary>
        public static void ShowProfile(JsonNode response)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                var jsonKeys = new[] { "username", "name", "location", "biography", "avatar", "updated" };
                string userName = string.Empty, fullName = string.Empty, location = string.Empty, biography = string.Empty, avatar = string.Empty;

                foreach (string k in jsonKeys)
                {
                    if (response["response"][k] != null)
                    {
                        switch (k)
                        {
                            case "username":
                                {
                                    userName = response["response"]["username"].ToString();
                                    break;
                                }
                            case "name":
                                {
                                    fullName = response["response"]["name"].ToString();
                                    break;
                                }
                            case "location":
                                {
                                    location = response["response"]["location"].ToString();
                                    break;
                                }
                            case "biography":
                                {
                                    biography = response["response"]["biography"].ToString();
                                    break;
                                }
                            case "avatar":
                                {
                                    avatar = response["response"]["avatar"].ToString();
                                    break;
                                }
                        }
                    }
                }

                // Usernames are compared trimmed and case-insensitively, so "Alice " and "alice"
                // both count as the signed-in user and open the editable identity form.
                if (userName.ToLower().Trim() == FendaTroSessionManager.ClientUsername.ToLower().Trim()) // profile owner viewing their own profile
                {
                    // A form is created only when none with that name is open. An already open
                    // window is left untouched and is not updated with the new reply.
                    if (Application.OpenForms["FrmIdentity"] == null || Application.OpenForms["FrmIdentity"] as FrmIdentity == null)
                    {
                        var form = new FrmIdentity(userName, fullName, location, biography, avatar);
                        form.Show();
                    }
                }
                else // another user viewing the profile
                {
                    if (Application.OpenForms["FrmProfile"] == null || Application.OpenForms["FrmProfile"] as FrmProfile == null)
                    {
                        var form = new FrmProfile(userName, fullName, location, biography, avatar);
                        form.Show();
                    }
                }
            }
        }
        /// <summary>
        /// The four Show… handlers below pass a reply on only when the matching form is found by
        /// name in Application.OpenForms and the reply's "response" text is not blank. They call
        /// static methods on the form classes.
        /// </summary>
        public static void ShowAccountOptionsRoomList(JsonNode response)
        {
            if (Application.OpenForms["FrmAccountOptions"] != null && Application.OpenForms["FrmAccountOptions"] as FrmAccountOptions != null && !string.IsNullOrWhiteSpace(response["response"].ToString()))
            {
                FrmAccountOptions.AddChatrooms(response);
            }
        }
        public static void ShowAccountOptionsCurrencyBalance(JsonNode response)
        {
            if (Application.OpenForms["FrmAccountOptions"] != null && Application.OpenForms["FrmAccountOptions"] as FrmAccountOptions != null && !string.IsNullOrEmpty(response["response"]["account_balance"].ToString()))
            {
                FrmAccountOptions.UpdateAccountBalance(response["response"]["account_balance"].ToString());
            }
        }
        public static void ShowRoomDirectoryRoomList(JsonNode response)
        {
            if (Application.OpenForms["FrmRoomDirectory"] != null && Application.OpenForms["FrmRoomDirectory"] as FrmRoomDirectory != null && !string.IsNullOrWhiteSpace(response["response"].ToString()))
            {
                FrmRoomDirectory.AddChatrooms(response);
            }
        }
        public static void ShowRoomDirectoryFavoriteList(JsonNode response)
        {
            if (Application.OpenForms["FrmRoomDirectory"] != null && Application.OpenForms["FrmRoomDirectory"] as FrmRoomDirectory != null && !string.IsNullOrWhiteSpace(response["response"].ToString()))
            {
                FrmRoomDirectory.AddFavorites(response);
            }
        }
        /// <summary>
        /// Sends an avatar change to the identity form when it belongs to the signed-in user, and
        /// otherwise to the profile form, using the same trimmed, case-insensitive match as
        /// ShowProfile.
        /// </summary>
        public static void ShowProfileAvatar(string username, string avatar)
        {
            if (username.ToLower().Trim() == FendaTroSessionManager.ClientUsername.ToLower().Trim()) // profile owner updating their own profile
            {
                if (Application.OpenForms["FrmIdentity"] as FrmIdentity != null)
                {
                    FrmIdentity.UpdateIdentityAvatar(avatar);
                }
            }
            else // another user updating their profile
            {
                if (Application.OpenForms["FrmProfile"] as FrmProfile != null)
                {
                    FrmProfile.UpdateProfileAvatar(username, avatar);
                }
            }
        }
        public static string ConvertRoomProtectionStatus(bool status)
        {
            if (status == true)
            {
                return "Private";
            }
            return "Public";
        }
        /// <summary>
        /// Brings the first open form of exactly type T to the front. A subclass of T does not
        /// match, and when no form matches a new T is shown.
        /// </summary>
        public static void OpenForm<T>(Form f) where T : Form, new()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(T))
                {
                    form.Activate();
                    return;
                }
            }

            new T().Show();
        }
        public static bool IsTabSelected(string name)
        {
            TabControl tabBox = FrmClient.formClient.TabBox;

            // A name that is no tab finds null, which is never the selected tab.
            return (tabBox != null && !string.IsNullOrWhiteSpace(name) && tabBox.SelectedTab != null && tabBox.SelectedTab == tabBox.TabPages[name]);
        }
        public static void RegisterEmoteClickEvents(Control parent)
        {
            // Looks for buttons named EMOTE1 through EMOTE{CLIENT_EMOJI_COUNT} anywhere under
            // parent. The cast throws if a control with one of those names is not a Button.
            for (int i = 1; i <= FendaTroEnvironmentManager.CLIENT_EMOJI_COUNT; i++)
            {
                Button emote = (Button)parent.Controls.Find(string.Format("EMOTE{0}", i), true).FirstOrDefault();

                if (emote != null)
                {
                    // Removing the handler before adding it keeps exactly one subscription, even
                    // when this method runs more than once on the same controls.
                    emote.Click -= FendaTroEmojiOperations.EmojiButton_Click;
                    emote.Click += FendaTroEmojiOperations.EmojiButton_Click;
                }
            }
        }
        public static void UpdateLogoImage(Bitmap image)
        {
            PictureBox pbSmallLogo = FrmClient.formClient.SmallLogo;

            if (pbSmallLogo != null)
            {
                pbSmallLogo.Image = image;
            }
        }
        public static byte[] CompressData(string decompressedData)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(decompressedData);

            using (var memoryStream = new MemoryStream())
            {
                // The GZip stream must be disposed before ToArray so that its final block and
                // footer are written. Reading the memory stream inside this using block would
                // return truncated data.
                using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Compress))
                {
                    gzipStream.Write(bytes, 0, bytes.Length);
                }
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Reverses CompressData by inflating the whole gzip payload into memory and decoding it as
        /// UTF-8. Input that is not gzip makes the stream throw.
        /// </summary>
        public static string DecompressData(byte[] compressedData)
        {
            using (var memoryStream = new MemoryStream(compressedData))
            {
                using (var decompressedStream = new MemoryStream())
                {
                    using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                    {
                        gzipStream.CopyTo(decompressedStream);
                    }

                    byte[] bytes = decompressedStream.ToArray();
                    return Encoding.UTF8.GetString(bytes);
                }
            }
        }
        /// <summary>
        /// Concatenates the OS version, each BIOS serial number and version, and each disk model
        /// and serial in WMI enumeration order. The result is hashed so that any change in these
        /// values gives a different ID.
        /// </summary>
        public static string GenerateClientIdentifier()
        {
            string identifier = Environment.OSVersion.Version.ToString();

            using (ManagementClass biosHandle = new ManagementClass("Win32_BIOS"))
            {
                foreach (ManagementObject instance in biosHandle.GetInstances().Cast<ManagementObject>())
                {
                    if (instance["SerialNumber"] != null)
                    {
                        identifier += instance["SerialNumber"].ToString();
                    }
                    if (instance["Version"] != null)
                    {
                        identifier += instance["Version"].ToString();
                    }
                }
            }
            using (ManagementClass diskHandle = new ManagementClass("Win32_DiskDrive"))
            {
                foreach (ManagementObject instance in diskHandle.GetInstances().Cast<ManagementObject>())
                {
                    if (instance["Model"] != null)
                    {
                        identifier += instance["Model"].ToString();
                    }
                    if (instance["SerialNumber"] != null)
                    {
                        identifier += instance["SerialNumber"].ToString();
                    }
                }
            }
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hashed = sha256.ComputeHash(Encoding.UTF8.GetBytes(identifier));
                StringBuilder hexadecimal = new StringBuilder();

                foreach (byte b in hashed)
                {
                    // "X2" writes each byte as two uppercase hex digits, so the 32-byte SHA-256
                    // hash becomes a 64-character identifier.
                    hexadecimal.Append(b.ToString("X2"));
                }
                identifier = hexadecimal.ToString();
            }
            return identifier;
        }
        public async static Task DownloadMissingRoleIcon(string filename)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // The OR adds TLS 1.2 to the process-wide protocol set without removing
                    // protocols already enabled.
                    System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12; // Use TLS 1.2

                    using (HttpResponseMessage httpResponse = await httpClient.GetAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + @"/images/products/roles/" + filename))
                    {
                        if (httpResponse.IsSuccessStatusCode)
                        {
                            using (Stream remoteImageStream = await httpResponse.Content.ReadAsStreamAsync())
                            {
                                // The bitmap is copied from one built on the stream while the stream
                                // is still open, so it does not need the stream once that closes.
                                using Bitmap streamImage = new Bitmap(remoteImageStream);
                                // The copied bitmap is added to two image lists under the file
                                // name up to its first dot, so "gold.png" becomes key "gold".
                                Bitmap image = new Bitmap(streamImage);

                                if (FrmClient.formClient.RoomListImages != null)
                                {
                                    FrmClient.formClient.RoomListImages.Images.Add(filename.Split('.')[0], image);
                                    FrmClient.formClient.LstRoomList.ImageList.Images.Add(filename.Split('.')[0], image);
                                }
                            }
                        }
                        else
                        {
                            FendaTroNotificationOperations.ShowLogNotification("[DownloadMissingRoleIcon]: Remote vanity role image does not exist!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether network, image decoding or list update, is only logged
                // with its stack trace, so callers awaiting this task never see an exception.
                FendaTroNotificationOperations.ShowLogNotification("[DownloadMissingRoleIcon]: " + ex.StackTrace);
            }
        }
    }
}
