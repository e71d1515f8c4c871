using System;
using System.Drawing;
using System.Windows.Forms;

namespace FendaTro
{

public partial class FrmUserInput : System.Windows.Forms.Form
{

    // Form overrides dispose to clean up the component list.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserInput));
            TxtInput = new TextBox();
            BtnOK = new Button();
            BtnCancel = new Button();
            lblPrompt = new Label();
            InputIcons = new ImageList(components);
            PbIcon = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)PbIcon).BeginInit();
            SuspendLayout();
            // 
            // TxtInput
            // 
            TxtInput.BorderStyle = BorderStyle.FixedSingle;
            TxtInput.Location = new System.Drawing.Point(85, 49);
            TxtInput.Name = "TxtInput";
            TxtInput.Size = new System.Drawing.Size(390, 23);
            TxtInput.TabIndex = 0;
            // 
            // BtnOK
            // 
            BtnOK.FlatStyle = FlatStyle.Flat;
            BtnOK.Location = new System.Drawing.Point(378, 78);
            BtnOK.Name = "BtnOK";
            BtnOK.Size = new System.Drawing.Size(97, 40);
            BtnOK.TabIndex = 2;
            BtnOK.Text = "OK";
            BtnOK.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.FlatStyle = FlatStyle.Flat;
            BtnCancel.Location = new System.Drawing.Point(275, 78);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(97, 40);
            BtnCancel.TabIndex = 3;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // lblPrompt
            // 
            lblPrompt.AutoSize = true;
            lblPrompt.Location = new System.Drawing.Point(82, 26);
            lblPrompt.Name = "lblPrompt";
            lblPrompt.Size = new System.Drawing.Size(55, 15);
            lblPrompt.TabIndex = 4;
            lblPrompt.Text = "{Prompt}";
            // 
            // InputIcons
            // 
            InputIcons.ImageStream = (ImageListStreamer)resources.GetObject("InputIcons.ImageStream");
            InputIcons.TransparentColor = Color.Transparent;
            InputIcons.Images.SetKeyName(0, "denied");
            InputIcons.Images.SetKeyName(1, "info");
            // 
            // PbIcon
            // 
            PbIcon.Location = new System.Drawing.Point(12, 12);
            PbIcon.Name = "PbIcon";
            PbIcon.Size = new System.Drawing.Size(64, 60);
            PbIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            PbIcon.TabIndex = 5;
            PbIcon.TabStop = false;
            // 
            // FrmUserInput
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(483, 129);
            Controls.Add(PbIcon);
            Controls.Add(lblPrompt);
            Controls.Add(BtnCancel);
            Controls.Add(BtnOK);
            Controls.Add(TxtInput);
            Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUserInput";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VPlaces > Input";
            Load += new System.EventHandler(FrmUserInput_Load);
            Shown += new System.EventHandler(FrmUserInput_Shown);
            ((System.ComponentModel.ISupportInitialize)PbIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
    }

    private Button BtnOK;
    private Button BtnCancel;
    public TextBox TxtInput;
    private ImageList InputIcons;
    private PictureBox PbIcon;
    public Label lblPrompt;
}
}
