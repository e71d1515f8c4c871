// Allows users to view their or other users profile.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace FendaTro
{
    public class FrmProfile : Form
    {
        /// <summary>
        /// UpdateProfileAvatar works through this field, so only the most recently constructed
        /// profile form receives avatar updates.
        /// </summary>
        public static FrmProfile formProfile;
        private IContainer components;
        private GroupBox ProfileBox;
        private Label LblBiography;
        private TextBox TxtBiography;
        private Label LblUsername;
        private Label label1;
        private TextBox TxtLocation;
        private Label label2;
        private TextBox TxtUsername;
        private TextBox TxtName;
        private GroupBox AvatarBox;
        public PictureBox Avatar;
        private Button ButtonCloseProfile;
        /// <summary>
        /// These values are assigned once in the constructor, already HTML-decoded, and are copied
        /// into the controls only when the form is shown.
        /// </summary>
        private readonly string profileUsername = string.Empty;
        private readonly string profileName = string.Empty;
        private readonly string profileLocation = string.Empty;
        private readonly string profileBiography = string.Empty;
        private readonly string profileAvatar = string.Empty;

        /// <summary>
        /// Decoding turns entities back into text, so "Tom &amp;amp; Jerry" is stored and shown as
        /// "Tom &amp; Jerry".
        /// </summary>
        public FrmProfile(string username, string name, string location, string biography, string avatar)
        {
            InitializeComponent();
            formProfile = this;
            profileUsername = WebUtility.HtmlDecode(username);
            profileName = WebUtility.HtmlDecode(name);
            profileLocation = WebUtility.HtmlDecode(location);
            profileBiography = WebUtility.HtmlDecode(biography);
            profileAvatar = WebUtility.HtmlDecode(avatar);
        }

        private void FrmProfile_Load(object sender, EventArgs e)
        {
            FendaTroThemeOperations.ThemeControls(this);
        }

        /// <summary>
        /// Shown fires after Load has applied the theme. If the session is not active, the fields
        /// stay blank and two notifications are raised instead.
        /// </summary>
        private void FrmProfile_Shown(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // The avatar path is appended to SERVICE_DOMAIN and loaded in the background.
                // StretchImage replaces the designer's Zoom setting, so the image fills the box.
                Avatar.LoadAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + profileAvatar);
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

        /// <summary>
        /// The comparison ignores case, so an update for "Bob" reaches a profile opened for "bob".
        /// Updates for any other user are ignored.
        /// </summary>
        public static void UpdateProfileAvatar(string username, string avatar)
        {
            if (formProfile.profileUsername.Equals(username, StringComparison.OrdinalIgnoreCase))
            {
                formProfile.Avatar.LoadAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + avatar);
                formProfile.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }

        private void ButtonCloseProfile_Click(object sender, EventArgs e)
        {
            // Closing the form leaves formProfile still pointing at it until another profile form
            // is constructed.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmProfile));
            ProfileBox = new GroupBox();
            LblBiography = new Label();
            TxtBiography = new TextBox();
            LblUsername = new Label();
            label1 = new Label();
            TxtLocation = new TextBox();
            label2 = new Label();
            TxtUsername = new TextBox();
            TxtName = new TextBox();
            AvatarBox = new GroupBox();
            Avatar = new PictureBox();
            ButtonCloseProfile = new Button();
            ProfileBox.SuspendLayout();
            AvatarBox.SuspendLayout();
            ((ISupportInitialize)Avatar).BeginInit();
            SuspendLayout();
            ProfileBox.Controls.Add(LblBiography);
            ProfileBox.Controls.Add(TxtBiography);
            ProfileBox.Controls.Add(LblUsername);
            ProfileBox.Controls.Add(label1);
            ProfileBox.Controls.Add(TxtLocation);
            ProfileBox.Controls.Add(label2);
            ProfileBox.Controls.Add(TxtUsername);
            ProfileBox.Controls.Add(TxtName);
            ProfileBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ProfileBox.Location = new Point(182, 11);
            ProfileBox.Name = "ProfileBox";
            ProfileBox.Size = new Size(560, 409);
            ProfileBox.TabIndex = 14;
            ProfileBox.TabStop = false;
            LblBiography.AutoSize = true;
            LblBiography.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblBiography.Location = new Point(6, 203);
            LblBiography.Name = "LblBiography";
            LblBiography.Size = new Size(71, 17);
            LblBiography.TabIndex = 13;
            LblBiography.Text = "Biography";
            TxtBiography.BorderStyle = BorderStyle.FixedSingle;
            TxtBiography.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtBiography.Location = new Point(9, 223);
            TxtBiography.MaxLength = 200;
            TxtBiography.Multiline = true;
            TxtBiography.Name = "TxtBiography";
            TxtBiography.ReadOnly = true;
            TxtBiography.ScrollBars = ScrollBars.Vertical;
            TxtBiography.Size = new Size(545, 180);
            TxtBiography.TabIndex = 20;
            LblUsername.AutoSize = true;
            LblUsername.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblUsername.Location = new Point(6, 19);
            LblUsername.Name = "LblUsername";
            LblUsername.Size = new Size(69, 17);
            LblUsername.TabIndex = 14;
            LblUsername.Text = "Username";
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 143);
            label1.Name = "label1";
            label1.Size = new Size(61, 17);
            label1.TabIndex = 16;
            label1.Text = "Location";
            TxtLocation.BorderStyle = BorderStyle.FixedSingle;
            TxtLocation.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtLocation.Location = new Point(9, 162);
            TxtLocation.MaxLength = 60;
            TxtLocation.Name = "TxtLocation";
            TxtLocation.ReadOnly = true;
            TxtLocation.Size = new Size(545, 29);
            TxtLocation.TabIndex = 19;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(6, 82);
            label2.Name = "label2";
            label2.Size = new Size(44, 17);
            label2.TabIndex = 15;
            label2.Text = "Name";
            TxtUsername.BorderStyle = BorderStyle.FixedSingle;
            TxtUsername.Enabled = false;
            TxtUsername.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtUsername.Location = new Point(9, 40);
            TxtUsername.MaxLength = 15;
            TxtUsername.Name = "TxtUsername";
            TxtUsername.ReadOnly = true;
            TxtUsername.Size = new Size(545, 29);
            TxtUsername.TabIndex = 17;
            TxtName.BorderStyle = BorderStyle.FixedSingle;
            TxtName.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtName.Location = new Point(9, 102);
            TxtName.MaxLength = 60;
            TxtName.Name = "TxtName";
            TxtName.ReadOnly = true;
            TxtName.Size = new Size(545, 29);
            TxtName.TabIndex = 18;
            AvatarBox.Controls.Add(Avatar);
            AvatarBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            AvatarBox.Location = new Point(12, 11);
            AvatarBox.Name = "AvatarBox";
            AvatarBox.Size = new Size(164, 409);
            AvatarBox.TabIndex = 13;
            AvatarBox.TabStop = false;
            Avatar.BorderStyle = BorderStyle.FixedSingle;
            Avatar.Location = new Point(18, 22);
            Avatar.Name = "Avatar";
            Avatar.Size = new Size(120, 138);
            Avatar.SizeMode = PictureBoxSizeMode.Zoom;
            Avatar.TabIndex = 1;
            Avatar.TabStop = false;
            ButtonCloseProfile.FlatStyle = FlatStyle.Flat;
            ButtonCloseProfile.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ButtonCloseProfile.Location = new Point(600, 426);
            ButtonCloseProfile.Name = "ButtonCloseProfile";
            ButtonCloseProfile.Size = new Size(142, 38);
            ButtonCloseProfile.TabIndex = 15;
            ButtonCloseProfile.Text = "Close Profile";
            ButtonCloseProfile.UseVisualStyleBackColor = true;
            ButtonCloseProfile.Click += ButtonCloseProfile_Click;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(754, 475);
            Controls.Add(ButtonCloseProfile);
            Controls.Add(ProfileBox);
            Controls.Add(AvatarBox);
            Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmProfile";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PeldaNor > User Profile";
            Load += FrmProfile_Load;
            Shown += FrmProfile_Shown;
            ProfileBox.ResumeLayout(false);
            ProfileBox.PerformLayout();
            AvatarBox.ResumeLayout(false);
            ((ISupportInitialize)Avatar).EndInit();
            ResumeLayout(false);
        }
    }
}
