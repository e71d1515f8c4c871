/*
 * Tests room navigation, password-protected rooms, the enter and observe toggle, the room list,
 * avatar dragging, ignoring and locating users, all by driving the client form. `Private` uses
 * reflection to reach non-public handlers and buttons so that key presses and clicks can be
 * replayed. `Go` sends the user to a room through the URL box, and `In`/`InLobby` poll the room
 * list until it shows the user in that room. `Listed` flattens the room list tree into
 * "category:username" strings for assertions. Most tests finish by returning to the lobby, which
 * is where the other tests in this collection expect the user to be.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>
    /// Shares the "client" collection with the profile tests, so xUnit never runs these alongside
    /// them.
    /// </summary>
    [Collection("client")]
    public class RoomTests
    {
        /// <summary>
        /// Every room and image address is the service domain followed by a path such as
        /// "/room/official/lobby".
        /// </summary>
        internal static string Url(string path) => FendaTroEnvironmentManager.SERVICE_DOMAIN + path;

        /// <summary>A private member of the object (or of the static class when owner is a Type): a field's value, or a method called with the arguments.</summary>
        internal static object Private(object owner, string name, params object[] arguments)
        {
            // A `Type` argument selects its static members, so the target becomes null; any other
            // object is used as the instance.
            Type type = owner as Type ?? owner.GetType();
            owner = owner is Type ? null : owner;
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            // A field is looked up first, and a method of that name is invoked only when no field
            // with a non-null value is found; the arguments are used only for the method call.
            return type.GetField(name, flags)?.GetValue(owner) ?? type.GetMethod(name, flags).Invoke(owner, arguments);
        }

        /// <summary>Once the room list shows the user, types the room's address into the URL box and presses Enter.</summary>
        internal static void Go(string path)
        {
            // A join is only sent once the user is listed in the current room.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username) != null));
            // Runs the URL box's own KeyDown handler with Enter, so the join takes the same path
            // as a typed address.
            ClientFixture.UI(() =>
            {
                FrmClient.formClient.TxtBrowserURL.Text = Url(path);
                Private(FrmClient.formClient, "TxtBrowserURL_KeyDown", FrmClient.formClient.TxtBrowserURL, new KeyEventArgs(Keys.Enter));
            });
        }

        /// <summary>Waits until the room list holds the test user in the room at the path.</summary>
        internal static bool In(string path) => ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username)?.ChatroomURL == Url(path));

        /// <summary>
        /// The lobby is the room the tests return to between steps.
        /// </summary>
        internal static bool InLobby() => In("/room/official/lobby");

        /// <summary>The room list as "category:username" entries.</summary>
        internal static string[] Listed() => ClientFixture.UI(() => FrmClient.formClient.LstRoomList.Nodes.Cast<TreeNode>()
            .SelectMany(category => category.Nodes.Cast<TreeNode>().Select(node => category.Name + ":" + node.Name)).ToArray());

        [Fact]
        public void UrlBoxEnterAndNavigateJoinTheRoomAndBackAndForwardMoveBetweenRooms()
        {
            ClientFixture.SignedIn();
            // Joins the help desk by typing its address, which builds the window title and room
            // list checked below.
            Go("/room/official/help-desk");
            Assert.True(In("/room/official/help-desk"), "Enter in the URL box did not join the room");
            // The title shows the room name and its full address inside the brackets.
            Assert.Equal("PeldaNor Chat - [Help Desk: " + Url("/room/official/help-desk") + "]", ClientFixture.UI(() => FrmClient.formClient.Text));
            // Right after a join the user is listed under "Observing", not under the room's own
            // category.
            Assert.Contains("Observing:" + ClientFixture.Username, Listed());
            Assert.True(ClientFixture.UI(() => FrmClient.formClient.LstRoomList.Nodes.ContainsKey("Help Desk")));

            // Back and Forward are private toolbar buttons reached through `Private`; the browser
            // history holds lobby then help desk.
            ClientFixture.UI(() => ((ToolStripButton)Private(FrmClient.formClient, "BrowserBack")).PerformClick());
            Assert.True(InLobby(), "Back did not return to the lobby");
            // The trailing slash is trimmed because the browser may report the lobby with one and
            // the constant has none.
            Assert.Equal(FendaTroEnvironmentManager.SERVICE_LOBBY, ClientFixture.UI(() => FrmClient.formClient.WebBrowser.Source.ToString().TrimEnd('/')));
            ClientFixture.UI(() => ((ToolStripButton)Private(FrmClient.formClient, "BrowserForward")).PerformClick());
            Assert.True(In("/room/official/help-desk"), "Forward did not return to the room");
            Assert.StartsWith("PeldaNor Chat - [Help Desk", ClientFixture.UI(() => FrmClient.formClient.Text));

            ClientFixture.UI(() =>
            {
                // Fills the box and presses the NAVIGATE button instead of Enter, covering the
                // second way to join.
                FrmClient.formClient.TxtBrowserURL.Text = Url("/room/community/night-owls");
                ((ToolStripButton)Private(FrmClient.formClient, "BrowserGO")).PerformClick();
            });
            Assert.True(In("/room/community/night-owls"), "NAVIGATE did not join the room");
            Go("/room/official/lobby");
            Assert.True(InLobby());
        }

        /// <summary>Waits for the password prompt and answers it (OK with the text, or Cancel when null).</summary>
        private static void AnswerPasswordPrompt(string password)
        {
            // The prompt opens after the join attempt, so the test waits for it.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmUserInput>().Any()), "no password prompt");
            ClientFixture.UI(() =>
            {
                FrmUserInput prompt = Application.OpenForms.OfType<FrmUserInput>().First();
                // A null password answers with empty text and Cancel; any other value answers with
                // OK.
                prompt.TxtInput.Text = password ?? "";
                ((Button)prompt.Controls.Find(password == null ? "BtnCancel" : "BtnOK", true)[0]).PerformClick();
            });
        }

        [Fact]
        public void ProtectedRoomLetsTheUserInWithItsPassword()
        {
            ClientFixture.SignedIn();
            Go("/room/community/staff-lounge");
            // The staff lounge asks for a password, and this one lets the user in.
            AnswerPasswordPrompt("loungepass");
            Assert.True(In("/room/community/staff-lounge"), "the room password did not let the user in");
            Go("/room/official/lobby");
            Assert.True(InLobby());
        }

        [Fact]
        public void CancellingThePasswordPromptKeepsTheUserInTheirRoom()
        {
            ClientFixture.SignedIn();
            Go("/room/community/staff-lounge");
            AnswerPasswordPrompt(null);
            // After Cancel the browser goes back to the lobby page and the room list still shows
            // the user there.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.WebBrowser.Source.ToString().TrimEnd('/') == FendaTroEnvironmentManager.SERVICE_LOBBY));
            Assert.True(InLobby());
        }

        [Fact]
        public void EnterButtonTakesTheUserIntoTheRoomAndObserveOrARoomChangeTakesThemOut()
        {
            ClientFixture.SignedIn();
            Go("/room/community/night-owls");
            Assert.True(In("/room/community/night-owls"));
            // A join starts in observing, so the clicks enter, then observe, then enter again;
            // each pass states the observing flag expected after its click.
            foreach (bool observing in new[] { false, true, false })
            {
                // The button is locked for a few seconds after each change.
                Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.ObservingState.Enabled, 10000));
                ClientFixture.UI(() => FrmClient.formClient.ObservingState.PerformClick());
                // In the room the button's tag offers "OBSERVE" and the Room box is enabled; while
                // observing the tag offers "ENTER" and the box is disabled.
                Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username).IsObservingChatroom == observing
                    && (string)FrmClient.formClient.ObservingState.Tag == (observing ? "ENTER" : "OBSERVE") && FrmClient.formClient.TxtRoom.Enabled == !observing));
                // The room list moves the user between "Observing" and the room's own "Night Owls"
                // category.
                Assert.Contains((observing ? "Observing:" : "Night Owls:") + ClientFixture.Username, Listed());
            }
            // Every join starts observing: the button offers ENTER again and the Room box is off.
            Go("/room/official/lobby");
            Assert.True(InLobby());
            // Going back to the lobby must reset the button to ENTER and disable the Room box,
            // even though the last loop pass left the user entered.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.ObservingState.Text == "ENTER" && !FrmClient.formClient.TxtRoom.Enabled, 10000), "the entered state outlived the room change");
        }

        [Fact]
        public void RoomListShowsAnotherUserWhileTheyAreInTheRoom()
        {
            ClientFixture.SignedIn();
            // Disposing bob at the end of the block signs him out, and that must take him off the
            // list.
            using (Peer bob = Peer.SignIn("bob"))
            {
                bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
                // A newly joined peer appears under "Observing".
                Assert.True(ClientFixture.WaitFor(() => Listed().Contains("Observing:bob")));
            }
            Assert.True(ClientFixture.WaitFor(() => !Listed().Contains("Observing:bob")), "bob's leaving did not take him off the list");
        }

        [Fact]
        public void DraggedAvatarPositionReachesTheOtherUser()
        {
            ClientFixture.SignedIn();
            Go("/room/community/artists-corner");
            Assert.True(In("/room/community/artists-corner"));
            using Peer bob = Peer.SignIn("bob");
            bob.Join(Url("/room/community/artists-corner"));
            double[] dropped = ClientFixture.UI(() =>
            {
                PictureBox avatar = FrmClient.formClient.LocalAvatar;
                // Placing the avatar at (0,0) and dragging from (5,5) to (105,55) moves it 100
                // pixels right and 50 down, so both normalized coordinates must end up above zero.
                avatar.Location = new Point(0, 0);
                FendaTroAvatarOperations.LocalAvatar_MouseDown(avatar, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                FendaTroAvatarOperations.LocalAvatar_MouseMove(avatar, new MouseEventArgs(MouseButtons.Left, 0, 105, 55, 0));
                FendaTroAvatarOperations.LocalAvatar_MouseUp(avatar, new MouseEventArgs(MouseButtons.Left, 1, 105, 55, 0));
                FendaTroRoomUser me = FendaTroRoomUser.GetRoomUser(ClientFixture.Username);
                return new[] { me.NormalizedAvatarXCoordinate, me.NormalizedAvatarYCoordinate };
            });

            // Bob must receive a coordinates message naming the test user, carrying the same
            // values that were stored locally.
            JObject seen = bob.WaitFor("vpchat_send_chatroom_avatar_coordinates", p => (string)p["username"] == ClientFixture.Username);
            Assert.NotNull(seen);
            Assert.True(dropped[0] > 0 && dropped[1] > 0);
            // Compared to six decimal places, as the values pass through JSON on their way to bob.
            Assert.Equal(dropped[0], (double)seen["avatar_x_coordinate"], 6);
            Assert.Equal(dropped[1], (double)seen["avatar_y_coordinate"], 6);

            // The position goes out with a decimal point in a locale that writes a comma.
            string request = ClientFixture.UI(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // German formatting writes 12.5 as "12,5", which is what the check below must not
                // see.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // The `finally` block restores the thread's culture even if building the request
                // throws.
                try { return FendaTroSendOperations.SendAvatarChatroomPositionUpdateRequest(12.5, 50); }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            });
            // The request carries a marker that is removed so the rest parses as JSON; its "data"
            // and "vector" fields are Base64 text.
            JToken sent = JObject.Parse(request.Replace("<EOVPCR>", ""))["request"];
            // Decryption turns the payload into the command JSON, whose "parameters" field is
            // itself a JSON string and is parsed again below.
            JObject command = JObject.Parse(FendaTroCryptoOperations.DecryptAndDecompressData(Convert.FromBase64String((string)sent["data"]), Convert.FromBase64String((string)sent["vector"])));
            // The x coordinate must go out as "12.5" with a point, independent of the thread's
            // culture.
            Assert.Equal("12.5", (string)JObject.Parse((string)command["parameters"])["avatar_x_coordinate"]);
            Go("/room/official/lobby");
            Assert.True(InLobby());
        }

        /// <summary>Waits until bob is held once as ignored (or not at all), his list entry has the colour and his avatar the picture to match, at his own picture's size.</summary>
        private static void AssertIgnored(bool ignored, string step) => Assert.True(ClientFixture.WaitFor(() =>
        {
            // The avatar's `Tag` holds bob's own picture: ignored means a different image is
            // shown, at the same size, and the list entry uses the ignore colour from settings.
            PictureBox avatar = FendaTroRoomUser.GetRoomUser("bob").Avatar;
            string color = ignored ? global::FendaTro.Properties.Settings.Default.IgnoreColor : global::FendaTro.Properties.Settings.Default.RemoteClientColor;
            // Counting exact matches makes a duplicate ignore entry fail the check, and the
            // reference comparison tells the own picture from the ignore picture.
            return FendaTroSessionManager.ClientIgnoreList.Count(name => name == "bob") == (ignored ? 1 : 0) && (avatar.Image == avatar.Tag) != ignored && avatar.Size == ((Image)avatar.Tag).Size
                && FrmClient.formClient.LstRoomList.Nodes["Observing"].Nodes["bob"]?.ForeColor == ColorTranslator.FromHtml(color);
        }), step + " did not take effect");

        /// <summary>
        /// Runs the menu's Opening handler first, as showing the menu would, so the choice is made
        /// from the items as the menu would offer them.
        /// </summary>
        private static void AvatarMenu(string choice) => ClientFixture.UI(() =>
        {
            ContextMenuStrip menu = FendaTroRoomUser.GetRoomUser("bob").Avatar.ContextMenuStrip;
            FendaTroAvatarOperations.RemoteRightClickMenu_Opening(menu, new CancelEventArgs());
            FendaTroAvatarOperations.RemoteRightClickMenu_ItemClicked(menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().Single(item => item.Text == choice)));
        });

        [Fact]
        public void AvatarMenuAndSettingsIgnoreAndUnignoreTheOtherUser()
        {
            ClientFixture.SignedIn();
            using Peer bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            // A set `Tag` means bob's own picture has loaded, which is what `AssertIgnored`
            // compares the avatar against.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob")?.Avatar.Tag != null));
            AvatarMenu("Ignore");
            AssertIgnored(true, "Ignore");
            // Bob leaves and comes back while ignored: his new avatar shows the ignore picture too.
            bob.Join(Url("/room/official/help-desk"));
            // Bob leaving makes his room user go away, so his return builds a new avatar.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob") == null), "bob did not leave");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob")?.Avatar.Tag != null));
            // The ignore must stay on a rebuilt avatar, because the ignore list outlives bob's
            // stay in the room.
            AssertIgnored(true, "Coming back while ignored");
            AvatarMenu("Unignore");
            AssertIgnored(false, "Unignore");

            // Settings > Ignores > Ignore User asks for the name; the avatar menu then unignores.
            ClientFixture.UI(() =>
            {
                // Opens settings on the Ignores tab; `SettingsTests.Open` is expected to return
                // the settings form.
                FrmSettings settings = SettingsTests.Open();
                ((TabControl)settings.Controls.Find("SettingsTabBox", true)[0]).SelectedTab = (TabPage)settings.Controls.Find("IgnoreTab", true)[0];
                // Posted, because the button opens a modal prompt and would otherwise block this
                // UI call.
                settings.BeginInvoke(new Action(() => ((Button)settings.Controls.Find("ButtonAddIgnoredUser", true)[0]).PerformClick()));
            });
            // Waits for the prompt to be visible, not just created, before typing into it.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmUserInput>().Any(form => form.Visible)), "Ignore User asked nothing");
            ClientFixture.UI(() =>
            {
                FrmUserInput input = Application.OpenForms.OfType<FrmUserInput>().Single();
                input.TxtInput.Text = "bob";
                ((Button)input.AcceptButton).PerformClick();
            });
            AssertIgnored(true, "Ignore User");
            // The answer a second entry of the name gets changes nothing, so one Unignore is enough. It is routed here:
            // the client's sends can overtake each other, so a real second entry's answer could come after the Unignore.
            string command = JsonConvert.SerializeObject(new { type = "vpchat_send_ignore_state", parameters = new { username = "bob", state = true } });
            // Hands the client, as if from the server, an unencrypted response whose command is
            // compressed and Base64-encoded, so the second ignore answer arrives in a known order.
            ClientFixture.UI(() => FendaTroCommandRouter.RouteCommand(JsonConvert.SerializeObject(new { response = new { sender = "server", encrypted = false, unencrypted_command = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(command)) } })));
            AssertIgnored(true, "Ignore User again");
            // The settings form is closed before the avatar menu is used again.
            ClientFixture.UI(() => Application.OpenForms.OfType<FrmSettings>().Single().Close());
            AvatarMenu("Unignore");
            AssertIgnored(false, "Unignore after Ignore User");
        }

        [Fact]
        public void AnAvatarChangedInTheRoomIsTheOneIgnoreAndUnignoreKeep()
        {
            ClientFixture.SignedIn();
            using Peer bob = Peer.SignIn("bob");
            bob.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob")?.Avatar.Tag != null));
            // Bob asks the service to change his avatar; the wait ends when his avatar shows the
            // new address and its stored own picture has the expected size.
            void Change(string path, Size size)
            {
                bob.Send("vpchat_request_avatar_image_update", new { avatar_path = path });
                Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser("bob").Avatar.ImageLocation == Url(path)
                    && ((Image)FendaTroRoomUser.GetRoomUser("bob").Avatar.Tag).Size == size), "the avatar kept the picture it had before " + path);
            }
            // A 16×16 picture first, then a 48×64 one, so sizes tell the two apart.
            Change("/images/products/roles/staff.png", new Size(16, 16));
            AvatarMenu("Ignore");
            AssertIgnored(true, "Ignore");
            // A change while ignored must replace the stored own picture but keep showing the
            // ignore picture.
            Change("/images/avatars/default.png", new Size(48, 64));
            AssertIgnored(true, "A change while ignored");
            AvatarMenu("Unignore");
            AssertIgnored(false, "Unignore");
            // After unignoring, the shown image is the latest 48×64 picture, not the one that was
            // there when bob was ignored.
            Assert.Equal(new Size(48, 64), ClientFixture.UI(() => FendaTroRoomUser.GetRoomUser("bob").Avatar.Image.Size));
        }

        [Fact]
        public void LocateFindsTheOtherUserAndGoToJoinsTheirRoom()
        {
            ClientFixture.SignedIn();
            using Peer carol = Peer.SignIn("carol");
            // Carol waits in Night Owls, the room that Locate should report.
            carol.Join(Url("/room/community/night-owls"));
            ClientFixture.UI(() =>
            {
                ((ToolStripMenuItem)Private(FrmClient.formClient, "ToolsLocateUser")).PerformClick();
                // Opens Locate from the Tools menu and searches by carol's username.
                FrmLocate.formLocate.Controls.Find("TxtSearch", true)[0].Text = "carol";
                ((Button)FrmLocate.formLocate.Controls.Find("ButtonSearch", true)[0]).PerformClick();
            });
            // The list view is fetched once and then read again until the search result has
            // arrived.
            ListView results = ClientFixture.UI(() => (ListView)FrmLocate.formLocate.Controls.Find("LstResults", true)[0]);
            Assert.True(ClientFixture.WaitFor(() => results.Items.Count == 1), "no result");
            // The result row holds username, room name, room type and room address, in that order.
            Assert.Equal(new[] { "carol", "Night Owls", "Public", Url("/room/community/night-owls") }, ClientFixture.UI(() => results.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()));
            // The status strip reports the number of users found.
            Assert.Equal("Located 1 user", ClientFixture.UI(() => ((StatusStrip)FrmLocate.formLocate.Controls.Find("LocateStatus", true)[0]).Items[0].Text));

            ClientFixture.UI(() =>
            {
                // Go To acts on the selected row, so the row is selected before the button is
                // pressed.
                results.Items[0].Selected = true;
                ((Button)FrmLocate.formLocate.Controls.Find("ButtonGoTo", true)[0]).PerformClick();
                FrmLocate.formLocate.Close();
            });
            // Go To must take the user into carol's room, confirmed through the room list.
            Assert.True(In("/room/community/night-owls"), "Go To did not join the room");
            Go("/room/official/lobby");
            Assert.True(InLobby());
        }
    }
}
