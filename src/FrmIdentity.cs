/*
 * Shows a signed-in user's profile in a form and lets them edit the name, location and biography,
 * then sends those edits to the profile API as multipart form data. The constructor decodes the
 * values and stores them. The Shown handler fills the fields and loads the avatar only while a
 * client session is active. A static reference to the last constructed form lets
 * UpdateIdentityAvatar refresh its picture from outside the instance.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace FendaTro
{
    public partial class FrmIdentity : Form
    {
        /// <summary>
        /// Set to the newest instance by each constructor. UpdateIdentityAvatar reads it, so that
        /// method needs a form to have been constructed first.
        /// </summary>
        public static FrmIdentity formIdentity;

        public FrmIdentity(string username, string name, string location, string biography, string avatar)
        {
            InitializeComponent();

            formIdentity = this;

            // Incoming values are HTML-decoded once here, so the text boxes show plain characters
            // such as "&" rather than "&amp;".
            this.profileUsername = WebUtility.HtmlDecode(username);
            this.profileName = WebUtility.HtmlDecode(name);
            this.profileLocation = WebUtility.HtmlDecode(location);
            this.profileBiography = WebUtility.HtmlDecode(biography);
            this.profileAvatar = WebUtility.HtmlDecode(avatar);
        }

        private void FrmIdentity_Load(object sender, EventArgs e)
        {
            FendaTroThemeOperations.ThemeControls(this);
        }

        private void FrmIdentity_Shown(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // The avatar URL is the service domain followed directly by the stored path,
                // loaded in the background. StretchImage then replaces the Zoom mode set in the
                // designer.
                Avatar.LoadAsync($"{FendaTroEnvironmentManager.SERVICE_DOMAIN}{profileAvatar}");
                Avatar.SizeMode = PictureBoxSizeMode.StretchImage;

                TxtUsername.Text = profileUsername;
                TxtName.Text = profileName;
                TxtLocation.Text = profileLocation;
                TxtBiography.Text = profileBiography;
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "Failed to load user profile", "error");
                FendaTroNotificationOperations.ShowLogNotification("Failed to load user profile");
            }
        }

        private async void ButtonSaveProfile_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // The limits are checked on the untrimmed text, while the values sent below are
                // trimmed. A failed check returns before the Close call, so the form stays open
                // for the user to correct the field.
                if (TxtName.Text.Length > 60)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed", "The name field must be 60 characters or less.", "error");
                    return;
                }

                if (TxtLocation.Text.Length > 60)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed", "The location field must be 60 characters or less.", "error");
                    return;
                }

                if (TxtBiography.Text.Length > 200)
                {
                    FendaTroNotificationOperations.ShowClientNotification("Request Failed", "The biography field must be 200 characters or less.", "error");
                    return;
                }

                using (var formData = new MultipartFormDataContent())
                {
                    // The username is not sent. Only the three editable fields and the fixed
                    // request-type value go into the form data.
                    formData.Add(new StringContent(TxtName.Text.Trim()), "profileupdate-name");
                    formData.Add(new StringContent(TxtLocation.Text.Trim()), "profileupdate-location");
                    formData.Add(new StringContent(TxtBiography.Text.Trim()), "profileupdate-biography");
                    formData.Add(new StringContent("external_profile_update"), "profileupdate-request-type");
                    await FendaTroAPIOperations.APIPutMulti(FendaTroEnvironmentManager.API_UPDATE_PROFILE, formData);
                }
            }
            else
            {
                FendaTroNotificationOperations.ShowClientNotification("Request Failed", "You must be signed in to perform this operation.", "error");
                FendaTroNotificationOperations.ShowLogNotification("Failed to update profile");
            }

            // Reached after the awaited API call finishes or after the not-signed-in notice, so
            // the form closes in both cases.
            this.Close();
        }

        private void ButtonChangeAvatar_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                FendaTroAvatarOperations.UpdateLocalAvatarImage();
            }
        }

        /// <summary>
        /// Loads the given path the same way the Shown handler does, but on whichever form was
        /// constructed last.
        /// </summary>
        public static void UpdateIdentityAvatar(string avatar)
        {
            formIdentity.Avatar.LoadAsync($"{FendaTroEnvironmentManager.SERVICE_DOMAIN}{avatar}");
            formIdentity.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;
        }
    }
}
