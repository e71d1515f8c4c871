/*
 * Drives the running client's profile and avatar features through its own controls and handlers,
 * then checks what the web service stored. `Screen` holds the shared helpers: finding controls by
 * name, walking the main menu tree, blocking GETs on the service with the session's bearer token,
 * answering modal file dialogs and checking notices. Each `ProfileTests` test first calls
 * `ClientFixture.SignedIn`. It then acts on controls inside `ClientFixture.UI`, or posts with
 * `BeginInvoke` when a modal dialog will open, and polls with `ClientFixture.WaitFor`. Tests that
 * need a second user sign in a `Peer`, which is disposed when the test ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>What the profile, directory and account tests share: controls by name, the service's view, dialogs and notices.</summary>
    internal static class Screen
    {
        /// <summary>
        /// Searches the whole control tree below root; `Single` throws when no control or more than
        /// one control has the name, and the cast throws when the control is not a `T`.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>A main menu item by name (Mono's Items.Find does not search the drop-downs).</summary>
        public static ToolStripItem MenuItem(string name) => MenuItems(Find<MenuStrip>(FrmClient.formClient, "ClientMenuBar").Items).Single(item => item.Name == name);

        /// <summary>
        /// Flattens the menu depth-first: each item comes before the items of its own drop-down,
        /// and an item without a drop-down yields only itself, so a menu holding one item with one
        /// child gives the menu, the item, then the child.
        /// </summary>
        private static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripDropDownItem menu ? MenuItems(menu.DropDownItems) : new ToolStripItem[0]));

        /// <summary>
        /// Returns null when no form of type `T` is open, which the tests poll for, and throws when
        /// more than one is open.
        /// </summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().SingleOrDefault();

        /// <summary>A GET on the web service as the signed-in user, returning its "response".</summary>
        public static JToken Service(string path)
        {
            // Blocks on `.Result`, so it must not run on the UI thread if the client needs that
            // thread to answer; the token is read at call time, so the client has to be signed in.
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FendaTroSessionManager.ClientToken);
            // `JObject.Parse` throws unless the body is a JSON object; a body without a "response"
            // key gives null rather than an exception.
            return JObject.Parse(http.GetStringAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + path).Result)["response"];
        }

        public static Bitmap Image(string path)
        {
            using var http = new HttpClient();
            // Fetches the raw bytes at a service-relative path and builds a `Bitmap` from them, so
            // pixels can be compared with what was uploaded.
            return new Bitmap(new MemoryStream(http.GetByteArrayAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + path).Result));
        }

        /// <summary>Answers the open modal file dialog with the given title: types the path and presses Open or Save.</summary>
        public static void AnswerFileDialog(string title, string path)
        {
            // Waits for a form with exactly this title, because the dialog is opened by a posted
            // action and appears some time after the caller returns.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.Cast<Form>().Any(form => form.Text == title)), "no dialog " + title);
            ClientFixture.UI(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().Single(form => form.Text == title);
                // The exact-type check leaves out subclasses of `ComboBox`, and the style check
                // leaves out fixed lists; exactly one box must remain, and it takes the typed
                // path.
                dialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                // Accepting either caption lets one helper answer both open and save dialogs.
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            });
        }

        /// <summary>Asserts that a notice (FrmMessages) with the title and words in its text opens, then closes every notice.</summary>
        public static void Notice(string title, string text)
        {
            // The result is kept instead of asserted here, so the notices can still be listed and
            // closed when the wait fails.
            bool shown = ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>()
                .Any(form => form.Controls.Find("LblTitle", true)[0].Text == title && form.LblMessage.Text.Contains(text)));
            // A snapshot of every open notice as "title: message", used only in the failure text.
            string[] notices = ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().Select(form => form.Controls.Find("LblTitle", true)[0].Text + ": " + form.LblMessage.Text).ToArray());
            // Closing before the assert means a failing check does not leave notices open for the
            // next test.
            CloseNotices();
            Assert.True(shown, $"no notice {title}: ...{text}... among [{string.Join(" | ", notices)}]");
        }

        /// <summary>
        /// `ToList` copies the forms first, since closing one removes it from
        /// `Application.OpenForms` while that list would still be enumerated.
        /// </summary>
        public static void CloseNotices() => ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().ToList().ForEach(form => form.Close()));
    }

    /// <summary>
    /// Tests in the "client" collection share one fixture and xUnit runs them one after another, so
    /// they never drive the single client form at the same time.
    /// </summary>
    [Collection("client")]
    public class ProfileTests
    {
        /// <summary>
        /// Read on the UI thread; the tests treat a change of this URL as the sign that the room
        /// shows a new avatar.
        /// </summary>
        private static string LocalAvatar() => ClientFixture.UI(() => FrmClient.formClient.LocalAvatar.ImageLocation);

        /// <summary>Picks the file in Avatars > Change Avatar's dialog and waits until the room shows the uploaded avatar.</summary>
        private static string ChangeAvatar(string file)
        {
            // The avatar menu is only used once the user is in the room list, so the upload has a
            // room avatar to update.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(ClientFixture.Username) != null), "not in the room yet");
            string before = LocalAvatar();
            // Posted rather than run, so that `AnswerFileDialog` can answer the modal dialog while
            // the click is still blocking the UI thread.
            FrmClient.formClient.BeginInvoke(new Action(() => Screen.MenuItem("AvatarChange").PerformClick()));
            Screen.AnswerFileDialog("Choose an avatar", file);
            // The earlier location is the baseline; any other value counts as the uploaded avatar
            // having come back.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.LocalAvatar.ImageLocation != before), "the room still shows " + before);
            return LocalAvatar();
        }

        /// <summary>
        /// Builds a 40×40 PNG under a fresh temp name: red in columns 0–19 and blue in columns
        /// 20–39, so a horizontal mirror is visible at the two edges.
        /// </summary>
        private static string TwoColourImage()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using var image = new Bitmap(40, 40);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 20, 40);
                g.FillRectangle(Brushes.Blue, 20, 0, 20, 40);
            }
            image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        /// <summary>Clicks the item of another user's avatar menu, once their avatar is in the room.</summary>
        private static void RemoteAvatarMenu(string username, string item)
        {
            // Waits for the peer's avatar control, since its context menu is the one used below.
            Assert.True(ClientFixture.WaitFor(() => FendaTroRoomUser.GetRoomUser(username)?.Avatar != null), username + " has no avatar here");
            // Posted rather than run, as an item may open a modal dialog.
            FrmClient.formClient.BeginInvoke(new Action(() =>
            {
                ContextMenuStrip menu = FendaTroRoomUser.GetRoomUser(username).Avatar.ContextMenuStrip;
                // Calls the menu's click handler directly with the item whose text matches
                // exactly; `Single` throws when no item, or more than one, has that text.
                FendaTroAvatarOperations.RemoteRightClickMenu_ItemClicked(menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().Single(entry => entry.Text == item)));
            }));
        }

        [Fact]
        public void ViewProfileOnAnotherUsersAvatarOpensTheirProfile()
        {
            ClientFixture.SignedIn();
            // The peer stays signed in only for the `using` block, so the avatar exists only while
            // the assertions run.
            using (Peer staff = Peer.SignIn("staff", "staffpass"))
            {
                staff.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
                RemoteAvatarMenu("staff", "View Profile");
                Assert.True(ClientFixture.WaitFor(() => Screen.Open<FrmProfile>() != null), "no profile opened");
                // The expected values are the staff account's profile on the service, read back
                // from the four text boxes in this order.
                Assert.Equal(new[] { "staff", "Staff", "Server room", "Looks after the local chat service." }, ClientFixture.UI(() =>
                    new[] { "TxtUsername", "TxtName", "TxtLocation", "TxtBiography" }.Select(box => Screen.Find<TextBox>(Screen.Open<FrmProfile>(), box).Text).ToArray()));
                // Closes the profile through its own button so later tests do not find a leftover
                // `FrmProfile`.
                ClientFixture.UI(() => Screen.Find<Button>(Screen.Open<FrmProfile>(), "ButtonCloseProfile").PerformClick());
            }
        }

        [Fact]
        public void EditIdentitySavesTheOwnProfileOnTheService()
        {
            ClientFixture.SignedIn();
            // Runs the Edit item of the local avatar's menu, which opens the user's own identity
            // form.
            ClientFixture.UI(() => FrmClient.formClient.LocalAvatarRightClick.Items["LocalAvatarRightClickEdit"].PerformClick());
            Assert.True(ClientFixture.WaitFor(() => Screen.Open<FrmIdentity>() != null), "no identity form opened");
            Assert.Equal(ClientFixture.Username, ClientFixture.UI(() => Screen.Find<TextBox>(Screen.Open<FrmIdentity>(), "TxtUsername").Text));
            // A name with six random hex digits cannot match a value left over from an earlier
            // run, so the service check proves this save happened.
            string name = "Tess " + Guid.NewGuid().ToString("N").Substring(0, 6);
            ClientFixture.UI(() =>
            {
                FrmIdentity form = Screen.Open<FrmIdentity>();
                Screen.Find<TextBox>(form, "TxtName").Text = name;
                Screen.Find<TextBox>(form, "TxtLocation").Text = "Test bench";
                Screen.Find<TextBox>(form, "TxtBiography").Text = "Writes tests & reads them.";
                Screen.Find<Button>(form, "ButtonSaveProfile").PerformClick();
            });

            // The form closing is taken as the sign that the save went through before the service
            // is queried.
            Assert.True(ClientFixture.WaitFor(() => Screen.Open<FrmIdentity>() == null), "the identity form stayed open");
            JToken profile = Screen.Service("/api/profile/user/" + ClientFixture.Username);
            Assert.Equal(new[] { name, "Test bench", "Writes tests & reads them." }, new[] { (string)profile["name"], (string)profile["location"], (string)profile["biography"] });
        }

        [Fact]
        public void ChangeAvatarUploadsTheChosenImageAndTheRoomShowsIt()
        {
            ClientFixture.SignedIn();
            // Uploads a fresh image and returns the location the room now shows.
            string shown = ChangeAvatar(TwoColourImage());

            string avatar = (string)Screen.Service("/api/profile/user/" + ClientFixture.Username)["avatar"];
            Assert.StartsWith("/images/avatars/", avatar);
            // The room loads the avatar from the service domain joined to the stored path, so both
            // must name the same upload.
            Assert.Equal(FendaTroEnvironmentManager.SERVICE_DOMAIN + avatar, shown);
        }

        [Fact]
        public void FlipHorizontallyUploadsTheMirroredAvatar()
        {
            ClientFixture.SignedIn();
            // Starts from a known upload, so both the location baseline and the expected colours
            // are fixed.
            string before = ChangeAvatar(TwoColourImage());

            ClientFixture.UI(() => FrmClient.formClient.LocalAvatarRightClick.Items["LocalAvatarRightClickFlipHorizontal"].PerformClick());

            // A new location means the client uploaded a flipped copy and the room picked it up.
            Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.LocalAvatar.ImageLocation != before), "no flipped avatar came back");
            using Bitmap flipped = Screen.Image((string)Screen.Service("/api/profile/user/" + ClientFixture.Username)["avatar"]);
            // Mirroring moves column 39, which is blue, to column 0, and column 0, which is red,
            // to column 39; row 20 lies inside both halves.
            Assert.Equal(Color.Blue.ToArgb(), flipped.GetPixel(0, 20).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), flipped.GetPixel(39, 20).ToArgb());
        }
    
        [Fact]
        public void SaveAvatarWritesAnotherUsersAvatarAsPng()
        {
            ClientFixture.SignedIn();
            // A fresh temp path, so `File.Exists` below can only be satisfied by this save.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Peer guest = Peer.SignIn("guest", "guestpass"))
            {
                guest.Join(FendaTroEnvironmentManager.SERVICE_LOBBY);
                RemoteAvatarMenu("guest", "Save Avatar");
                // The save dialog opened from another user's avatar carries the same title as the
                // change dialog.
                Screen.AnswerFileDialog("Choose an avatar", file);

                Assert.True(ClientFixture.WaitFor(() => File.Exists(file)), "nothing saved");
                using var saved = new Bitmap(file);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, saved.RawFormat);
                // The written file must keep the size of the guest's avatar image as shown in the
                // room.
                Assert.Equal(ClientFixture.UI(() => FendaTroRoomUser.GetRoomUser("guest").Avatar.Image.Size), saved.Size);
            }
        }
    }
}
