/*
 * Checks how the main window handles chat. A hand-built server response passed straight to the
 * command router marks the room or global tab unread. A line typed into the room box reaches a
 * second user through the stub service. Typing changes send one state per change, and a client
 * notice opens a message form. Peers record every command they receive, so each network test takes
 * their count first and looks only at later commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class ChatTests
    {
        [Theory]
        [InlineData(false, "ChatTab")]
        [InlineData(true, "GlobalTab")]
        public void AReceivedMessageMarksItsTabUnread(bool isGlobal, string tabName)
        {
            ClientFixture.SignedIn();
            string command = JsonConvert.SerializeObject(new { type = "vpchat_send_chatroom_message", parameters = new { author = "bob", message = "hi :)", is_global = isGlobal } });
            // Shapes the response like the service's unencrypted push: the command JSON is
            // compressed and Base64-encoded under unencrypted_command. RouteCommand then decodes
            // it as it would a response read from the socket.
            string response = JsonConvert.SerializeObject(new { response = new { sender = "server", encrypted = false, unencrypted_command = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(command)) } });

            Assert.Equal(5, ClientFixture.UI(() =>
            {
                TabControl tabs = FrmClient.formClient.TabBox;
                // Selecting another tab and clearing the target tab's image means the 5 read back
                // can only come from routing the message.
                tabs.SelectedTab = tabs.TabPages["LogTab"];
                tabs.TabPages[tabName].ImageIndex = 0;
                FendaTroCommandRouter.RouteCommand(response);
                return tabs.TabPages[tabName].ImageIndex;
            }));
        }

        [Fact]
        public void ARoomMessageFromTheRoomBoxReachesTheOtherUser()
        {
            ClientFixture.SignedIn();
            using Peer bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            // Passing this count to WaitFor skips whatever bob received earlier, including
            // commands from other tests.
            int from = bob.Count;
            ClientFixture.UI(() =>
            {
                // The room box is enabled once the user enters a room rather than observing it.
                FrmClient.formClient.TxtRoom.Enabled = true;
                FrmClient.formClient.TxtRoom.Text = "hello room";
                FendaTroChatOperations.SendChatMessage_KeyDown(FrmClient.formClient.TxtRoom, new KeyEventArgs(Keys.Enter));
            });

            JObject message = bob.WaitFor("vpchat_send_chatroom_message", m => (string)m["author"] == ClientFixture.Username, from);
            Assert.Equal("hello room", (string)message?["message"]);
            Assert.False((bool)message["is_global"]);
            // Sending also clears the room box.
            Assert.Equal("", ClientFixture.UI(() => FrmClient.formClient.TxtRoom.Text));
        }

        [Fact]
        public void TheTypingStateGoesOutOncePerChange()
        {
            ClientFixture.SignedIn();
            using Peer bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            int from = bob.Count;
            ClientFixture.UI(() =>
            {
                TextBox box = FrmClient.formClient.TxtRoom;
                box.Enabled = true;
                // Sends five key-ups whose texts go text, text, text, empty, empty. The expected
                // result, one true then one false, means repeating the same state sends nothing.
                foreach (string text in new[] { "h", "hi", "hi!", "", "" })
                {
                    box.Text = text;
                    FendaTroNotificationOperations.DisableTypingStatus_KeyUp(box, new KeyEventArgs(Keys.H));
                }
            });

            Assert.NotNull(bob.WaitFor("vpchat_send_chatroom_typing_state", m => !(bool)m["state"], from));
            // Gives any further typing-state command time to arrive before the full list is
            // checked.
            Thread.Sleep(300);
            Assert.Equal(new[] { true, false }, bob.Received(from).Where(c => (string)c["type"] == "vpchat_send_chatroom_typing_state").Select(c => (bool)c["parameters"]["state"]));
        }

        [Fact]
        public void ANoticeOpensFrmMessagesWithItsTitleAndText()
        {
            ClientFixture.UI(() => FendaTroNotificationOperations.ShowClientNotification("Chat Notice", "The notice text.", "info"));

            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.Owner == FrmClient.formClient
                && form.Controls.Find("LblTitle", true)[0].Text == "Chat Notice" && form.LblMessage.Text == "The notice text.")));
            // Closes the message forms so a later test looking for one does not find this one.
            ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().ToList().ForEach(form => form.Close()));
        }
    }
}
