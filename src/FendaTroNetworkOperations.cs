/*
 * Starts the Windows Forms client and wraps the network stack with connect, send, disconnect and
 * heartbeat helpers. ClientConnect reads the server address, port and attempt count from user
 * settings, normalizes and saves the address, then hands FendaTroNetworkStack two Progress relays:
 * one for log text and one that routes incoming commands. Once connected, a Forms timer sends
 * heartbeat requests and starts the shared latency stopwatch that ShowHeartbeatResponse reads.
 * When a tick finds the connection gone, it reports the loss, re-enables Reconnect and moves the
 * UI to its offline state.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Entry point and thin wrappers over FendaTroNetworkStack. The async void methods return to the
    /// caller before the network work finishes, and callers cannot await them or catch their
    /// exceptions.
    /// </summary>
    internal static class FendaTroNetworkOperations
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based controls such as
        /// WebBrowser, the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks and pumps messages until the main form closes.
            Application.Run(new FrmClient());
        }

        public static bool IsClientConnected()
        {
            return FendaTroNetworkStack.IsClientConnected();
        }

        public static async void ClientConnect()
        {
            if (IsClientConnected() == false)
            {
                string serverAddress = global::FendaTro.Properties.Settings.Default.ServerAddress;
                // int.Parse throws FormatException when a setting is not a plain integer.
                int serverPort = int.Parse(global::FendaTro.Properties.Settings.Default.ServerPort);
                int serverAttempts = int.Parse(global::FendaTro.Properties.Settings.Default.ServerConnectionAttempts);

                serverAddress = serverAddress.Replace("https://", "");
                serverAddress = serverAddress.Replace("http://", "");
                serverAddress = serverAddress.Replace("legacy-server.example", "chat-server.example");

                // The normalized address is saved so the status bar and the lost-connection
                // message show the host that was actually dialled.
                global::FendaTro.Properties.Settings.Default.ServerAddress = serverAddress;
                global::FendaTro.Properties.Settings.Default.Save();

                // Each Progress captures the synchronization context of the thread that creates
                // it, so when this runs on the UI thread, log lines and commands from the network
                // stack are raised back on the UI thread.
                Progress<string> logRelay = new Progress<string>(FendaTroNotificationOperations.ShowLogNotification);
                Progress<string> commandRelay = new Progress<string>(FendaTroCommandRouter.RouteCommand);

                await FendaTroNetworkStack.Connect(serverAddress, serverPort, serverAttempts, logRelay, commandRelay);
                // A connect that failed leaves Reconnect to try again.
                if (IsClientConnected() == false)
                {
                    FrmClient.formClient.VPlacesReconnect.Enabled = true;
                    FrmClient.formClient.VPlacesDisconnect.Enabled = false;
                }
            }
        }

        public static async void ClientSend(string clientData)
        {
            if (IsClientConnected() == true)
            {
                Progress<string> logRelay = new Progress<string>(FendaTroNotificationOperations.ShowLogNotification);

                await FendaTroNetworkStack.Send(clientData, logRelay);
            }
        }

        public static async void ClientDisconnect()
        {
            if (IsClientConnected() == true)
            {
                await FendaTroNetworkStack.Disconnect(new Progress<string>(FendaTroNotificationOperations.ShowLogNotification));
            }
        }

        /// <summary>
        /// Shared with ShowHeartbeatResponse, which turns its ElapsedMilliseconds into the latency
        /// icon and text.
        /// </summary>
        public static Stopwatch latencyTracker = new Stopwatch();
        // The current connection's heartbeat: one runs per connection.
        private static Timer heartbeat;
        /// <summary>
        /// Each call replaces the previous connection's timer with a new one. The -= before +=
        /// only affects the new instance.
        /// </summary>
        public static void StartClientHeartbeat()
        {
            if (IsClientConnected() == true)
            {
                heartbeat?.Dispose();
                heartbeat = new Timer();
                heartbeat.Tick -= new EventHandler(ClientHeartbeatTick);
                heartbeat.Tick += new EventHandler(ClientHeartbeatTick);
                heartbeat.Interval = FendaTroEnvironmentManager.CLIENT_HEARTBEAT_INTERVAL;
                heartbeat.Enabled = true;
                heartbeat.Start();
            }
        }

        /// <summary>
        /// Stops the current connection's heartbeat, so a connection ended on purpose is not
        /// reported as lost.
        /// </summary>
        public static void StopClientHeartbeat()
        {
            heartbeat?.Stop();
        }

        private static void ClientHeartbeatTick(object sender, EventArgs e)
        {
            // The local shadows the field; using sender stops the timer that actually fired.
            var heartbeat = sender as Timer;
            if (heartbeat != null)
            {
                if (IsClientConnected() == true)
                {
                    // Started just before the heartbeat request goes out, so the elapsed time
                    // spans the request until the response is shown.
                    latencyTracker.Start();
                    ClientSend(FendaTroSendOperations.SendHeartbeatRequest());
                }
                else
                {
                    // The connection dropped without a deliberate disconnect: the timer stops and
                    // disposes itself, the user is told, Reconnect is offered and the UI goes
                    // offline.
                    latencyTracker.Stop();
                    heartbeat.Stop();
                    heartbeat.Enabled = false;
                    heartbeat.Dispose();
                    FendaTroNotificationOperations.ShowClientNotification("Connection Error", "The connection with " + global::FendaTro.Properties.Settings.Default.ServerAddress + ":" + global::FendaTro.Properties.Settings.Default.ServerPort + " has been lost", "error");
                    FrmClient.formClient.VPlacesReconnect.Enabled = true;
                    FrmClient.formClient.VPlacesDisconnect.Enabled = false;

                    FendaTroStateOperations.ClientOfflineState();
                }
            }
        }
    }
}
