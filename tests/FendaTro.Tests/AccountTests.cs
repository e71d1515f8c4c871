/*
 * Drives the client's Manage Account form on its UI thread and checks each action twice: by the
 * notice the client shows, and, where it can, by asking the service directly through
 * Screen.Service. Most tests go through Open, which signs in, clears notices and picks the tab;
 * then Submit fills boxes and clicks a button, and Close shuts the form. Unique gives users and
 * rooms random names, so repeated runs against the same service don't meet earlier ones. The
 * update test instead starts a second service with an edited seed and points the client at it by
 * setting a static field through reflection, which a finally block undoes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection one at a time, never in parallel, so these
    /// tests don't drive the one client at the same time as the other client tests.
    /// </summary>
    [Collection("client")]
    public class AccountTests
    {
        /// <summary>
        /// The form is looked up again on every call, so each Control lookup searches whichever
        /// Manage Account form is open at that moment.
        /// </summary>
        private static FrmAccountOptions Options() => Screen.Open<FrmAccountOptions>();

        private static T Control<T>(string name) where T : Control => Screen.Find<T>(Options(), name);

        /// <summary>
        /// The "N" format is 32 hex digits without hyphens, so Unique("t") gives a 7-character name
        /// such as "t" followed by 6 hex digits.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>VPlaces > Manage Account, on the tab (and the Manage Account tab's page) given.</summary>
        private static void Open(string tab, string page = null)
        {
            ClientFixture.SignedIn();
            // Notices left over from earlier steps are closed first, so the Screen.Notice checks
            // that follow see the ones this action raises.
            Screen.CloseNotices();
            ClientFixture.UI(() =>
            {
                // The tab selections run in the same UI call after the menu click, because the tab
                // controls are looked up on the form that click shows.
                Screen.MenuItem("VPlacesManageAccount").PerformClick();
                Control<TabControl>("tabAccountOptions").SelectedTab = Control<TabPage>(tab);
                if (page != null) Control<TabControl>("tabAccountManage").SelectedTab = Control<TabPage>(page);
            });
        }

        /// <summary>Fills the boxes (name, text, ...) and clicks the button.</summary>
        private static void Submit(string button, params string[] boxes) => ClientFixture.UI(() =>
        {
            // The boxes are name/value pairs, so i steps by two. CreateRoom's call sets
            // txtRoomName to the room and txtRoomURL to "". An odd count reads past the end and
            // throws.
            for (int i = 0; i < boxes.Length; i += 2) Control<Control>(boxes[i]).Text = boxes[i + 1];
            Control<Button>(button).PerformClick();
        });

        private static void Close() => ClientFixture.UI(() => Options().Close());

        /// <summary>
        /// Each row becomes [image index, column 1, column 3]. The tests read [0] as the password
        /// flag ("1" with a password, "0" without), [1] as the room name and [2] as its URL.
        /// </summary>
        private static string[][] MyRooms() => ClientFixture.UI(() => Control<ListView>("lstUserRooms").Items.Cast<ListViewItem>()
            .Select(row => new[] { row.ImageIndex.ToString(), row.SubItems[1].Text, row.SubItems[3].Text }).ToArray());

        [Fact]
        public void CreateUsernameAddsTheAccountOnTheService()
        {
            Open("tabUsernames");
            string username = Unique("t");
            Submit("buttonCreateUser", "txtUsername", username);

            Screen.Notice("Request Successful", "was created");
            Assert.Equal(username, (string)Screen.Service("/api/profile/user/" + username)["username"]);
            Close();
        }

        /// <summary>Creates a chatroom of the category (as the list names it) with no URL, returning its name.</summary>
        private static string CreateRoom(string category)
        {
            Open("tabRooms");
            string room = Unique(category + " Room ");
            // The combo box takes the category as the list shows it ("Game"), while the service
            // query below uses its own path segment ("games").
            ClientFixture.UI(() => Control<ComboBox>("cmbRoomCategory").SelectedItem = category);
            Submit("buttonCreateRoom", "txtRoomName", room, "txtRoomURL", "");
            Screen.Notice("Request Successful", "was created");
            return room;
        }

        [Fact]
        public void CreateChatroomListsItInItsCategory()
        {
            string room = CreateRoom("Game");
            Assert.Contains(room, ((JArray)Screen.Service("/api/room/category/games")).Select(entry => (string)entry["room"]));
            Close();
        }

        [Fact]
        public void ChangePasswordChangesItOnTheService()
        {
            Open("tabAccount", "tabManagePassword");
            Submit("buttonUpdatePassword", "txtCurrentPassword", "password1", "txtNewPassword", "password2", "txtConfirmPassword", "password2");
            Screen.Notice("Request Successful", "password was changed");

            // Back to the fixture's password; the old one no longer passes.
            Submit("buttonUpdatePassword", "txtCurrentPassword", "password1", "txtNewPassword", "password1", "txtConfirmPassword", "password1");
            // This attempt fails, so the password is still password2 and the next submit must give
            // password2 as current to restore password1.
            Screen.Notice("Request Failed", "current password is wrong");
            Submit("buttonUpdatePassword", "txtCurrentPassword", "password2", "txtNewPassword", "password1", "txtConfirmPassword", "password1");
            Screen.Notice("Request Successful", "password was changed");
            Close();
        }

        [Fact]
        public void MyChatroomsTakeAndDropAPasswordAndMoveToANewUrl()
        {
            string room = CreateRoom("Community");
            Open("tabAccount", "tabManageChatrooms");
            Assert.True(ClientFixture.WaitFor(() => MyRooms().Any(row => row[1] == room)), "my chatrooms do not list " + room);

            void Act(string tab, string button, params string[] boxes)
            {
                ClientFixture.UI(() =>
                {
                    Control<TabControl>("tabChatroomSettings").SelectedTab = Control<TabPage>(tab);
                    // Single throws if no row, or more than one row, carries the room's name, so
                    // the row must still be in the list.
                    Control<ListView>("lstUserRooms").Items.Cast<ListViewItem>().Single(row => row.SubItems[1].Text == room).Selected = true;
                });
                Submit(button, boxes);
                Screen.Notice("Request Successful", room);
                // The room is checked again after every action, because the list reloads and the
                // next Act selects the room from it.
                Assert.True(ClientFixture.WaitFor(() => MyRooms().Any(row => row[1] == room)), "the list did not reload");
            }
            Act("chatroomAddPasswordTab", "buttonAddChatroomPassword", "txtChatroomPassword", "roompass1", "txtChatroomConfirm", "roompass1");
            Assert.Equal("1", MyRooms().Single(row => row[1] == room)[0]);
            Act("chatroomRemovePasswordTab", "buttonRemoveChatroomPassword");
            Assert.Equal("0", MyRooms().Single(row => row[1] == room)[0]);
            Act("chatroomUpdateURL", "buttonUpdateChatroomURL", "txtChatroomUpdateURL", "www.example.org/" + room.Replace(' ', '-') + "/");
            Assert.Equal("http://example.org/" + room.Replace(' ', '-'), MyRooms().Single(row => row[1] == room)[2]);
            Close();
        }

        [Fact]
        public void CurrencyShowsTheBalanceAndATradeLowersIt()
        {
            Open("tabAccount", "tabManageCoins");
            // The balance is read from the service before the trade, so the label can be checked
            // against it both now and after the trade.
            long balance = (long)Screen.Service("/api/account/currency/balance/")["account_balance"];
            Assert.True(ClientFixture.WaitFor(() => Options().lblCurrency.Text == balance.ToString()), "the balance is not shown");

            Submit("buttonTradeCurrency", "txtCurrencyUsername", "guest", "txtCurrencyAmount", "5");

            Screen.Notice("Request Successful", "You sent 5 to guest");
            // The trade of 5 must lower the shown balance by exactly that, for example from 100 to
            // "95".
            Assert.True(ClientFixture.WaitFor(() => Options().lblCurrency.Text == (balance - 5).ToString()), "the balance did not reload");
            Close();
        }

        [Fact]
        public void CurrencyLinksTheHostCannotOpenShowTheFailureNotice()
        {
            // Mono starts no browser for a web address: the links reach the notice, and the client stays up.
            Open("tabAccount", "tabManageCoins");
            foreach (string link in new[] { "linkLabelPurchase_LinkClicked", "linkCustomerSupport_LinkClicked" })
            {
                // Each link handler is invoked by name through RoomTests.Private, passing null for
                // the last two arguments.
                ClientFixture.UI(() => RoomTests.Private(Options(), link, null, null));
                Screen.Notice("Request Failed", "Failed to open link in the default web browser.");
            }
            Close();
        }

        private static bool UpdateNoticeShown(int milliseconds) => ClientFixture.WaitFor(() =>
            Application.OpenForms.OfType<FrmMessages>().Any(form => form.Controls.Find("LblTitle", true)[0].Text == "Client Update Available"), milliseconds);

        [Fact]
        public void UpdateCheckAnnouncesAndDownloadsOnlyANewerPublishedVersion()
        {
            var settings = global::FendaTro.Properties.Settings.Default;
            settings.ClientUpdateCheck = true;
            Screen.CloseNotices();
            // The fixture's service publishes 1.0, this client's version.
            ClientFixture.UI(() => FendaTroUpdateOperations.CheckForUpdates());
            Assert.False(UpdateNoticeShown(2000));

            // A service whose seed publishes 1.1, with its installer beside the seed file.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // The plain Replace needs the seed to contain exactly "\"client_version\": \"1.0\"".
            // With other spacing nothing changes, the new service also publishes 1.0, and the
            // notice check below fails.
            File.WriteAllText(Path.Combine(folder, "seed.json"), File.ReadAllText(Path.Combine(ClientFixture.Service, "seed.json")).Replace("\"client_version\": \"1.0\"", "\"client_version\": \"1.1\""));
            // Sixteen random bytes, so a matching file on the desktop can only have come from this
            // run's service.
            byte[] installer = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(Path.Combine(folder, "installer.exe"), installer);
            string saved = Path.Combine(Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).FullName, "installer.exe");
            int httpPort = ClientFixture.FreePort();
            // SERVICE_DOMAIN is read as a static field (GetValue(null)), and its value is kept so
            // the finally block can restore the fixture's address.
            FieldInfo domain = typeof(FendaTroEnvironmentManager).GetField("SERVICE_DOMAIN");
            object fixtureDomain = domain.GetValue(null);
            using Process service = ClientFixture.StartService(ClientFixture.FreePort(), httpPort, Path.Combine(folder, "seed.json"));
            try
            {
                domain.SetValue(null, "http://127.0.0.1:" + httpPort);
                ClientFixture.UI(() => FendaTroUpdateOperations.CheckForUpdates());
                Screen.Notice("Client Update Available", "A new version of PeldaNor is available");

                settings.ClientUpdateDownload = true;
                // With ClientUpdateDownload set, the same check also saves the installer, which
                // the loop below compares byte for byte.
                ClientFixture.UI(() => FendaTroUpdateOperations.CheckForUpdates());
                Screen.Notice("Client Update Available", "placed on your desktop");
                Assert.True(ClientFixture.WaitFor(() =>
                {
                    // The download may still hold the file open.
                    try { return File.ReadAllBytes(saved).SequenceEqual(installer); } catch (IOException) { return false; }
                }), "the installer was not saved");

                // A download that fails is not announced as placed on the desktop.
                File.Delete(Path.Combine(folder, "installer.exe"));
                // With installer.exe gone from the service's folder, this check's download cannot
                // succeed, and no update notice may appear within 3 seconds.
                ClientFixture.UI(() => FendaTroUpdateOperations.CheckForUpdates());
                Assert.False(UpdateNoticeShown(3000), "a failed download was announced");
            }
            finally
            {
                // The address and the download setting go back even when an assertion fails, so
                // later client tests talk to the fixture's service again.
                domain.SetValue(null, fixtureDomain);
                settings.ClientUpdateDownload = false;
                service.Kill();
            }
        }
    }
}
