using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class IMTests
    {
        /// <summary>A message as the chat server sends it before encryption: gzip and base64 in an envelope.</summary>
        internal static void FromServer(string type, object parameters) => ClientFixture.UI(() => FendaTroCommandRouter.RouteCommand(JsonConvert.SerializeObject(new
        {
            response = new { sender = "server", encrypted = false, unencrypted_command = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(JsonConvert.SerializeObject(new { type, parameters }))) }
        })));

        /// <summary>Joins the room at the path as the URL box would and waits until the client shows it.</summary>
        internal static void Join(string path)
        {
            string url = FendaTroEnvironmentManager.SERVICE_DOMAIN + path;
            ClientFixture.UI(() => FendaTroUtilityOperations.JoinChatroom(url));
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.WebBrowser.Source?.ToString().TrimEnd('/') == url), "the client did not join " + path);
        }

        /// <summary>The group's tab as (text, tag, image), or null when it is not open.</summary>
        private static (string, object, int)? Tab(string group) => ClientFixture.UI(() =>
            FrmClient.formClient.TabBox.TabPages[group + "IMTabPage"] is TabPage tab ? (tab.Text, tab.Tag, tab.ImageIndex) : ((string, object, int)?)null);

        [Fact]
        public void GroupNameIsTheSameWhicheverUserComesFirst()
        {
            Assert.Equal("alice|vpsep|Bob", FendaTroIMOperations.CreateInstantMessageGroupName("Bob", "alice"));
            Assert.Equal("alice|vpsep|Bob", FendaTroIMOperations.CreateInstantMessageGroupName("alice", "Bob"));
        }

        [Fact]
        public void ReceivedInstantMessageOpensItsTabMarkedUnread()
        {
            ClientFixture.SignedIn();
            string group = FendaTroIMOperations.CreateInstantMessageGroupName("alice", ClientFixture.Username);

            FromServer("vpchat_send_instant_message", new { im_author = "alice", im_group = group, im_message = "hello" });

            Assert.Equal(("alice", (object)"im", 5), Tab(group));
            Assert.NotNull(ClientFixture.UI(() => FendaTroIMOperations.FindInstantMessageChatControl(FrmClient.formClient.TabBox, group) as TextBox));
        }

        [Fact]
        public void HookGroupStateOpensTheHookTabForAMemberAndClosesIt()
        {
            ClientFixture.SignedIn();
            // The server hooks only users who have entered a room (the lobby allows observing only).
            Join("/room/official/help-desk");
            ClientFixture.UI(() => FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendObservingChatroomUpdateRequest(false)));
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username)?.IsObservingChatroom == false));
            object Hook(bool state) => new { group_members = new[] { ClientFixture.Username, "bob" }, group_name = "hook-test", group_type = "hook", group_host = ClientFixture.Username, group_parameters = new { side = "right" }, group_state = state };

            FromServer("vpchat_send_group_state", Hook(true));
            Assert.Equal(("bob", (object)"hook", 6), Tab("hook-test"));

            FromServer("vpchat_send_group_state", Hook(false));
            Assert.Null(Tab("hook-test"));
            Join("/room/official/lobby");
        }
    }
}
