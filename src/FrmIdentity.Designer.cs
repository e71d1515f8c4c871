using System.Windows.Forms;

namespace FendaTro
{
    partial class FrmIdentity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIdentity));
            this.AvatarBox = new System.Windows.Forms.GroupBox();
            this.ButtonChangeAvatar = new System.Windows.Forms.Button();
            this.Avatar = new System.Windows.Forms.PictureBox();
            this.ProfileBox = new System.Windows.Forms.GroupBox();
            this.LblBiography = new System.Windows.Forms.Label();
            this.TxtBiography = new System.Windows.Forms.TextBox();
            this.LblUsername = new System.Windows.Forms.Label();
            this.LblLocation = new System.Windows.Forms.Label();
            this.TxtLocation = new System.Windows.Forms.TextBox();
            this.LblName = new System.Windows.Forms.Label();
            this.TxtUsername = new System.Windows.Forms.TextBox();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.ButtonSaveProfile = new System.Windows.Forms.Button();
            this.AvatarBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Avatar)).BeginInit();
            this.ProfileBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AvatarBox
            // 
            this.AvatarBox.Controls.Add(this.ButtonChangeAvatar);
            this.AvatarBox.Controls.Add(this.Avatar);
            this.AvatarBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvatarBox.Location = new System.Drawing.Point(12, 11);
            this.AvatarBox.Name = "AvatarBox";
            this.AvatarBox.Size = new System.Drawing.Size(164, 409);
            this.AvatarBox.TabIndex = 5;
            this.AvatarBox.TabStop = false;
            // 
            // ButtonChangeAvatar
            // 
            this.ButtonChangeAvatar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonChangeAvatar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonChangeAvatar.Location = new System.Drawing.Point(18, 162);
            this.ButtonChangeAvatar.Name = "ButtonChangeAvatar";
            this.ButtonChangeAvatar.Size = new System.Drawing.Size(120, 38);
            this.ButtonChangeAvatar.TabIndex = 13;
            this.ButtonChangeAvatar.Text = "Change Avatar";
            this.ButtonChangeAvatar.UseVisualStyleBackColor = true;
            this.ButtonChangeAvatar.Click += new System.EventHandler(this.ButtonChangeAvatar_Click);
            // 
            // Avatar
            // 
            this.Avatar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Avatar.Location = new System.Drawing.Point(18, 22);
            this.Avatar.Name = "Avatar";
            this.Avatar.Size = new System.Drawing.Size(120, 134);
            this.Avatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Avatar.TabIndex = 1;
            this.Avatar.TabStop = false;
            // 
            // ProfileBox
            // 
            this.ProfileBox.Controls.Add(this.LblBiography);
            this.ProfileBox.Controls.Add(this.TxtBiography);
            this.ProfileBox.Controls.Add(this.LblUsername);
            this.ProfileBox.Controls.Add(this.LblLocation);
            this.ProfileBox.Controls.Add(this.TxtLocation);
            this.ProfileBox.Controls.Add(this.LblName);
            this.ProfileBox.Controls.Add(this.TxtUsername);
            this.ProfileBox.Controls.Add(this.TxtName);
            this.ProfileBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfileBox.Location = new System.Drawing.Point(182, 11);
            this.ProfileBox.Name = "ProfileBox";
            this.ProfileBox.Size = new System.Drawing.Size(560, 409);
            this.ProfileBox.TabIndex = 12;
            this.ProfileBox.TabStop = false;
            // 
            // LblBiography
            // 
            this.LblBiography.AutoSize = true;
            this.LblBiography.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBiography.Location = new System.Drawing.Point(6, 203);
            this.LblBiography.Name = "LblBiography";
            this.LblBiography.Size = new System.Drawing.Size(71, 17);
            this.LblBiography.TabIndex = 13;
            this.LblBiography.Text = "Biography";
            // 
            // TxtBiography
            // 
            this.TxtBiography.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBiography.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBiography.Location = new System.Drawing.Point(9, 223);
            this.TxtBiography.MaxLength = 200;
            this.TxtBiography.Multiline = true;
            this.TxtBiography.Name = "TxtBiography";
            this.TxtBiography.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtBiography.Size = new System.Drawing.Size(545, 180);
            this.TxtBiography.TabIndex = 20;
            // 
            // LblUsername
            // 
            this.LblUsername.AutoSize = true;
            this.LblUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsername.Location = new System.Drawing.Point(6, 19);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(69, 17);
            this.LblUsername.TabIndex = 14;
            this.LblUsername.Text = "Username";
            // 
            // LblLocation
            // 
            this.LblLocation.AutoSize = true;
            this.LblLocation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLocation.Location = new System.Drawing.Point(6, 143);
            this.LblLocation.Name = "LblLocation";
            this.LblLocation.Size = new System.Drawing.Size(61, 17);
            this.LblLocation.TabIndex = 16;
            this.LblLocation.Text = "Location";
            // 
            // TxtLocation
            // 
            this.TxtLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLocation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtLocation.Location = new System.Drawing.Point(9, 162);
            this.TxtLocation.MaxLength = 60;
            this.TxtLocation.Name = "TxtLocation";
            this.TxtLocation.Size = new System.Drawing.Size(545, 29);
            this.TxtLocation.TabIndex = 19;
            // 
            // LblName
            // 
            this.LblName.AutoSize = true;
            this.LblName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblName.Location = new System.Drawing.Point(6, 82);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(44, 17);
            this.LblName.TabIndex = 15;
            this.LblName.Text = "Name";
            // 
            // TxtUsername
            // 
            this.TxtUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtUsername.Enabled = false;
            this.TxtUsername.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtUsername.Location = new System.Drawing.Point(9, 40);
            this.TxtUsername.MaxLength = 15;
            this.TxtUsername.Name = "TxtUsername";
            this.TxtUsername.ReadOnly = true;
            this.TxtUsername.Size = new System.Drawing.Size(545, 29);
            this.TxtUsername.TabIndex = 17;
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new System.Drawing.Point(9, 102);
            this.TxtName.MaxLength = 60;
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(545, 29);
            this.TxtName.TabIndex = 18;
            // 
            // ButtonSaveProfile
            // 
            this.ButtonSaveProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSaveProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSaveProfile.Location = new System.Drawing.Point(600, 426);
            this.ButtonSaveProfile.Name = "ButtonSaveProfile";
            this.ButtonSaveProfile.Size = new System.Drawing.Size(142, 38);
            this.ButtonSaveProfile.TabIndex = 13;
            this.ButtonSaveProfile.Text = "Save && Close";
            this.ButtonSaveProfile.UseVisualStyleBackColor = true;
            this.ButtonSaveProfile.Click += new System.EventHandler(this.ButtonSaveProfile_Click);
            // 
            // FrmIdentity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 474);
            this.Controls.Add(this.ButtonSaveProfile);
            this.Controls.Add(this.ProfileBox);
            this.Controls.Add(this.AvatarBox);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIdentity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPlaces > User Identity";
            this.Load += new System.EventHandler(this.FrmIdentity_Load);
            this.Shown += new System.EventHandler(this.FrmIdentity_Shown);
            this.AvatarBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Avatar)).EndInit();
            this.ProfileBox.ResumeLayout(false);
            this.ProfileBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox AvatarBox;
        public PictureBox Avatar;
        private GroupBox ProfileBox;
        private Label LblUsername;
        private Label LblLocation;
        private TextBox TxtLocation;
        private Label LblName;
        private TextBox TxtUsername;
        private TextBox TxtName;
        private Label LblBiography;
        private TextBox TxtBiography;
        private Button ButtonChangeAvatar;
        private Button ButtonSaveProfile;

        // Profile Info
        private readonly string profileUsername = string.Empty;
        private readonly string profileName = string.Empty;
        private readonly string profileLocation = string.Empty;
        private readonly string profileBiography = string.Empty;
        private readonly string profileAvatar = string.Empty;
    }
}
