using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>
    /// One main window per test run (FrmClient.formClient is static), run on its own UI thread as the
    /// program runs it, with its settings pointed at stubs/ChatService, which the fixture starts.
    /// </summary>
    public sealed class ClientFixture : IDisposable
    {
        public static Uri StartSource;
        public static bool StartOnline;
        public static int ChatPort;
        private readonly Process service;
        private readonly Thread uiThread;

        public ClientFixture()
        {
            string root = Path.GetDirectoryName(typeof(ClientFixture).Assembly.Location);
            while (!Directory.Exists(Path.Combine(root, "stubs", "ChatService")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            Service = Path.Combine(root, "stubs", "ChatService", "bin", "Debug", "net10.0");
            int chatPort = ChatPort = FreePort(), httpPort = FreePort();
            service = StartService(chatPort, httpPort);

            var settings = global::FendaTro.Properties.Settings.Default;
            settings.ServerAddress = "127.0.0.1";
            settings.ServerPort = chatPort.ToString();
            settings.ServiceDomain = "http://127.0.0.1:" + httpPort;
            settings.ServerPublicKey = File.ReadAllText(Path.Combine(root, "stubs", "ChatService", "server-public-key.xml")).Trim();

            var shown = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                var form = new FrmClient();
                form.Shown += (s, e) =>
                {
                    StartSource = form.WebBrowser.Source;
                    StartOnline = form.VPlacesDisconnect.Enabled;
                    shown.Set();
                };
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            Assert.True(shown.Wait(60000), "the main window did not open");
        }

        /// <summary>The folder stubs/ChatService is built into.</summary>
        public static string Service;

        /// <summary>Starts stubs/ChatService on the ports, with its own seed file or the one given, and waits until it is ready.</summary>
        public static Process StartService(int chatPort, int httpPort, string seed = null)
        {
            var process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(Service, "ChatService.dll")}\" --chat-port {chatPort} --http-port {httpPort}" + (seed == null ? "" : $" --seed \"{seed}\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("ready")) { }
            process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            return process;
        }

        public static T UI<T>(Func<T> function) => (T)FrmClient.formClient.Invoke(function);

        public static void UI(Action action) => FrmClient.formClient.Invoke(action);

        /// <summary>Polls the condition on the UI thread until it holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!UI(condition))
            {
                if (clock.ElapsedMilliseconds > milliseconds) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        public const string Username = "tester";

        /// <summary>
        /// Signs the test user in once: registers it on the web service's sign-in page, writes the
        /// session cookie into the embedded browser's cookie file and opens the login page, as the
        /// user's sign-in would, then waits until the client has joined the lobby.
        /// </summary>
        public static void SignedIn()
        {
            lock (typeof(ClientFixture))
            {
                if (UI(() => FendaTroSessionManager.IsClientSessionActive())) return;
                SignIn(Username);
                Assert.True(WaitFor(() => FendaTroSessionManager.IsClientSessionActive() && FrmClient.formClient.WebBrowser.Source?.ToString().TrimEnd('/') == FendaTroEnvironmentManager.SERVICE_LOBBY, 30000), "sign-in did not reach the lobby");
            }
        }

        private static void SignIn(string username)
        {
            var uri = new Uri(FendaTroEnvironmentManager.SERVICE_DOMAIN);
            string folder = Environment.GetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER").Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "cookies.txt"), $"{uri.Host}\tFALSE\t/\tFALSE\t0\tvpsession\t{Token(username)}\n");
            UI(() => FendaTroUtilityOperations.SafeWebViewNavigate(FrmClient.formClient.WebBrowser, FendaTroEnvironmentManager.SERVICE_LOGIN));
        }

        /// <summary>Registers the user on the web service's sign-in page (or logs in if taken) and returns its session token.</summary>
        public static string Token(string username, string password = "password1")
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
            using var http = new HttpClient(handler);
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = username, ["password"] = password });
            var uri = new Uri(FendaTroEnvironmentManager.SERVICE_DOMAIN);
            http.PostAsync(FendaTroEnvironmentManager.SERVICE_REGISTER, form).Result.Dispose();
            if (handler.CookieContainer.GetCookies(uri)["vpsession"] == null)
            {
                http.PostAsync(FendaTroEnvironmentManager.SERVICE_LOGIN, form).Result.Dispose();
            }
            return handler.CookieContainer.GetCookies(uri)["vpsession"].Value;
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Closing must not wait on the UI thread: a message that fails during the close would hold the run.
            try { FrmClient.formClient.BeginInvoke(new Action(FrmClient.formClient.Close)); } catch (Exception) { }
            uiThread.Join(10000);
            try { service.Kill(); } catch (Exception) { }
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture> { }
}
