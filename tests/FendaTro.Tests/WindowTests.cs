/*
 * Drives the main window's menus, toolbar buttons, tab context menu, emoji panel, avatar options
 * and browser zoom as a user would. It uses reflection where the window keeps the needed members
 * private or protected. Item and Find locate a strip item by name through any depth of drop-downs.
 * Menu reads a private ContextMenuStrip field. RightClick simulates a right-click inside a tab
 * header by calling the tab box's protected OnMouseClick, then checks that the tab menu opened and
 * that the private rightClickedTabIndex recorded that tab. Each test that opens IM tabs, joins
 * another room or flips a setting puts that state back before it ends.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class WindowTests
    {
        private static global::FendaTro.Properties.Settings Settings => global::FendaTro.Properties.Settings.Default;

        /// <summary>A menu bar item or a toolbar button of the main window, by name (UI thread).</summary>
        internal static ToolStripItem Item(string strip, string name) => Find(((ToolStrip)FrmClient.formClient.Controls.Find(strip, true)[0]).Items, name);

        /// <summary>
        /// The indexer finds a name at this level or returns null. Otherwise the search descends
        /// into each drop-down's items in order. Because Select is lazy, it stops at the first
        /// match and returns null if the name is nowhere in the tree.
        /// </summary>
        private static ToolStripItem Find(ToolStripItemCollection items, string name) => items[name]
            ?? items.OfType<ToolStripDropDownItem>().Select(item => Find(item.DropDownItems, name)).FirstOrDefault(found => found != null);

        /// <summary>A private context menu of the main window (UI thread).</summary>
        private static ContextMenuStrip Menu(string field) => (ContextMenuStrip)typeof(FrmClient).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FrmClient.formClient);

        /// <summary>Right-clicks the tab's header as the user does, which records the tab and opens the tab menu (UI thread).</summary>
        private static void RightClick(string tabName)
        {
            TabControl tabs = FrmClient.formClient.TabBox;
            int index = tabs.TabPages.IndexOfKey(tabName);
            // IndexOfKey gives the page's position, which is also its header index for GetTabRect.
            Rectangle header = tabs.GetTabRect(index);
            // The click lands 5 pixels inside the header's top-left corner. For example, a header
            // at (2, 2) is clicked at (7, 7).
            RightClickAt(header.X + 5, header.Y + 5);
            Assert.True(Menu("TabRightClick").Visible);
            // The field is compared with the header index, proving that the click was mapped to
            // the right tab.
            Assert.Equal(index, typeof(FrmClient).GetField("rightClickedTabIndex", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FrmClient.formClient));
        }

        /// <summary>
        /// The invocation passes one right-button click with no wheel delta, so the tab box's
        /// MouseClick handlers run without any real mouse input.
        /// </summary>
        private static void RightClickAt(int x, int y) => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(FrmClient.formClient.TabBox, new object[] { new MouseEventArgs(MouseButtons.Right, 1, x, y, 0) });

        [Fact]
        public void TheEmojiPanelOpensInTheCurrentTabAndAClickAppendsTheShortcode()
        {
            ClientFixture.SignedIn();
            string group = FendaTroIMOperations.CreateInstantMessageGroupName("erin", ClientFixture.Username);
            try
            {
                var (room, im) = ClientFixture.UI(() =>
                {
                    FrmClient client = FrmClient.formClient;
                    // The room tab is made current so the emoji panel opens inside it.
                    client.TabBox.SelectedTab = client.TabBox.TabPages["ChatTab"];
                    // The room box is enabled once the user enters a room rather than observing it.
                    client.TxtRoom.Enabled = true;
                    // The trailing space makes the expected result "hi :smile:" once the shortcode
                    // is appended.
                    client.TxtRoom.Text = "hi ";
                    client.ButtonRoomEmojis.PerformClick();
                    // The Parent check shows that the panel was moved into the current tab, not
                    // merely made visible.
                    Assert.True(client.EmojiPanel.Visible && client.EmojiPanel.Parent == client.TabBox.TabPages["ChatTab"]);
                    ((Button)client.EmojiPanel.Controls["EMOTE1"]).PerformClick();
                    // A second click on the same button hides the panel before the IM case.
                    client.ButtonRoomEmojis.PerformClick();

                    FendaTroIMOperations.CreateInstantMessageTab(group, true, "im");
                    FendaTroEmojiOperations.ToggleEmojiPanel_Click(null, EventArgs.Empty);
                    ((Button)client.EmojiPanel.Controls["EMOTE1"]).PerformClick();
                    return (client.TxtRoom.Text, FendaTroIMOperations.FindInstantMessageChatControl(client.TabBox, group).Text);
                });

                // EMOTE1 inserts ":smile:" into each box: after "hi " in the room box and on its
                // own in the empty IM box.
                Assert.Equal(("hi :smile:", ":smile:"), (room, im));
                // The bare "yak" shortcode is a picture on its own, but stays text inside a word.
                Assert.Equal((true, "kayak"), (FendaTroEmojiOperations.ParseEmoji("yak").StartsWith("<img"), FendaTroEmojiOperations.ParseEmoji("kayak")));
            }
            finally
            {
                ClientFixture.UI(() =>
                {
                    FendaTroIMOperations.CloseInstantMessageTab(group);
                    FrmClient.formClient.TxtRoom.Text = "";
                    // Emptied, the box ends the typing state the text started, as a key-up there does.
                    FendaTroNotificationOperations.DisableTypingStatus_KeyUp(FrmClient.formClient.TxtRoom, new KeyEventArgs(Keys.Back));
                    FrmClient.formClient.TxtRoom.Enabled = false;
                    // The room tab is made current again so later tests start from it.
                    FrmClient.formClient.TabBox.SelectedTab = FrmClient.formClient.TabBox.TabPages["ChatTab"];
                });
            }
        }

        [Fact]
        public void TheTabMenuRenamesAndClosesAnIMTab()
        {
            ClientFixture.SignedIn();
            string tabName = FendaTroIMOperations.CreateInstantMessageGroupName("frank", ClientFixture.Username) + "IMTabPage";
            ClientFixture.UI(() =>
            {
                TabControl tabs = FrmClient.formClient.TabBox;
                FendaTroIMOperations.CreateInstantMessageTab(tabName.Replace("IMTabPage", ""), true, "im");
                RightClick(tabName);
                // Rename opens FrmUserInput modally, so it is started without waiting and answered below.
                FrmClient.formClient.BeginInvoke(new Action(() => Menu("TabRightClick").Items["TabRightClickRename"].PerformClick()));
            });
            // The dialog is modal, so the test polls from outside the UI call until it is visible,
            // then answers it.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmUserInput>().Any(form => form.Visible)), "Rename Tab asked nothing");
            ClientFixture.UI(() =>
            {
                // Single fails if the rename opened no input dialog or more than one.
                FrmUserInput input = Application.OpenForms.OfType<FrmUserInput>().Single();
                input.TxtInput.Text = "Frank at work";
                ((Button)input.AcceptButton).PerformClick();
            });

            // The tab's caption takes the typed name, while its key stays unchanged and is still
            // used to find it.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.TabBox.TabPages[tabName].Text == "Frank at work"));
            // Closed while selected, with the input box focused: another tab is shown, the client stays up.
            ClientFixture.UI(() =>
            {
                FrmClient.formClient.TabBox.SelectedTab = FrmClient.formClient.TabBox.TabPages[tabName];
                FendaTroIMOperations.FindInstantMessageChatControl(FrmClient.formClient.TabBox, tabName.Replace("IMTabPage", "")).Focus();
                Menu("TabRightClick").Items["TabRightClickClose"].PerformClick();
            });
            // Refresh repaints at once, so drawing after the close runs before the checks below.
            ClientFixture.UI(() => FrmClient.formClient.Refresh());
            // Three conditions must hold: the tab is gone, some tab is still selected, and the
            // closed name is no longer reported as selected.
            Assert.Equal((false, true, false), ClientFixture.UI(() => (FrmClient.formClient.TabBox.TabPages.ContainsKey(tabName), FrmClient.formClient.TabBox.SelectedTab != null,
                FendaTroUtilityOperations.IsTabSelected(tabName))));
            // Clicking an item does not close the menu here, so it is closed explicitly.
            ClientFixture.UI(() => Menu("TabRightClick").Close());
        }

        [Fact]
        public void TheTabMenuClosesNeitherTheFixedTabsNorAHookTabNorATabAfterAClickBesideTheTabs()
        {
            ClientFixture.SignedIn();
            // The list holds the two fixed tabs, a hook tab and an ordinary IM tab, and all four
            // must survive.
            string[] names = { "ChatTab", "LogTab", "hook-tabsIMTabPage", "im-tabsIMTabPage" };
            Assert.True(ClientFixture.UI(() =>
            {
                FendaTroIMOperations.CreateInstantMessageTab("hook-tabs", false, "hook");
                FendaTroIMOperations.CreateInstantMessageTab("im-tabs", false, "im");
                // Only the first three tabs get Close straight after their own right-click. The IM
                // tab would close that way, so it is used below for the click beside the tabs.
                foreach (string tabName in names.Take(3))
                {
                    RightClick(tabName);
                    Menu("TabRightClick").Items["TabRightClickClose"].PerformClick();
                    Menu("TabRightClick").Close();
                }
                // A right-click on the IM tab, then one on the empty strip beside the last tab, chooses no tab.
                RightClick("im-tabsIMTabPage");
                Menu("TabRightClick").Close();
                Rectangle last = FrmClient.formClient.TabBox.GetTabRect(FrmClient.formClient.TabBox.TabCount - 1);
                // This point is 20 pixels right of the last header at header height, a place where
                // no tab lies.
                RightClickAt(last.Right + 20, last.Y + 5);
                // The IM tab was right-clicked just before, so this Close would remove it if the
                // click beside the tabs had not cleared the recorded tab.
                Menu("TabRightClick").Items["TabRightClickClose"].PerformClick();
                Menu("TabRightClick").Close();
                bool kept = names.All(FrmClient.formClient.TabBox.TabPages.ContainsKey);
                // The two test tabs are closed before the result is returned, so they go away
                // whether kept is true or false.
                FendaTroIMOperations.CloseInstantMessageTab("hook-tabs");
                FendaTroIMOperations.CloseInstantMessageTab("im-tabs");
                return kept;
            }));
        }

        [Fact]
        public void TheChatPaneMenuClearsThePaneAndTogglesAutoScroll()
        {
            bool autoScroll = Settings.ChatroomAutoScrollMessages;
            ClientFixture.UI(() =>
            {
                ContextMenuStrip menu = FrmClient.formClient.ChatBoxRightClick;
                // The menu is shown over the chat pane so its items act as they would for a user.
                menu.Show(FrmClient.formClient.ChatBox, new Point(5, 5));
                menu.Items["ChatBoxRightClickClear"].PerformClick();
                menu.Items["ChatBoxRightClickScroll"].PerformClick();
                menu.Close();
            });
            Assert.Equal(!autoScroll, Settings.ChatroomAutoScrollMessages);

            // Clicking the item again without showing the menu flips the setting back to its
            // starting value.
            ClientFixture.UI(() => FrmClient.formClient.ChatBoxRightClickScroll.PerformClick());
            Assert.Equal(autoScroll, Settings.ChatroomAutoScrollMessages);
        }

        [Fact]
        public void TheAvatarsMenuHidesAvatarsAndTogglesSmartScaling()
        {
            ClientFixture.SignedIn();
            IMTests.Join("/room/official/help-desk");
            try
            {
                // The button stays disabled for the cooldown after an earlier enter or observe.
                Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.ObservingState.Enabled, 10000));
                ClientFixture.UI(() => FrmClient.formClient.ObservingState.PerformClick());
                // The ?. keeps the condition false, not throwing, until the user is listed in the
                // room.
                Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username)?.Avatar.Visible == true), "the user did not enter the room");

                // The first AvatarShow click hides the user's avatar, and the second shows it
                // again.
                ClientFixture.UI(() => Item("ClientMenuBar", "AvatarShow").PerformClick());
                Assert.False(ClientFixture.UI(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username).Avatar.Visible));
                ClientFixture.UI(() => Item("ClientMenuBar", "AvatarShow").PerformClick());
                Assert.True(ClientFixture.UI(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username).Avatar.Visible));

                using Peer bob = Peer.SignIn("bob");
                bob.Join(RoomTests.Url("/room/official/help-desk"));
                // The test waits for bob's avatar to carry a Tag before it changes any scaling.
                Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob")?.Avatar.Tag != null));
                bool smart = Settings.EnableSmartScaling;
                ClientFixture.UI(() => FrmClient.formClient.AvatarSmartScale.PerformClick());
                // One click flips both the stored setting and the menu item's check mark.
                Assert.Equal((!smart, !smart), (Settings.EnableSmartScaling, ClientFixture.UI(() => FrmClient.formClient.AvatarSmartScale.Checked)));
                ClientFixture.UI(() => FrmClient.formClient.AvatarSmartScale.PerformClick());
                Assert.Equal(smart, Settings.EnableSmartScaling);

                // A picture changed after scaling was used gets its own size with scaling off, and its scaled size with it on.
                foreach ((string path, Size size) in new[] { ("/images/products/roles/staff.png", new Size(16, 16)), ("/images/avatars/default.png", new Size(48, 64)) })
                {
                    bob.Send("vpchat_request_avatar_image_update", new { avatar_path = path });
                    Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob").Avatar.ImageLocation == RoomTests.Url(path)));
                    Size expected = ClientFixture.UI(() =>
                    {
                        Control browser = FrmClient.formClient.WebBrowser;
                        // With smart scaling on, the factor is the smaller of the two ratios of
                        // browser size to default size. For example, a 1200 by 800 browser against
                        // a 800 by 600 default gives min(1.5, 1.333) = 1.333, so 48 by 64 becomes
                        // 64 by 85.
                        double factor = !Settings.EnableSmartScaling ? 1 : Math.Min((double)browser.Width / FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_WIDTH, (double)browser.Height / FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_HEIGHT);
                        return new Size((int)Math.Round(size.Width * factor), (int)Math.Round(size.Height * factor));
                    });
                    Assert.Equal(expected, ClientFixture.UI(() => FendaTroRoomUser.GetRoomUser("bob").Avatar.Size));
                    ClientFixture.UI(() => FrmClient.formClient.AvatarSmartScale.PerformClick());
                }
                Assert.Equal(smart, Settings.EnableSmartScaling);
            }
            finally
            {
                // The test returns to the lobby in finally so later tests start there even after a
                // failure.
                IMTests.Join("/room/official/lobby");
            }
        }

        [Fact]
        public void TheBrowserZoomsByATenthAndTheURLBoxShowsTheRoom()
        {
            ClientFixture.SignedIn();
            IMTests.Join("/room/official/help-desk");
            try
            {
                // The URL box shows the service domain followed by the room path.
                Assert.Equal(FendaTroEnvironmentManager.SERVICE_DOMAIN + "/room/official/help-desk", ClientFixture.UI(() => FrmClient.formClient.TxtBrowserURL.Text));
                double[] zoom = ClientFixture.UI(() =>
                {
                    double before = FrmClient.formClient.WebBrowser.ZoomFactor;
                    Item("ClientMenuBar", "BrowserZoomIn").PerformClick();
                    double zoomedIn = FrmClient.formClient.WebBrowser.ZoomFactor;
                    Item("ClientMenuBar", "BrowserZoomOut").PerformClick();
                    // After one zoom in and two zoom outs, the factor sits one step below where it
                    // started. The zoom in that follows restores it for later tests.
                    Item("ClientMenuBar", "BrowserZoomOut").PerformClick();
                    double zoomedOut = FrmClient.formClient.WebBrowser.ZoomFactor;
                    Item("ClientMenuBar", "BrowserZoomIn").PerformClick();
                    // Refresh and Stop are only pressed here to show they run without throwing.
                    // Nothing is asserted about them.
                    Item("BrowserTools", "BrowserRefresh").PerformClick();
                    Item("BrowserTools", "BrowserStop").PerformClick();
                    return new[] { zoomedIn - before, zoomedOut - before };
                });
                // Comparing to 6 decimal places absorbs floating-point error, since for example
                // 1.1 - 1.0 evaluates to 0.10000000000000009.
                Assert.Equal(0.1, zoom[0], 6);
                Assert.Equal(-0.1, zoom[1], 6);
            }
            finally
            {
                IMTests.Join("/room/official/lobby");
            }
        }
    }
}
