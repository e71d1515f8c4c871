namespace FendaTro
{
    partial class FrmMessages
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessages));
            this.LblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.PbIcon = new System.Windows.Forms.PictureBox();
            this.LblTitle = new System.Windows.Forms.Label();
            this.MessageIcons = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LblMessage.Location = new System.Drawing.Point(92, 60);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(382, 62);
            this.LblMessage.TabIndex = 0;
            this.LblMessage.Text = "{Message}";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOK.Location = new System.Drawing.Point(348, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(126, 39);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // PbIcon
            // 
            this.PbIcon.Location = new System.Drawing.Point(12, 17);
            this.PbIcon.Name = "PbIcon";
            this.PbIcon.Size = new System.Drawing.Size(74, 105);
            this.PbIcon.TabIndex = 2;
            this.PbIcon.TabStop = false;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LblTitle.Location = new System.Drawing.Point(91, 28);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(37, 17);
            this.LblTitle.TabIndex = 3;
            this.LblTitle.Text = "{title}";
            // 
            // MessageIcons
            // 
            this.MessageIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MessageIcons.ImageStream")));
            this.MessageIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.MessageIcons.Images.SetKeyName(0, "denied");
            this.MessageIcons.Images.SetKeyName(1, "error");
            this.MessageIcons.Images.SetKeyName(2, "info");
            this.MessageIcons.Images.SetKeyName(3, "warning");
            // 
            // FrmMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 186);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.PbIcon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.LblMessage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "FrmMessages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPlaces > Message";
            this.Load += new System.EventHandler(this.FrmMessages_Load);
            this.Shown += new System.EventHandler(this.FrmMessages_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label LblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox PbIcon;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageList MessageIcons;
    }
}
