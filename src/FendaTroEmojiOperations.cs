/*
 * Turns chat text into HTML with inline emoji images and lets emoji buttons insert shortcodes into
 * whichever message box is in use. ParseEmoji runs every map entry as a case-insensitive regular
 * expression over the message, and each pass works on the previous pass's output.
 * EmojiButton_Click reads the shortcode from the clicked button's Tag and routes it through
 * AppendEmoji to the room, global or instant-message box, depending on the selected tab.
 * ToggleEmojiPanel_Click moves one shared emoji panel into the selected tab page before showing
 * it. All handlers reach their controls through the static FrmClient.formClient instance.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FendaTro
{
    class FendaTroEmojiOperations
    {
        /// <summary>
        /// Maps each shortcode to an img tag with the PNG resource embedded as a base64 data URI,
        /// so the rendered message needs no external image files. Every image is encoded once, when
        /// the class is first touched, so a missing resource fails at type initialization rather
        /// than per message. Keys are used as regular expressions by ParseEmoji, so any key
        /// containing regex metacharacters would match more than its literal text. The bare "yak"
        /// key has no colons: it replaces that word standing alone, never inside other words or
        /// the base64 of an image already put in, with the same image as ":poo:" and ":yak:".
        /// Entries are applied in dictionary enumeration order, which for a list built only by
        /// adds follows insertion order; a key that is a substring of a later one would be
        /// replaced first and break the longer match.
        /// </summary>
        private static readonly Dictionary<string, string> emojiMap = new Dictionary<string, string> 
        {
            { ":smile:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._1)+"'>" },
            { ":flippedsmile:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64," + FendaTroAvatarOperations.ImageToBase64(Properties.Resources._2) + "'>" },
            { ":cool:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._3)+"'>" },
            { ":smirk:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._4)+"'>" },
            { ":tonguesquint:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._5)+"'>" },
            { ":rofl:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._6)+"'>" },
            { ":tears:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._7)+"'>" },
            { ":hugs:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._8)+"'>" },
            { ":neutral:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._9)+"'>" },
            { ":goofy:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._10)+"'>" },
            { ":squint:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._11)+"'>" },
            { ":devilx:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._12)+"'>" },
            { ":sad:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._13)+"'>" },
            { ":starlaugh:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._14)+"'>" },
            { ":sweatylaugh:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._15)+"'>" },
            { ":mad:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._16)+"'>" },
            { ":devildollars:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._17)+"'>" },
            { ":smilingangel:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._18)+"'>" },
            { ":wink:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._19)+"'>" },
            { ":shocked:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._20)+"'>" },
            { ":tongue:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._21)+"'>" },
            { ":lol:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._22)+"'>" },
            { ":sick:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._23)+"'>" },
            { ":love:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._24)+"'>" },
            { ":unsure:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._25)+"'>" },
            { ":what:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._26)+"'>" },
            { ":inlove:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._27)+"'>" },
            { ":laughing:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._28)+"'>" },
            { ":poo:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._29)+"'>" },
            { ":yak:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._29)+"'>" },
            { @"(?<![\w+/=])yak(?![\w+/=])", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._29)+"'>" },
            { ":cold:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._30)+"'>" },
            { ":bigsmile:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._31)+"'>" },
            { ":kissy:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._32)+"'>" },
            { ":zipit:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._33)+"'>" },
            { ":noevil:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._34)+"'>" },
            { ":masked:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._35)+"'>" },
            { ":covermouth:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._36)+"'>" },
            { ":melt:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._37)+"'>" },
            { ":hot:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._38)+"'>" },
            { ":mindblown:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._39)+"'>" },
            { ":fever:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._40)+"'>" },
            { ":shh:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._41)+"'>" },
            { ":grr:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._42)+"'>" },
            { ":clown:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._43)+"'>" },
            { ":incognito:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._44)+"'>" },
            { ":brr:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._45)+"'>" },
            { ":kittyshocked:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._46)+"'>" },
            { ":kittysad:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._47)+"'>" },
            { ":kittysmile:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._48)+"'>" },
            { ":kittyhappy:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._49)+"'>" },
            { ":kittylove:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._50)+"'>" },
            { ":wut:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._51)+"'>" },
            { ":orly:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._52)+"'>" },
            { ":scientist:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._53)+"'>" },
            { ":flex:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._54)+"'>" },
            { ":ninja:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._55)+"'>" },
            { ":gift:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._56)+"'>" },
            { ":taco:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._57)+"'>" },
            { ":bdaycake:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._58)+"'>" },
            { ":beer:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._59)+"'>" },
            { ":cherry:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._60)+"'>" },
            { ":burger:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._61)+"'>" },
            { ":pizza:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._62)+"'>" },
            { ":coffee:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._63)+"'>" },
            { ":creeping:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._64)+"'>" },
            { ":football:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._65)+"'>" },
            { ":gamepad:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._66)+"'>" },
            { ":fancynote:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._67)+"'>" },
            { ":bunny:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._68)+"'>" },
            { ":frog:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._69)+"'>" },
            { ":ladybug:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._70)+"'>" },
            { ":tiger:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._71)+"'>" },
            { ":panda:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._72)+"'>" },
            { ":moon:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._73)+"'>" },
            { ":rainbow:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._74)+"'>" },
            { ":sun:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._75)+"'>" },
            { ":clover:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._76)+"'>" },
            { ":100:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._77)+"'>" },
            { ":bigheart:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._78)+"'>" },
            { ":exclaim:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._79)+"'>" },
            { ":wtf:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._80)+"'>" },
            { ":bomb:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._81)+"'>" },
            { ":8bit:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._82)+"'>" },
            { ":rockon:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._83)+"'>" },
            { ":truelove:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._84)+"'>" },
            { ":prayer:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._85)+"'>" },
            { ":ufo:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._86)+"'>" },
            { ":sleeping:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._87)+"'>" },
            { ":music:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._88)+"'>" },
            { ":mushroom:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._89)+"'>" },
            { ":shades:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._90)+"'>" },
            { ":orbyupset:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._91)+"'>" },
            { ":orbylove:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._92)+"'>" },
            { ":orbymad:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._93)+"'>" },
            { ":orbyexcited:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._94)+"'>" },
            { ":orbysmile:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._95)+"'>" },
            { ":orbyscared:", "<img style='vertical-align:middle;' " + "src='data:image/png;base64,"+FendaTroAvatarOperations.ImageToBase64(Properties.Resources._96)+"'>" }
        };

        /// <summary>
        /// Returns the message with every shortcode replaced by its img tag. Text that matches no
        /// key passes through unchanged, so an empty string comes back empty. A null message makes
        /// the first Regex.Replace call throw ArgumentNullException.
        /// </summary>
        public static string ParseEmoji(string message)
        {
            // The map has 98 entries, so each call makes 98 full replacement passes over the
            // message. The cost grows with message length and with every image already inserted,
            // since later passes scan that data too.
            foreach (var x in emojiMap)
            {
                // Because IgnoreCase is set, ':SMILE:' and ':Smile:' both become the ':smile:'
                // image, and 'Yak' matches the bare-word pattern. Colon-wrapped keys cannot match
                // inside image data inserted earlier, since base64 has no colon. For example, 'hi
                // :cool: :cool:' becomes 'hi ' followed by two copies of the same img tag in a
                // single pass.
                message = Regex.Replace(message,
                    x.Key,
                    x.Value,
                    RegexOptions.IgnoreCase);
            }

            return message;
        }

        /// <summary>
        /// Inserts text only into an enabled TextBox. A disabled box, any other control type or
        /// null is ignored without error, because the pattern match fails. AppendText puts the text
        /// at the end of the box wherever the caret was, then moves the caret there and scrolls to
        /// it.
        /// </summary>
        public static void AppendEmoji(string emoji, Control textbox)
        {
            if (textbox is TextBox textBoxControl && textBoxControl.Enabled)
            {
                textBoxControl.AppendText(emoji);
            }
        }

        /// <summary>
        /// Expects sender to be a Button whose Tag is the shortcode string, and ignores anything
        /// else. TxtRoom and TxtGlobal must both be TextBoxes before any branch runs, including the
        /// instant-message branch, which uses neither of them.
        /// </summary>
        public static void EmojiButton_Click(object sender, EventArgs e)
        {
            Control chatMessageBox = FrmClient.formClient.TxtRoom;
            Control globalMessageBox = FrmClient.formClient.TxtGlobal;

            if (sender is Button buttonControl && buttonControl.Tag is string emoji)
            {
                if (chatMessageBox is TextBox chatControl && globalMessageBox is TextBox globalControl)
                {
                    // The room tab is tested before the global tab, so the room box wins if both
                    // checks succeed. When neither succeeds, the else branch treats the click as
                    // coming from an instant-message tab.
                    if (FendaTroUtilityOperations.IsTabSelected("ChatTab"))
                    {
                        AppendEmoji(emoji, chatControl);
                    }
                    else if (FendaTroUtilityOperations.IsTabSelected("GlobalTab"))
                    {
                        AppendEmoji(emoji, globalControl);
                    }
                    else
                    {
                        // Find an IM chat control
                        string tabName = buttonControl.Parent.Parent.Name.Replace("IMTabPage", "");

                        // The tab name is the button's grandparent's name with every 'IMTabPage'
                        // removed from anywhere in it, so 'IMTabPageuser42' gives 'user42'. If the
                        // button sits directly in the emoji panel, that grandparent is the tab
                        // page the panel was last moved into by ToggleEmojiPanel_Click. A button
                        // with no grandparent throws NullReferenceException when the name is read.
                        Control imControl = FendaTroIMOperations.FindInstantMessageChatControl(
                            FrmClient.formClient.TabBox,
                            tabName
                            );

                        // If the lookup yields null or a control that is not an enabled TextBox,
                        // AppendEmoji ignores the call and the click has no visible effect.
                        AppendEmoji(emoji, imControl);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the shared emoji panel in whichever tab is selected, or hides it where it is.
        /// Showing re-parents it: adding a control to a new Controls collection removes it from its
        /// previous parent, so one panel serves every tab without copies.
        /// </summary>
        public static void ToggleEmojiPanel_Click(object sender, EventArgs e)
        {
            Control emojiPanelControl = FrmClient.formClient.EmojiPanel;
            Control tabBoxControl = FrmClient.formClient.TabBox;

            // Both casts must succeed or the click does nothing. The panel itself is never created
            // or destroyed here.
            if (emojiPanelControl is Panel panel && tabBoxControl is TabControl tabBoxTabControl)
            {
                if (!panel.Visible)
                {
                    // SelectedTab is null when the TabControl has no tabs, and then this line
                    // throws. The panel is re-added on every show, so switching tabs and reopening
                    // it moves it to the new tab.
                    tabBoxTabControl.SelectedTab.Controls.Add(panel);

                    // Controls.Add places the panel at the back of the tab page's z-order, behind
                    // the existing controls. BringToFront moves it to the top so it draws over
                    // them.
                    panel.BringToFront();
                    panel.Visible = true;
                }
                else
                {
                    // Hiding leaves the panel parented to its current tab page. It only moves on
                    // the next show.
                    panel.Visible = false;
                }
            }
        }
    }
}
