/*
 * Drives the signed-in client's session controls from its main window and checks the outcome in
 * the UI and, where the server is involved, from a second signed-in Peer connection. The tests
 * cover repeated Disconnect and Reconnect cycles, a host kick, the heartbeat's latency and balance
 * readout, recovery from a dropped socket and a failed connect, and the role menu. Each test
 * starts from ClientFixture.SignedIn, acts on the UI thread through ClientFixture.UI, and polls
 * with ClientFixture.WaitFor because the client reacts to the server asynchronously. Offline,
 * Online and ConnectionErrorShown each bundle the several labels and menu states that together
 * mean one session state. Tests close the FrmMessages notices they raise so that later notice
 * checks start clean.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, which matters because every test here
    /// drives the single shared window FrmClient.formClient.
    /// </summary>
    [Collection("client")]
    public class SessionTests
    {
        /// <summary>
        /// Offline holds only when all four signs agree: both status labels, the disabled global
        /// chat box and the network layer's own connection check, so a half torn-down session does
        /// not pass.
        /// </summary>
        private static bool Offline() => FrmClient.formClient.ClientNetworkStatus.Text == "Offline" && FrmClient.formClient.ClientConnectionStatus.Text == "Disconnected"
            && !FrmClient.formClient.TxtGlobal.Enabled && !FendaTroNetworkOperations.IsClientConnected();

        /// <summary>
        /// The open notices are copied to a list before closing, because closing a form removes it
        /// from Application.OpenForms while that collection is being enumerated.
        /// </summary>
        internal static void CloseMessages() => ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().ToList().ForEach(form => form.Close()));

        /// <summary>
        /// Online does not require a particular status text, since a heartbeat replaces it with a
        /// latency such as "37 ms". It requires that Disconnect is offered and Reconnect is not.
        /// </summary>
        private static bool Online() => FrmClient.formClient.ClientNetworkStatus.Text != "Offline" && FrmClient.formClient.VPlacesDisconnect.Enabled && !FrmClient.formClient.VPlacesReconnect.Enabled;

        /// <summary>
        /// This is true as soon as any notice ends with "has been lost", and false if none appears
        /// within the given time, so it serves both to expect the notice and to rule it out.
        /// </summary>
        private static bool ConnectionErrorShown(int milliseconds) => ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.LblMessage.Text.EndsWith("has been lost")), milliseconds);

        /// <summary>VPlaces > Reconnect, then waits until the client is online and back in the lobby.</summary>
        private static void Reconnect(string step)
        {
            // The click runs on the UI thread and returns at once, so both states after it are
            // polled rather than read directly.
            ClientFixture.UI(() => FrmClient.formClient.VPlacesReconnect.PerformClick());
            Assert.True(ClientFixture.WaitFor(Online), step + ": Reconnect did not go online");
            Assert.True(RoomTests.InLobby(), step + ": Reconnect did not sign back in");
        }

        [Fact]
        public void DisconnectGoesOfflineAndReconnectSignsBackIntoTheLobby()
        {
            // bob joins the lobby so that the server sends him presence updates about the client
            // under test.
            ClientFixture.SignedIn();
            using Peer bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            // This is bob's message count before any disconnect. It is passed to bob.WaitFor in
            // the first cycle so the presence check concerns what bob receives from this point on.
            int seen = bob.Count;
            // The listing that brings bob in comes before the disconnect, not after it.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob") != null));

            // Twenty cycles catch session state that leaks from one cycle into the next. Only the
            // first cycle also asks bob whether the server saw the user leave.
            for (int cycle = 1; cycle <= 20; cycle++)
            {
                ClientFixture.UI(() => FrmClient.formClient.VPlacesDisconnect.PerformClick());
                Assert.True(ClientFixture.WaitFor(Offline), cycle + ": Disconnect did not go offline");
                Assert.True(ClientFixture.UI(() => FrmClient.formClient.VPlacesReconnect.Enabled));
                // A presence message naming this user with state false is the server's record that
                // the client went away.
                if (cycle == 1) Assert.True(bob.WaitFor("vpchat_send_chatroom_presence_state", p => (string)p["username"] == ClientFixture.Username && !(bool)p["state"], seen) != null, "the server did not see the disconnect");
                Reconnect(cycle.ToString());
            }

            // The heartbeat of a connection ended on purpose does not report it as lost (an earlier
            // test's lost connection may have left its notice open).
            CloseMessages();
            ClientFixture.UI(() => FrmClient.formClient.VPlacesDisconnect.PerformClick());
            Assert.True(ClientFixture.WaitFor(Offline));
            // Waiting one heartbeat interval plus 2000 ms gives at least one heartbeat tick the
            // chance to run after the disconnect before concluding that no notice appeared.
            Assert.False(ConnectionErrorShown(FendaTroEnvironmentManager.CLIENT_HEARTBEAT_INTERVAL + 2000), "a Disconnect was reported as a lost connection");
            Reconnect("last");
        }

        [Fact]
        public void HostKickTakesTheUserOffline()
        {
            ClientFixture.SignedIn();
            // The kick is sent before the using block disposes staff's connection, so staff only
            // needs to be connected long enough to send it.
            using (Peer staff = Peer.SignIn("staff", "staffpass"))
            {
                staff.Send("vpchat_request_host_server_kick", new { username = ClientFixture.Username, reason = "testing" });
            }
            // The notice ends with the reason that staff supplied, which ties it to this kick and
            // not to an older notice.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.LblMessage.Text.EndsWith("reason: testing"))), "no Host Kick notice");
            Assert.True(ClientFixture.WaitFor(Offline));
            CloseMessages();
        }

        [Fact]
        public void HeartbeatShowsLatencyAndBalance()
        {
            ClientFixture.SignedIn();
            ClientFixture.UI(() =>
            {
                // Both labels are blanked first, so the patterns below can only match values
                // written by the tick that follows.
                FrmClient.formClient.ClientBalance.Text = FrmClient.formClient.ClientNetworkStatus.Text = "";
                // The heartbeat timer's tick.
                RoomTests.Private(typeof(FendaTroNetworkOperations), "ClientHeartbeatTick", new System.Windows.Forms.Timer(), EventArgs.Empty);
            });
            // For example, "37 ms" and "1200" pass. If the wait times out, the failure message
            // shows what the two labels held.
            Assert.True(ClientFixture.WaitFor(() => Regex.IsMatch(FrmClient.formClient.ClientNetworkStatus.Text, @"^\d+ ms$") && Regex.IsMatch(FrmClient.formClient.ClientBalance.Text, @"^\d+$")),
                ClientFixture.UI(() => FrmClient.formClient.ClientNetworkStatus.Text + " / " + FrmClient.formClient.ClientBalance.Text));
        }

        [Fact]
        public void HeartbeatOnALostConnectionGoesOfflineAndReconnectTriesAgainAfterAFailedConnect()
        {
            ClientFixture.SignedIn();
            // The link ends: the receive loop reads the end of the stream and closes the socket.
            ClientFixture.UI(() => ((Socket)RoomTests.Private(typeof(FendaTroNetworkStack), "clientSocket")).Shutdown(SocketShutdown.Receive));
            // The test waits for the network layer to notice the closed socket before ticking, so
            // the tick sees a lost connection and not a live one.
            Assert.True(ClientFixture.WaitFor(() => !FendaTroNetworkOperations.IsClientConnected()));
            // The connection's own heartbeat timer ticks.
            ClientFixture.UI(() => RoomTests.Private(typeof(FendaTroNetworkOperations), "ClientHeartbeatTick", RoomTests.Private(typeof(FendaTroNetworkOperations), "heartbeat"), EventArgs.Empty));
            // The notice is given up to 15 seconds.
            Assert.True(ConnectionErrorShown(15000), "no Connection Error notice");
            Assert.True(ClientFixture.WaitFor(Offline));
            Assert.True(ClientFixture.UI(() => FrmClient.formClient.VPlacesReconnect.Enabled), "Reconnect is not offered after a lost connection");
            CloseMessages();

            // A port nothing listens on: the connect fails after its attempts, and Reconnect is offered again.
            var settings = global::FendaTro.Properties.Settings.Default;
            // A free port has no listener, so every connection attempt is refused and the client
            // ends up offline again.
            settings.ServerPort = ClientFixture.FreePort().ToString();
            ClientFixture.UI(() => FrmClient.formClient.VPlacesReconnect.PerformClick());
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.VPlacesReconnect.Enabled && Offline()), "Reconnect is not offered after a failed connect");
            // The real chat port is put back before the final Reconnect, which must succeed.
            settings.ServerPort = ClientFixture.ChatPort.ToString();
            Reconnect("after the failed connect");
        }

        [Fact]
        public void RoleMenuAsksTheServerAndShowsOnlyWhatItConfirms()
        {
            ClientFixture.SignedIn();
            using Peer staff = Peer.SignIn("staff", "staffpass");
            staff.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("staff") != null));

            // A role the account does not hold (the menu lists the session's roles): the server refuses it.
            ClientFixture.UI(() =>
            {
                FendaTroSessionManager.ClientRoles.Add("dev");
                FendaTroSessionManager.UpdateRoleMenu("member");
                // Single throws unless exactly one menu item reads "dev".
                FrmClient.formClient.ClientRoles.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "dev").PerformClick();
            });
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.LblMessage.Text.Contains("role dev"))), "no refusal");
            Assert.Equal("member", ClientFixture.UI(() => FrmClient.formClient.ClientRoles.Text));
            CloseMessages();

            // A role staff holds: everyone in the room sees staff's new role.
            staff.Send("vpchat_request_cosmetic_role_update", new { cosmetic_role = "ehost" });
            // The condition also requires staff's node under "Observing" to use the image keyed
            // "ehost". The ?. yields null while the node is missing, which keeps the condition
            // false.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("staff").CosmeticRole == "ehost"
                && FrmClient.formClient.LstRoomList.Nodes["Observing"].Nodes["staff"]?.ImageIndex == FrmClient.formClient.RoomListImages.Images.IndexOfKey("ehost")));
            ClientFixture.UI(() => FendaTroSessionManager.ClientRoles.Remove("dev"));
        }
    }
}
