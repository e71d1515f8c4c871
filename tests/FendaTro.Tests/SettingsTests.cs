/*
 * Exercises the User Preferences dialog, FrmSettings, opened the way a user opens it from the
 * Options menu. The tests cover the connection fields and auto-enter option saved by OK, the IM
 * rejection setting as the server enforces it against another peer, custom and preset themes
 * applied to the open main window, and the refusal of a malformed colour code. Values are read
 * from and written to Properties.Settings.Default, which all tests share. The connection test
 * snapshots its four values and restores and saves them in finally. Controls are looked up by name
 * across the whole form, so tests do not depend on how the dialog nests its panels.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    [Collection("client")]
    public class SettingsTests
    {
        private static global::FendaTro.Properties.Settings Settings => global::FendaTro.Properties.Settings.Default;

        /// <summary>Options > User Preferences, as the user opens it (UI thread).</summary>
        internal static FrmSettings Open()
        {
            // Single throws if no FrmSettings is open, or if an earlier test left one open, so
            // tests close the form when they finish with it.
            WindowTests.Item("ClientMenuBar", "OptionsUserPreferences").PerformClick();
            return Application.OpenForms.OfType<FrmSettings>().Single();
        }

        /// <summary>
        /// The lookup searches nested children. Indexing [0] throws if no control has the name, and
        /// the cast throws if that control is of another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>Opens the Themes tab, fills the colour boxes given and presses Apply Custom Theme.</summary>
        private static FrmSettings ApplyCustomTheme(params (string box, string code)[] colours)
        {
            FrmSettings form = Open();
            TabControl tabs = Find<TabControl>(form, "SettingsTabBox");
            // The Themes page is chosen by its caption, and Single fails if the caption is missing
            // or repeated.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == "Themes");
            foreach (var (box, code) in colours) Find<TextBox>(form, box).Text = code;
            // The form is left open after Apply, and callers close it.
            Find<Button>(form, "ButtonApplyTheme").PerformClick();
            return form;
        }

        [Fact]
        public void TheFormShowsTheConnectionAndPreferencesAndSavesThemOnClose()
        {
            string address = Settings.ServerAddress, port = Settings.ServerPort, attempts = Settings.ServerConnectionAttempts;
            bool autoEnter = Settings.AutomaticallyEnterChatroom;
            try
            {
                string shown = ClientFixture.UI(() =>
                {
                    FrmSettings form = Open();
                    string loaded = Find<TextBox>(form, "TxtServerAddress").Text + ":" + Find<TextBox>(form, "TxtServerPort").Text;
                    Find<TextBox>(form, "TxtServerAddress").Text = "chat.example.org";
                    Find<TextBox>(form, "TxtServerPort").Text = "9999";
                    Find<ComboBox>(form, "CmbMaxConnectionRetries").SelectedItem = "7";
                    form.ChkAutoEnter.Checked = !autoEnter;
                    Find<Button>(form, "ButtonOK").PerformClick();
                    return loaded;
                });

                Assert.Equal(address + ":" + port, shown);
                Assert.Equal(("chat.example.org", "9999", "7", !autoEnter), (Settings.ServerAddress, Settings.ServerPort, Settings.ServerConnectionAttempts, Settings.AutomaticallyEnterChatroom));
                Assert.Empty(ClientFixture.UI(() => Application.OpenForms.OfType<FrmSettings>().ToList()));
            }
            finally
            {
                (Settings.ServerAddress, Settings.ServerPort, Settings.ServerConnectionAttempts, Settings.AutomaticallyEnterChatroom) = (address, port, attempts, autoEnter);
                // Saving after the restore persists the original values rather than the test's
                // values.
                Settings.Save();
            }
        }

        [Fact]
        public void RejectingIMsMakesTheServerRefuseThemWithTheReasonUntilUnchecked()
        {
            ClientFixture.SignedIn();
            using var dave = Peer.SignIn("dave");
            // The IM group name is built from both user names the same way the client builds it,
            // so dave's IM lands in a tab keyed by it.
            string group = FendaTroIMOperations.CreateInstantMessageGroupName("dave", ClientFixture.Username);
            FrmSettings form = ClientFixture.UI(Open);
            try
            {
                ClientFixture.UI(() =>
                {
                    form.TxtPMCustomMessage.Text = "Busy, back soon.";
                    form.ChkPMStatus.Checked = true;
                });
                Assert.True(Settings.DisableIM);
                Assert.Equal("Busy, back soon.", Settings.DisableIMStatus);
                // The update and the IM travel on two connections: give the server a moment to apply the first.
                Thread.Sleep(500);
                dave.Send("vpchat_request_instant_message", new { im_group = group, im_message = "hello?" });
                // If dave gets no reply, ?. yields null, the cast gives null and the assertion
                // fails. Otherwise the error text must equal the custom status.
                Assert.Equal("Busy, back soon.", (string)dave.WaitFor("vpchat_reject_request")?["error"]);

                ClientFixture.UI(() => form.ChkPMStatus.Checked = false);
                Thread.Sleep(500);
                dave.Send("vpchat_request_instant_message", new { im_group = group, im_message = "now?" });
                // An IM tab's key is its group name followed by "IMTabPage".
                Assert.True(ClientFixture.WaitFor(() => FrmClient.formClient.TabBox.TabPages.ContainsKey(group + "IMTabPage")), "the IM did not arrive after unchecking");
            }
            finally
            {
                ClientFixture.UI(() =>
                {
                    // Unchecking in finally keeps DisableIM off for later tests even when an
                    // assertion above failed.
                    form.ChkPMStatus.Checked = false;
                    form.Close();
                    FendaTroIMOperations.CloseInstantMessageTab(group);
                });
            }
        }

        [Fact]
        public void CustomThemeAndTheDefaultPresetAreStoredAndRethemeTheOpenForms()
        {
            ClientFixture.UI(() =>
            {
                FrmClient.formClient.SmallLogo.Image = null;
                ApplyCustomTheme(("TxtPrimaryBackColor", "#102030"));
            });
            // A custom theme stores preset index 0 together with its colour code.
            Assert.Equal(("#102030", 0), (Settings.MainFormBackColor, Settings.PresetThemeIndex));
            // "#102030" has red 0x10, green 0x20 and blue 0x30, the values checked here.
            Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30), ClientFixture.UI(() => FrmClient.formClient.BackColor));
            Assert.NotNull(ClientFixture.UI(() => FrmClient.formClient.SmallLogo.Image));

            ClientFixture.UI(() =>
            {
                FrmSettings form = Open();
                ComboBox presets = Find<ComboBox>(form, "ComboPresets");
                presets.SelectedIndex = 1;
                // OnDropDownClosed is protected and is invoked by reflection, doing what closing
                // the list after picking entry 1 would do.
                typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presets, new object[] { System.EventArgs.Empty });
                form.Close();
            });
            // Preset 1 stores its own back colour, its index and the logo name "VPlacesDefault".
            Assert.Equal(("#353c4a", 1, "VPlacesDefault"), (Settings.MainFormBackColor, Settings.PresetThemeIndex, Settings.ThemeLogo));
            Assert.Equal(ColorTranslator.FromHtml("#353c4a"), ClientFixture.UI(() => FrmClient.formClient.BackColor));
        }

        [Fact]
        public void AnInvalidColourCodeIsRefusedAndNothingIsStored()
        {
            string primary = Settings.MainFormBackColor, secondary = Settings.SubFormBackColor;
            ClientFixture.UI(() => ApplyCustomTheme(("TxtPrimaryBackColor", "#000000"), ("TxtSecondaryBackColor", "F9F9F9")).Close());

            Assert.Equal((primary, secondary), (Settings.MainFormBackColor, Settings.SubFormBackColor));
            // The refusal notice names the secondary background, the field at fault.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(form => form.LblMessage.Text.Contains("secondary background"))));
            ClientFixture.UI(() => Application.OpenForms.OfType<FrmMessages>().ToList().ForEach(form => form.Close()));
        }
    }
}
