/*
 * Checks the state that ClientFixture recorded when the client started, and that signing in
 * connects, joins the lobby and lists the user in the room list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOfflineOnTheLoginPage()
        {
            // TrimEnd drops a trailing slash, since Uri.ToString can add one to a bare site
            // address.
            Assert.Equal(FendaTroEnvironmentManager.SERVICE_LOGIN, ClientFixture.StartSource.ToString().TrimEnd('/'));
            Assert.False(ClientFixture.StartOnline);
        }

        [Fact]
        public void SignInConnectsAuthenticatesJoinsTheLobbyAndListsTheUser()
        {
            ClientFixture.SignedIn();

            // The username is searched for under every category node, because the test does not
            // fix which category lists the user.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.LstRoomList.Nodes.Cast<TreeNode>()
                .SelectMany(category => category.Nodes.Cast<TreeNode>()).Any(node => node.Text.Contains(ClientFixture.Username))));
            Assert.True(ClientFixture.UI(() => FrmClient.formClient.VPlacesDisconnect.Enabled));
        }
    }
}
