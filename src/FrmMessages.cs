using System.Media;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// A form for displaying messages to the user.
    /// </summary>
    public partial class FrmMessages : Form
    {
        private readonly string messageTitle = string.Empty;
        private readonly string messageBody = string.Empty;
        private readonly string messageIcon = string.Empty;

        /// <summary>
        /// The message form
        /// </summary>
        /// <param name="title"> The title</param>
        /// <param name="body"> The message</param>
        /// <param name="icon"> The icon</param>
        public FrmMessages(string title, string body, string icon)
        {
            InitializeComponent();

            // The values are stored here and applied in Shown, which runs after Load has themed
            // the controls.
            this.messageTitle = title;
            this.messageBody = body;
            this.messageIcon = icon;
        }

        /// <summary>
        /// Called when the form loads.
        /// </summary>
        /// <param name="sender"> The sender object.</param>
        /// <param name="e"> The event arguments.</param>
        private void FrmMessages_Load(object sender, System.EventArgs e)
        {
            // Theme indvidual controls
            FendaTroThemeOperations.ThemeControls(this);
        }

        /// <summary>
        /// Called when the form loads and is shown.
        /// </summary>
        /// <param name="sender"> The sender object.</param>
        /// <param name="e"> The event arguments.</param>
        private void FrmMessages_Shown(object sender, System.EventArgs e)
        {
            // Check to see if icons is more than zero
            if (this.MessageIcons.Images.Count > 0)
            {
                // Switch on the given message icon string argument
                switch (messageIcon.ToLower())
                {
                    // Icons are picked by position in MessageIcons, not by key: 0 denied, 1 error,
                    // 2 info, 3 warn. Unknown values fall back to the denied icon. The
                    // lower-casing lets "Error" match.
                    case "denied":
                        PbIcon.Image = MessageIcons.Images[0];
                        break;
                    case "error":
                        PbIcon.Image = MessageIcons.Images[1];
                        break;
                    case "info":
                        PbIcon.Image = MessageIcons.Images[2];
                        break;
                    case "warn":
                        PbIcon.Image = MessageIcons.Images[3];
                        break;
                    default:
                        PbIcon.Image = MessageIcons.Images[0];
                        break;
                }
                // The labels are filled only when the image list has images. With an empty list
                // they keep their designer placeholder text and no sound plays.
                LblTitle.Text = messageTitle;
                LblMessage.Text = messageBody;

                SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Called when the OK button is clicked inside the message form.
        /// </summary>
        /// <param name="sender"> The sender object.</param>
        /// <param name="e"> The event arguments.</param>
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
