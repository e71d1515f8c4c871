/*
 * Tests instant messages and hooks between the signed-in window and Peer users, plus the Join
 * helper that other test classes use to move the client between rooms. Tab looks up a group's tab
 * by the group name plus "IMTabPage" and returns null while there is none, so tests can wait for a
 * tab to open or close. The IM test checks the tab's text, tag and image index, and that a reply
 * typed in its box reaches the sender. The hook test also ends the group and checks that a tab
 * stays selected.
 */
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class IMTests
    {
        /// <summary>Joins the room at the path as the URL box would and waits until the client shows it.</summary>
        internal static void Join(string path)
        {
            string url = FendaTroEnvironmentManager.SERVICE_DOMAIN + path;
            // A join is only sent once the user is listed in the current room.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername) != null));
            // Navigates as the URL box would; success is judged only by the browser address below,
            // compared without a trailing slash.
            ClientFixture.UI(() => FendaTroUtilityOperations.JoinChatroom(url));
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.WebBrowser.Source?.ToString().TrimEnd('/') == url), "the client did not join " + path);
        }

        /// <summary>The group's tab as (text, tag, image), or null when it is not open.</summary>
        private static (string, object, int)? Tab(string group) => ClientFixture.UI(() =>
            FrmClient.formClient.TabBox.TabPages[group + "IMTabPage"] is TabPage tab ? (tab.Text, tab.Tag, tab.ImageIndex) : ((string, object, int)?)null);

        [Fact]
        public void GroupNameIsTheSameWhicheverUserComesFirst()
        {
            // The name is the same in either argument order, and alice comes first here even
            // though 'B' has a lower character code than 'a'.
            Assert.Equal("alice|vpsep|Bob", FendaTroIMOperations.CreateInstantMessageGroupName("Bob", "alice"));
            Assert.Equal("alice|vpsep|Bob", FendaTroIMOperations.CreateInstantMessageGroupName("alice", "Bob"));
        }

        [Fact]
        public void AnInstantMessageOpensItsTabMarkedUnreadAndTheReplyReachesTheSender()
        {
            ClientFixture.SignedIn();
            using var alice = Peer.SignIn("alice");
            string group = FendaTroIMOperations.CreateInstantMessageGroupName("alice", ClientFixture.Username);

            alice.Send("vpchat_request_instant_message", new { im_group = group, im_message = "hello" });
            Assert.True(ClientFixture.WaitFor(() => Tab(group) != null));
            // An IM tab is titled with the other user's name, tagged "im" and shows image 5,
            // marking it unread.
            Assert.Equal(("alice", (object)"im", 5), Tab(group));

            ClientFixture.UI(() =>
            {
                var input = (TextBox)FendaTroIMOperations.FindInstantMessageChatControl(FrmClient.formClient.TabBox, group);
                input.Text = "hi alice";
                FendaTroIMOperations.SendInstantMessage_KeyDown(input, new KeyEventArgs(Keys.Enter));
            });
            Assert.NotNull(alice.WaitFor("vpchat_send_instant_message", p => (string)p["im_message"] == "hi alice" && (string)p["im_author"] == ClientFixture.Username));
        }

        [Fact]
        public void AHookOpensTheHookTabForItsMembersAndUnhookingClosesIt()
        {
            ClientFixture.SignedIn();
            // The server hooks only users who have entered a room (the lobby allows observing only).
            Join("/room/official/help-desk");
            ClientFixture.UI(() => FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendObservingChatroomUpdateRequest(false)));
            // Waits until the room listing shows the client as entered rather than observing,
            // before bob asks for the hook.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username)?.IsObservingChatroom == false));
            using var bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_DOMAIN + "/room/official/help-desk");
            bob.Send("vpchat_request_chatroom_observing_update", new { state = false });

            bob.Send("vpchat_request_create_group", new { group_type = "hook", group_members = new[] { "bob", ClientFixture.Username }, group_parameters = new { side = "right" } });
            // The server chooses the group name, so it is read from the group_state push that bob
            // receives when the group is created.
            string group = (string)bob.WaitFor("vpchat_send_group_state", p => (bool)p["group_state"])["group_name"];
            Assert.True(ClientFixture.WaitFor(() => Tab(group) != null));
            // A hook tab is titled with its creator's name, tagged "hook" and shows image 6.
            Assert.Equal(("bob", (object)"hook", 6), Tab(group));

            // Ended with its tab selected and its input box focused: another tab is shown.
            ClientFixture.UI(() =>
            {
                FrmClient.formClient.TabBox.SelectedTab = FrmClient.formClient.TabBox.TabPages[group + "IMTabPage"];
                FendaTroIMOperations.FindInstantMessageChatControl(FrmClient.formClient.TabBox, group).Focus();
            });
            bob.Send("vpchat_request_destroy_group", new { group_host = "bob", group_name = group });
            Assert.True(ClientFixture.WaitFor(() => Tab(group) == null));
            // Repaints after the tab is gone, then checks that the tab control still has a tab
            // selected.
            ClientFixture.UI(() => FrmClient.formClient.Refresh());
            Assert.True(ClientFixture.UI(() => FrmClient.formClient.TabBox.SelectedTab != null));
            // Returns to the lobby for the tests that follow.
            Join("/room/official/lobby");
        }
    }
}
