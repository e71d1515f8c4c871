/*
 * Shows a small themed prompt dialog whose caller sets inputType and the public lblPrompt and
 * TxtInput before display; on load OK and Cancel become the Enter and Escape buttons, and once
 * shown an icon is chosen from inputType and a system sound plays.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace FendaTro
{
    public partial class FrmUserInput : Form
    {
        // Constructor
        public FrmUserInput()
        {
            InitializeComponent();
        }

        // Custom properties
        public string inputType = string.Empty;

        // On form load event
        private void FrmUserInput_Load(object sender, EventArgs e)
        {
            // Apply theme
            FendaTroThemeOperations.ThemeControls(this);
            // Set up elements
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            BtnOK.DialogResult = DialogResult.OK;
            BtnCancel.DialogResult = DialogResult.Cancel;
        }

        // On form shown event
        private void FrmUserInput_Shown(object sender, EventArgs e)
        {
            // Set up icon based on type
            if (InputIcons.Images.Count > 0)
            {
                // Matching ignores case; "info" picks the second image, while "password" and any
                // other value, including empty, fall back to the first.
                switch (inputType.ToLowerInvariant())
                {
                    case "password":
                        PbIcon.Image = InputIcons.Images[0];
                        break;
                    case "info":
                        PbIcon.Image = InputIcons.Images[1];
                        break;
                    default:
                        PbIcon.Image = InputIcons.Images[0];
                        break;
                }

                SystemSounds.Asterisk.Play();
            }
        }
    }
}
