/*
 * Drives the room directory form, opened from the main window's Tools menu. The tests wait for the
 * official list to load, switch tabs, add and remove a favourite from the lists' right-click
 * menus, and join a room from the form. Rooms are read by their second column, and results are
 * checked both on screen and against what Screen.Service returns for the matching API path. Each
 * test closes the directory, or lets joining close it, so the next one opens a fresh form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class DirectoryTests
    {
        private static FrmRoomDirectory Directory() => Screen.Open<FrmRoomDirectory>();

        private static ListView List(string name) => Screen.Find<ListView>(Directory(), name);

        /// <summary>
        /// Column 1 holds the room name, the value every lookup in these tests matches on.
        /// </summary>
        private static string[] Rooms(string list) => ClientFixture.UI(() => List(list).Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray());

        /// <summary>Tools > Room Directory, waiting for the official list the form loads with.</summary>
        private static void OpenDirectory()
        {
            ClientFixture.SignedIn();
            ClientFixture.UI(() =>
            {
                // Closes any directory an earlier test left open, so the menu click opens one that
                // loads afresh.
                Directory()?.Close();
                Screen.MenuItem("ToolsRoomDirectory").PerformClick();
            });
            Assert.True(ClientFixture.WaitFor(() => Directory() != null && List("lstOfficial").Items.Count > 0), "the official list stayed empty");
        }

        private static void SelectTab(string tab) => ClientFixture.UI(() =>
        {
            TabControl tabs = Screen.Find<TabControl>(Directory(), "DirectoryTabBox");
            tabs.SelectedTab = tabs.TabPages[tab];
        });

        /// <summary>Selects the room in the list and clicks the item of the list's right-click menu.</summary>
        private static void RightClick(string list, string room, string item) => ClientFixture.UI(() =>
        {
            ListView view = List(list);
            // Single throws if the room is missing or listed twice, so the test fails at the click
            // rather than later.
            view.Items.Cast<ListViewItem>().Single(row => row.SubItems[1].Text == room).Selected = true;
            // A right-click makes the list the menu's SourceControl; under Mono, Show alone does not.
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(view.ContextMenuStrip, new object[] { view });
            view.ContextMenuStrip.Show(view, new Point(10, 10));
            // Menu items are found by name, such as FavoritesMenu or FavoritesRemove.
            view.ContextMenuStrip.Items[item].PerformClick();
            view.ContextMenuStrip.Close();
        });

        [Fact]
        public void DirectoryListsTheOfficialRoomsTheUsersOnlineAndEachTabsRooms()
        {
            OpenDirectory();
            // Ordering by name length fixes the order to compare: "PeldaNor Lobby" has 14
            // characters and "Help Desk" has 9. The two-item array also checks that no other
            // official room is listed.
            Assert.Equal(new[] { "PeldaNor Lobby", "Help Desk" }, Rooms("lstOfficial").OrderByDescending(name => name.Length));
            Assert.True(ClientFixture.WaitFor(() => Directory().StatusOnlineNow.Text.EndsWith(" online")), "no server stats");
            // Accepts "1 user online" or "12 users online", but not a count of zero or one with a
            // leading zero.
            Assert.Matches("^[1-9][0-9]* users? online$", ClientFixture.UI(() => Directory().StatusOnlineNow.Text));

            // The number of community rooms from the service, which the list must reach and the
            // status bar must show.
            int community = ((JArray)Screen.Service("/api/room/category/community")).Count;
            SelectTab("tabCommunity");
            Assert.True(ClientFixture.WaitFor(() => List("lstCommunity").Items.Count == community), "the community list did not load");
            Assert.Contains("Artists Corner", Rooms("lstCommunity"));
            Assert.Equal($"Showing {community} chatrooms", ClientFixture.UI(() => Screen.Find<StatusStrip>(Directory(), "dirStrip").Items["StatusListing"].Text));
            ClientFixture.UI(() => Directory().Close());
        }

        [Fact]
        public void AddedFavouriteIsListedUnderFavoritesUntilRemoved()
        {
            OpenDirectory();
            RightClick("lstOfficial", "Help Desk", "FavoritesMenu");
            // The reply, the user's favourites, lands in the (hidden) Favorites list.
            Assert.True(ClientFixture.WaitFor(() => List("lstFavorites").Items.Count == 1), "no favourites came back");
            // Checks the favourite on the service side as well: there must be exactly one entry,
            // and its nested room name must be Help Desk.
            Assert.Equal("Help Desk", (string)((JArray)Screen.Service("/api/favorites/")).Single()["room"]["room"]);

            SelectTab("tabFavs");
            Assert.True(ClientFixture.WaitFor(() => List("lstFavorites").Items.Count == 1), "the favourites list did not load");
            Assert.Equal(new[] { "Help Desk" }, Rooms("lstFavorites"));

            RightClick("lstFavorites", "Help Desk", "FavoritesRemove");
            Assert.True(ClientFixture.WaitFor(() => List("lstFavorites").Items.Count == 0), "the favourite stayed listed");
            // Removal is checked on the service too, whose favourites array must end empty.
            Assert.Empty((JArray)Screen.Service("/api/favorites/"));
            ClientFixture.UI(() => Directory().Close());
        }

        [Fact]
        public void JoinFromTheDirectoryEntersTheRoomAndClosesIt()
        {
            OpenDirectory();
            ClientFixture.UI(() =>
            {
                List("lstOfficial").Items.Cast<ListViewItem>().Single(row => row.SubItems[1].Text == "Help Desk").Selected = true;
                Screen.Find<Button>(Directory(), "ButtonJoin").PerformClick();
            });

            string helpDesk = FendaTroEnvironmentManager.SERVICE_DOMAIN + "/room/official/help-desk";
            // Joining is judged by the embedded browser's address, with any trailing slash
            // trimmed.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.WebBrowser.Source?.ToString().TrimEnd('/') == helpDesk), "not in the Help Desk");
            // Joining from the directory also closes it.
            Assert.Null(ClientFixture.UI(() => Directory()));
            // Back to the lobby once the room's listing has placed the user there.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username)?.ChatroomURL?.TrimEnd('/') == helpDesk.ToLower()));
            // Returns to the lobby so later tests start where SignedIn leaves the user.
            IMTests.Join("/room/official/lobby");
            // Leaves once the room change's 5 s ENTER/OBSERVE cooldown is over, for the next test.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.ObservingState.Enabled, 10000));
        }
    }
}
