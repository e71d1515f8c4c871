/*
 * Checks host features from the member account. A developer broadcast sent by a staff peer marks
 * the Server tab unread, and the host control panel menu item shows Access Denied. With the dev
 * role added only on the client, the panel opens, but the server's refusal comes back as a
 * message. Any role added for a test is removed within the same UI call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class HostTests
    {
        [Fact]
        public void ADevBroadcastMarksTheServerTabUnread()
        {
            ClientFixture.SignedIn();
            ClientFixture.UI(() =>
            {
                TabControl tabs = FrmClient.formClient.TabBox;
                tabs.SelectedTab = tabs.TabPages["LogTab"];
                // Starts the Server tab at image 2 with the Log tab selected, so reaching 5 shows
                // the broadcast arrived.
                tabs.TabPages["ServerTab"].ImageIndex = 2;
            });
            using (Peer staff = Peer.SignIn("staff", "staffpass"))
            {
                staff.Send("vpchat_request_host_server_announcement", new { announcement = "Maintenance at noon" });
                // Waiting until staff gets the announcement back ensures the server has handled it
                // before Dispose disconnects the peer.
                Assert.NotNull(staff.WaitFor("vpchat_send_server_announcements"));
            }
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.TabBox.TabPages["ServerTab"].ImageIndex == 5));
        }

        [Fact]
        public void HostControlPanelIsDeniedToAMember()
        {
            ClientFixture.SignedIn();
            ClientFixture.UI(() => ((ToolStripMenuItem)RoomTests.Private(FrmClient.formClient, "ToolsHostControlPanel")).PerformClick());
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.Controls.Find("LblTitle", true)[0].Text == "Access Denied")));
            // Being denied must also leave no control panel open.
            Assert.False(ClientFixture.UI(() => Application.OpenForms.OfType<FrmControlPanel>().Any()));
            SessionTests.CloseMessages();
        }

        [Fact]
        public void ServerRefusesABroadcastFromAMemberAccount()
        {
            ClientFixture.SignedIn();
            ClientFixture.UI(() =>
            {
                // The panel's own role gate; the server still checks the account, which is a member.
                FendaTroSessionManager.ClientRoles.Add("dev");
                ((ToolStripMenuItem)RoomTests.Private(FrmClient.formClient, "ToolsHostControlPanel")).PerformClick();
                FrmControlPanel.formControlPanel.Controls.Find("txtBroadcastMessage", true)[0].Text = "hello all";
                // The click handler is called directly after the broadcast text is filled in.
                RoomTests.Private(FrmControlPanel.formControlPanel, "btnBroadcast_Click", null, EventArgs.Empty);
                FendaTroSessionManager.ClientRoles.Remove("dev");
            });
            // If the wait fails, the assertion message lists every open form's name and, for
            // message forms, their text.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.LblMessage.Text == "Only developers can broadcast.")), string.Join("|", ClientFixture.UI(() => Application.OpenForms.Cast<Form>().Select(f => f.Name + ":" + (f as FrmMessages)?.LblMessage.Text).ToArray())));
            ClientFixture.UI(() => FrmControlPanel.formControlPanel.Close());
            SessionTests.CloseMessages();
        }
    }
}
