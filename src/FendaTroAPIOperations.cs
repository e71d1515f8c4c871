/*
 * Sends authenticated HTTP requests to the service's REST endpoints and turns each JSON reply into
 * a UI action. Each of the four request methods runs only while a client session is active. Each
 * builds its own HttpClient carrying the session token as a Bearer header, parses the body as JSON
 * and branches on its "success", "response" and "error" fields. Replies from endpoints the code
 * recognises go to display routines or trigger a follow-up step. Any other success becomes an info
 * notice, and a failure becomes an error notice. Callers build JSON bodies by filling formFields
 * and then calling ConvertFormFields, which empties that shared dictionary.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

#pragma warning disable CA1416

namespace FendaTro
{
    internal class FendaTroAPIOperations
    {
        #region Variables
        /// <summary>
        /// Process-wide pairs that make up the next JSON body. They stay until ConvertFormFields
        /// clears them, so entries added but never converted end up in the body of whichever
        /// request converts next.
        /// </summary>
        public static readonly Dictionary<string, string> formFields = [];
        #endregion

        #region Methods
        /// <summary>
        /// Serializes the dictionary as one JSON object, e.g. a single entry name=x gives
        /// {"name":"x"}, and wraps it as UTF-8 application/json. The JSON text exists before Clear
        /// runs, so emptying the dictionary does not change the returned content.
        /// </summary>
        public static StringContent ConvertFormFields()
        {
            StringContent stringContent = new(JsonConvert.SerializeObject(formFields), Encoding.UTF8, "application/json");
            formFields.Clear();
            return stringContent;
        }

        /// <summary>
        /// The query is joined to the endpoint with a slash, e.g. endpoint ".../rooms" and query
        /// "5" request ".../rooms/5". The endpoint alone, without the query, is what gets matched
        /// below. With no active session nothing is sent and no notice appears.
        /// </summary>
        public static async Task APIGet(string endpoint, string query)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                using HttpClient httpClient = new();

                try
                {
                    // The header is set on this method's own client, which is disposed when the
                    // method ends, so the token is attached per call and never shared between
                    // requests.
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FendaTroSessionManager.ClientToken);
                    // ORs TLS 1.2 into the process-wide protocol flags, so any protocols already
                    // enabled stay enabled; repeating it on every call just sets the same bit
                    // again.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    HttpResponseMessage httpResponseMessage = await httpClient.GetAsync(endpoint + "/" + query);
                    // GetAsync does not throw on an HTTP error status, so 4xx/5xx replies are read
                    // and judged by their JSON fields like any other reply.
                    string jsonContent = await httpResponseMessage.Content.ReadAsStringAsync();
                    JsonNode jsonNode = JsonNode.Parse(jsonContent);

                    // Replies must carry "success"; if it is missing, the null access throws and is
                    // reported as a connection error, as are non-JSON bodies. A success with an
                    // empty "response", or a failure without an "error", shows no notice.
                    if (Convert.ToBoolean(jsonNode["success"].ToString()) && !string.IsNullOrWhiteSpace(jsonNode["response"]?.ToString()))
                    {
                        // Matching is exact string equality against the FendaTroEnvironmentManager
                        // constants, so an endpoint differing by case or a trailing slash falls
                        // through to the generic notice. Each display routine receives the whole
                        // parsed reply, not just "response".
                        if (endpoint == FendaTroEnvironmentManager.API_REQUEST_PROFILE)
                        {
                            FendaTroUtilityOperations.ShowProfile(jsonNode);
                            return;
                        }
                        else if (endpoint == FendaTroEnvironmentManager.API_REQUEST_MY_CHATROOMS)
                        {
                            FendaTroUtilityOperations.ShowAccountOptionsRoomList(jsonNode);
                            return;
                        }
                        else if (endpoint == FendaTroEnvironmentManager.API_ACCOUNT_REQUEST_BALANCE)
                        {
                            FendaTroUtilityOperations.ShowAccountOptionsCurrencyBalance(jsonNode);
                            return;
                        }
                        else if (endpoint == FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS)
                        {
                            FendaTroUtilityOperations.ShowRoomDirectoryRoomList(jsonNode);
                            return;
                        }
                        else if (endpoint == FendaTroEnvironmentManager.API_REQUEST_FAVORITES)
                        {
                            FendaTroUtilityOperations.ShowRoomDirectoryFavoriteList(jsonNode);
                            return;
                        }
                        else
                        {
                            // Endpoints without a dedicated display get the "response" text as an
                            // informational notice.
                            FendaTroNotificationOperations.ShowClientNotification("Request Successful", jsonNode["response"].ToString(), "info");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(jsonNode["error"]?.ToString()))
                    {
                        // Shows the server's "error" text as given.
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed", jsonNode["error"].ToString(), "error");
                    }
                }
                catch (Exception)
                {
                    // All exceptions in the try land here, including parse failures and exceptions
                    // thrown inside the display routines, and all are reported as the endpoint
                    // being unavailable.
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "The endpoint " + endpoint + " is temporarily unavailable.", "error");
                    FendaTroNotificationOperations.ShowLogNotification("Failed to connect to " + endpoint);
                }
            }
        }

        /// <summary>
        /// Sends the content to the endpoint unchanged, with no query part. Deleting a favorite
        /// refreshes the room directory instead of showing a notice; every other success shows the
        /// "response" text.
        /// </summary>
        public static async Task APIPut(string endpoint, HttpContent fields)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                using HttpClient httpClient = new();

                try
                {
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FendaTroSessionManager.ClientToken);
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    HttpResponseMessage httpResponseMessage = await httpClient.PutAsync(endpoint, fields);
                    string jsonContent = await httpResponseMessage.Content.ReadAsStringAsync();
                    JsonNode jsonNode = JsonNode.Parse(jsonContent);

                    if (Convert.ToBoolean(jsonNode["success"].ToString()) && !string.IsNullOrWhiteSpace(jsonNode["response"]?.ToString()))
                    {
                        if (endpoint == FendaTroEnvironmentManager.API_DELETE_FAVORITE)
                        {
                            // Clicking the directory form's refresh button runs its Click handler,
                            // which reloads the list; this assumes
                            // FrmRoomDirectory.formRoomDirectory refers to an existing form.
                            FrmRoomDirectory.formRoomDirectory.ButtonRefresh.PerformClick();
                        }
                        else
                        {
                            FendaTroNotificationOperations.ShowClientNotification("Request Successful", jsonNode["response"].ToString(), "info");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(jsonNode["error"]?.ToString()))
                    {
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed", jsonNode["error"].ToString(), "error");
                    }
                }
                catch (Exception)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "The endpoint " + endpoint + " is temporarily unavailable.", "error");
                    FendaTroNotificationOperations.ShowLogNotification("Failed to connect to " + endpoint);
                }
            }
        }

        /// <summary>
        /// Same flow as APIPut but takes multipart content. A profile update is judged by its
        /// "response" text rather than shown as a notice.
        /// </summary>
        public static async Task APIPutMulti(string endpoint, MultipartFormDataContent fields)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                using HttpClient httpClient = new();

                try
                {
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FendaTroSessionManager.ClientToken);
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    HttpResponseMessage httpResponseMessage = await httpClient.PutAsync(endpoint, fields);
                    string jsonContent = await httpResponseMessage.Content.ReadAsStringAsync();
                    JsonNode jsonNode = JsonNode.Parse(jsonContent);

                    if (Convert.ToBoolean(jsonNode["success"].ToString()) && !string.IsNullOrWhiteSpace(jsonNode["response"]?.ToString()))
                    {
                        // A profile-update reply whose "response" contains "/images/avatars/" is
                        // read as the new avatar path and sent onward through ClientSend. For
                        // example, "/images/avatars/a.png" triggers the avatar update request,
                        // while "Profile updated" returns silently.
                        if (endpoint == FendaTroEnvironmentManager.API_UPDATE_PROFILE && jsonNode["response"].ToString().Contains("/images/avatars/"))
                        {
                            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendAvatarImageUpdateRequest(jsonNode["response"].ToString()));
                            return;
                        }
                        else if (endpoint == FendaTroEnvironmentManager.API_UPDATE_PROFILE && !jsonNode["response"].ToString().Contains("/images/avatars/"))
                        {
                            return;
                        }
                        else
                        {
                            FendaTroNotificationOperations.ShowClientNotification("Request Successful", jsonNode["response"].ToString(), "info");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(jsonNode["error"]?.ToString()))
                    {
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed", jsonNode["error"].ToString(), "error");
                    }
                }
                catch (Exception)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "The endpoint " + endpoint + " is temporarily unavailable.", "error");
                    FendaTroNotificationOperations.ShowLogNotification("Failed to connect to " + endpoint);
                }
            }
        }

        /// <summary>
        /// Same flow as APIPut but uses POST. When a favorite is created, the reply goes to the
        /// room-directory list display instead of a notice.
        /// </summary>
        public static async Task APIPost(string endpoint, HttpContent fields)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                using HttpClient httpClient = new();

                try
                {
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FendaTroSessionManager.ClientToken);
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                    HttpResponseMessage httpResponseMessage = await httpClient.PostAsync(endpoint, fields);
                    string jsonContent = await httpResponseMessage.Content.ReadAsStringAsync();
                    JsonNode jsonNode = JsonNode.Parse(jsonContent);

                    if (Convert.ToBoolean(jsonNode["success"].ToString()) && !string.IsNullOrWhiteSpace(jsonNode["response"]?.ToString()))
                    {
                        // No return follows this branch; none is needed, because nothing runs
                        // after the if/else chain.
                        if (endpoint == FendaTroEnvironmentManager.API_CREATE_FAVORITE)
                        {
                            FendaTroUtilityOperations.ShowRoomDirectoryRoomList(jsonNode);
                        }
                        else
                        {
                            FendaTroNotificationOperations.ShowClientNotification("Request Successful", jsonNode["response"].ToString(), "info");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(jsonNode["error"]?.ToString()))
                    {
                        FendaTroNotificationOperations.ShowClientNotification("Request Failed", jsonNode["error"].ToString(), "error");
                    }
                }
                catch (Exception)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "The endpoint " + endpoint + " is temporarily unavailable.", "error");
                    FendaTroNotificationOperations.ShowLogNotification("Failed to connect to " + endpoint);
                }
            }
        }
        #endregion
    }
}
