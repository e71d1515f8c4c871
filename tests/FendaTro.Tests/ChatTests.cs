using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class ChatTests
    {
        /// <summary>
        /// Runs the action on the UI thread with the client's socket pointed at a local listener, and
        /// returns the room chat and typing requests the client wrote to it (at least the number
        /// expected, then whatever follows within 300 ms), decrypted.
        /// </summary>
        private static List<JObject> Sent(int expected, Action action)
        {
            FieldInfo field = typeof(FendaTroNetworkStack).GetField("clientSocket", BindingFlags.NonPublic | BindingFlags.Static);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect((IPEndPoint)listener.LocalEndpoint);
            Socket server = listener.AcceptSocket();
            listener.Stop();
            object real = field.GetValue(null);
            var requests = new List<JObject>();
            try
            {
                field.SetValue(null, socket);
                ClientFixture.UI(action);
                server.ReceiveTimeout = 300;
                var buffer = new byte[8192];
                string text = "";
                var clock = Stopwatch.StartNew();
                while (requests.Count < expected && clock.ElapsedMilliseconds < 10000)
                {
                    try { while (true) text += Encoding.UTF8.GetString(buffer, 0, server.Receive(buffer)); } catch (SocketException) { }
                    requests = text.Split(new[] { "<EOVPCR>" }, StringSplitOptions.RemoveEmptyEntries).Select(frame =>
                    {
                        JToken request = JObject.Parse(frame)["request"];
                        var command = JObject.Parse(FendaTroCryptoOperations.DecryptAndDecompressData(Convert.FromBase64String((string)request["data"]), Convert.FromBase64String((string)request["vector"])));
                        command["parameters"] = JObject.Parse((string)command["parameters"]);
                        return command;
                    }).Where(command => ((string)command["type"]).StartsWith("vpchat_request_chatroom_")).ToList();
                }
            }
            finally
            {
                field.SetValue(null, real);
                // If the receive loop moved onto the swapped socket meanwhile, an empty frame sends it back.
                server.Send(Encoding.UTF8.GetBytes("<EOVPCR>"));
            }
            return requests;
        }

        [Theory]
        [InlineData(false, "ChatTab")]
        [InlineData(true, "GlobalTab")]
        public void AReceivedMessageMarksItsTabUnread(bool isGlobal, string tabName)
        {
            ClientFixture.SignedIn();
            string command = JsonConvert.SerializeObject(new { type = "vpchat_send_chatroom_message", parameters = new { author = "bob", message = "hi :)", is_global = isGlobal } });
            string response = JsonConvert.SerializeObject(new { response = new { sender = "server", encrypted = false, unencrypted_command = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(command)) } });

            Assert.Equal(5, ClientFixture.UI(() =>
            {
                TabControl tabs = FrmClient.formClient.TabBox;
                tabs.SelectedTab = tabs.TabPages["LogTab"];
                tabs.TabPages[tabName].ImageIndex = 0;
                FendaTroCommandRouter.RouteCommand(response);
                return tabs.TabPages[tabName].ImageIndex;
            }));
        }

        [Fact]
        public void SendingARoomMessagePutsTheRequestOnTheSocket()
        {
            ClientFixture.SignedIn();
            List<JObject> sent = Sent(3, () =>
            {
                // The room box is enabled once the user enters a room rather than observing it.
                FrmClient.formClient.TxtRoom.Enabled = true;
                FrmClient.formClient.TxtRoom.Text = "hello room";
                FendaTroChatOperations.SendChatMessage_KeyDown(FrmClient.formClient.TxtRoom, new KeyEventArgs(Keys.Enter));
            });

            JObject message = Assert.Single(sent, request => (string)request["type"] == "vpchat_request_chatroom_message");
            Assert.Equal("hello room", (string)message["parameters"]["chatroom_message"]);
            Assert.False((bool)message["parameters"]["is_global"]);
            Assert.Equal("", ClientFixture.UI(() => FrmClient.formClient.TxtRoom.Text));
        }

        [Fact]
        public void TheTypingStateGoesOutOncePerChange()
        {
            ClientFixture.SignedIn();
            List<JObject> sent = Sent(2, () =>
            {
                TextBox box = FrmClient.formClient.TxtRoom;
                box.Enabled = true;
                foreach (string text in new[] { "h", "hi", "hi!", "", "" })
                {
                    box.Text = text;
                    FendaTroNotificationOperations.DisableTypingStatus_KeyUp(box, new KeyEventArgs(Keys.H));
                }
            });

            Assert.Equal(new[] { true, false }, sent.Select(request => (bool)request["parameters"]["state"]));
        }

        [Fact]
        public void ANoticeOpensFrmMessagesWithItsTitleAndText()
        {
            ClientFixture.UI(() => FendaTroNotificationOperations.ShowClientNotification("Chat Notice", "The notice text.", "info"));

            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.Owner == FrmClient.formClient
                && form.Controls.Find("LblTitle", true)[0].Text == "Chat Notice" && form.LblMessage.Text == "The notice text.")));
            ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().ToList().ForEach(form => form.Close()));
        }
    }
}
