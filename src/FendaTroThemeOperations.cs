/*
 * Applies the user's color settings to every open form. It walks each control tree and colors
 * controls by type, skipping controls whose names are listed as exceptions. ApplyClientTheme is
 * the entry point: it colors the avatar tooltip, themes and repaints each open form through
 * ThemeControls, then sets the logo. ValidateColorCode checks hex color strings, and
 * DefaultThemePreset returns the default settings as name and value pairs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FendaTro
{
    internal class FendaTroThemeOperations
    {

        /// <summary>
        /// Names are compared exactly and case-sensitively. A listed control is left uncolored, and
        /// since recursion happens only for unlisted controls, so is everything inside it.
        /// </summary>
        private static readonly List<string> controlExceptions = new List<string>
        {
            "BrowserTools",
            "EmojiPanel",
            "ButtonPanel",
            "TxtPrimaryBackColor",
            "TxtSecondaryBackColor",
            "TxtRoomListBackColor",
            "TxtChatWindowBackColor",
            "TxtBannerBackColor",
            "TxtOtherListBackColor",
            "TxtButtonBackColor",
            "TxtInputBackColor",
            "TxtToolTipBackColor",
            "TxtChatForeColor",
            "TxtBannerForeColor",
            "TxtBannerNameForeColor",
            "TxtChatJoinForeColor",
            "TxtRoomListForeColor",
            "TxtOtherListForeColor",
            "TxtButtonForeColor",
            "TxtInputForeColor",
            "TxtToolTipForeColor",
            "TxtChatLinksForeColor",
            "TxtChatHoverForeColor",
            "TxtChatPingForeColor",
            "TxtLabelForeColor",
            "TxtLabelLinksForeColor",
            "TxtLocalUserForeColor",
            "TxtRemoteUserForeColor",
            "TxtIgnoredUserForeColor",
            "TxtPremiumUserForeColor",
            "TxtServerForeColor",
            "TxtLogForeColor",
            "TxtSpecialForeColor",
            "TxtHighlightForeColor",
            "TxtHookForeColor",
            "TxtBannerBorder"
        };

        public static bool ValidateColorCode(string input)
        {
            // Null, empty or whitespace input is rejected before the regex runs.
            if (string.IsNullOrWhiteSpace(input))
            {
                return false;
            }

            // Input is trimmed, then must be # followed by exactly 3 or 6 hex digits: " #fff " and
            // "#A1B2C3" pass, while "#abcd" and "fff" fail.
            string validate = input.Trim();
            var match = System.Text.RegularExpressions.Regex.Match(validate, @"^#(?:[0-9a-fA-F]{3}){1,2}$");
            if (!string.IsNullOrWhiteSpace(validate) && match.Success != false)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void ThemeControls(Control parent)
        {
            // Each call handles the direct children of parent and recurses into containers, so one
            // call themes a whole form depth-first.
            foreach (Control control in parent.Controls)
            {
                var isNameMatch = controlExceptions.Any(s => s == control.Name);

                if (isNameMatch == false)
                {
                    // Form colors apply only when parent is a form, that is, on the top-level
                    // call: the main form, matched by name, gets MainFormBackColor, and any other
                    // form gets SubFormBackColor. They are set inside the loop, so a form whose
                    // direct children are all listed exceptions keeps its color.
                    if (parent as Form != null)
                    {
                        if ((parent as Form).Name == "FrmClient")
                        {
                            (parent as Form).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.MainFormBackColor);
                        }
                    }

                    if ((parent as Form) != null && (parent as Form).Name != "FrmClient")
                    {
                        (parent as Form).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.SubFormBackColor);
                    }

                    // Chat browsers are reset through SetupChatWindow with false rather than
                    // colored directly.
                    if ((control as WebBrowser) != null)
                    {
                        FendaTroChatOperations.SetupChatWindow(control as WebBrowser, false);
                    }

                    // Text boxes, tree views, list views and buttons each take their own back and
                    // fore color pair from settings.
                    if ((control as TextBox) != null)
                    {
                        (control as TextBox).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.TextBoxBackColor);
                        (control as TextBox).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.TextBoxForeColor);
                    }

                    if ((control as TreeView) != null)
                    {
                        (control as TreeView).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.RoomListBackColor);
                        (control as TreeView).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.RoomListForeColor);
                    }

                    if ((control as ListView) != null)
                    {
                        (control as ListView).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ListViewBackColor);
                        (control as ListView).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ListViewForeColor);
                    }

                    if ((control as Button) != null)
                    {
                        (control as Button).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ButtonBackColor);
                        (control as Button).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ButtonForeColor);
                    }

                    // LinkLabel derives from Label, so a link label passes both checks: ForeColor
                    // is set twice to the same value, and LinkColor once.
                    if ((control as Label) != null)
                    {
                        (control as Label).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.LabelsForeColor);
                    }

                    if ((control as LinkLabel) != null)
                    {
                        (control as LinkLabel).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.LabelsForeColor);
                        (control as LinkLabel).LinkColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.LinkLabelLinkColor);
                    }

                    // Combo boxes share the text box colors.
                    if ((control as ComboBox) != null)
                    {
                        (control as ComboBox).BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.TextBoxBackColor);
                        (control as ComboBox).ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.TextBoxForeColor);
                    }

                    // The children of any unlisted container, whatever its type, are visited next.
                    if (control.HasChildren)
                    {
                        ThemeControls(control);
                    }
                }
            }
        }

        public static void ThemeClientLogo()
        {
            // Only this one logo setting changes the image; other values leave the current logo.
            if (global::FendaTro.Properties.Settings.Default.ThemeLogo == "VPlacesDefault")
            {
                FendaTroUtilityOperations.UpdateLogoImage(global::FendaTro.Properties.Resources.VPlacesDefault2);
            }
        }

        public static void ApplyClientTheme()
        {
            // ToolTip is a component rather than a control in any form's tree, so it is colored
            // here directly.
            if (FrmClient.formClient.AvatarToolTip != null)
            {
                FrmClient.formClient.AvatarToolTip.BackColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ChatroomToolTipBackColor);
                FrmClient.formClient.AvatarToolTip.ForeColor = System.Drawing.ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.ChatroomToolTipForeColor);
            }

            foreach (Form form in Application.OpenForms)
            {
                ThemeControls(form);
                // Refresh repaints the form and its children at once so the new colors show.
                form.Refresh();
            }

            // The logo is set last, after every form has been repainted.
            ThemeClientLogo();
        }

        public static KeyValuePair<string, string>[] DefaultThemePreset()
        {
            // Keys are settings names, several of them read above, such as MainFormBackColor and
            // TextBoxForeColor. Every color value is a six-digit hex code that ValidateColorCode
            // accepts; the first pair is a preset index rather than a color.
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("PresetThemeIndex", "1"),
                new KeyValuePair<string, string>("MainFormBackColor", "#353c4a"),
                new KeyValuePair<string, string>("SubFormBackColor", "#F9F9F9"),
                new KeyValuePair<string, string>("RoomListBackColor", "#20242d"),
                new KeyValuePair<string, string>("ChatWindowBackColor", "#20242D"),
                new KeyValuePair<string, string>("ChatroomBannerBackColor", "#606060"),
                new KeyValuePair<string, string>("ListViewBackColor", "#20242d"),
                new KeyValuePair<string, string>("ButtonBackColor", "#20242D"),
                new KeyValuePair<string, string>("TextBoxBackColor", "#20242D"),
                new KeyValuePair<string, string>("ChatroomToolTipBackColor", "#606060"),
                new KeyValuePair<string, string>("ChatWindowForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ChatroomBannerForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ChatroomBannerRoomNameForeColor", "#EBCB8B"),
                new KeyValuePair<string, string>("ChatMessageRoomNotificationColor", "#A3BE8C"),
                new KeyValuePair<string, string>("RoomListForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ListViewForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ButtonForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("TextBoxForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ChatroomToolTipForeColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ChatMessageLinkColor", "#81A1C1"),
                new KeyValuePair<string, string>("ChatMessageLinkHoverColor", "#E5E9F0"),
                new KeyValuePair<string, string>("ChatPingForeColor", "#81A1C1"),
                new KeyValuePair<string, string>("LabelsForeColor", "#2E3440"),
                new KeyValuePair<string, string>("LinkLabelLinkColor", "#81A1C1"),
                new KeyValuePair<string, string>("LocalClientColor", "#5E81AC"),
                new KeyValuePair<string, string>("RemoteClientColor", "#E5E9F0"),
                new KeyValuePair<string, string>("IgnoreColor", "#BF616A"),
                new KeyValuePair<string, string>("PremiumColor", "#D08770"),
                new KeyValuePair<string, string>("ServerColor", "#A3BE8C"),
                new KeyValuePair<string, string>("LogColor", "#A3BE8C"),
                new KeyValuePair<string, string>("SpecialColor", "#A3BE8C"),
                new KeyValuePair<string, string>("HighlightColor", "#2E3440"),
                new KeyValuePair<string, string>("HookColor", "#5E81AC"),
                new KeyValuePair<string, string>("ChatroomBannerBorderColor", "#2E3440")
            };
        }
    }
}
