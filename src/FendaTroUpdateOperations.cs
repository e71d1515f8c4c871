/*
 * Checks a version text file on the service domain. When the published version is newer, it either
 * downloads the installer to the desktop or shows an update notice, depending on user settings.
 * Both methods are async void, so CheckForUpdates logs success without waiting for a download it
 * has started.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;

namespace FendaTro
{
    internal class FendaTroUpdateOperations
    {
        public static async void CheckForUpdates()
        {
            if (global::FendaTro.Properties.Settings.Default.ClientUpdateCheck == true)
            {
                using (var client = new HttpClient())
                {
                    // OR-ing TLS 1.2 into this process-wide setting keeps any protocols already
                    // enabled.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                    try
                    {
                        // Any failure, including a response body that is not a valid version
                        // string, lands in the catch and is logged as the server being offline.
                        var response = await client.GetAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + "/info/clientversion.txt");
                        var versionString = await response.Content.ReadAsStringAsync();
                        // Version compares each component numerically: "1.2.10" is newer than
                        // "1.2.9", which a plain string comparison would not give.
                        var currentVersion = new Version(FendaTroEnvironmentManager.CLIENT_VERSION);
                        var serverVersion = new Version(versionString);

                        if (serverVersion.CompareTo(currentVersion) > 0)
                        {
                            if (global::FendaTro.Properties.Settings.Default.ClientUpdateDownload == true)
                            {
                                DownloadUpdate();
                            }
                            else
                            {
                                FendaTroNotificationOperations.ShowClientNotification("Client Update Available", "A new version of PeldaNor is available", "info");
                            }
                        }

                        FendaTroNotificationOperations.ShowLogNotification("Successfully checked for client update");
                    }
                    catch (Exception)
                    {
                        FendaTroNotificationOperations.ShowLogNotification("Failed to check for client update. " + global::FendaTro.Properties.Settings.Default.ServerAddress + " appears to be offline");
                    }
                }
            }
        }

        public static async void DownloadUpdate()
        {
            using (var client = new WebClient())
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                // The download setting is checked again here, so a direct call also respects it.
                if (global::FendaTro.Properties.Settings.Default.ClientUpdateDownload == true)
                {
                    try
                    {
                        // The installer is saved under a fixed name on the user's desktop.
                        string destinationFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "installer.exe");
                        // The download is awaited, so the success notice is shown only once it has
                        // finished, and the catch block sees an error raised at any point of it.
                        await client.DownloadFileTaskAsync(new Uri(FendaTroEnvironmentManager.SERVICE_DOMAIN + "/files/installer.exe"), destinationFile);
                        FendaTroNotificationOperations.ShowClientNotification("Client Update Available", "A newer client version was downloaded and placed on your desktop", "info");
                    }
                    catch (Exception)
                    {
                        FendaTroNotificationOperations.ShowLogNotification("Failed to download client update. " + global::FendaTro.Properties.Settings.Default.ServerAddress + " appears to be offline offline");
                    }
                }
            }
        }
    }
}
