using System;
using System.Drawing;
using System.Windows.Forms;

namespace FendaTro
{

public partial class FrmBingoCaller : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBingoCaller));
            btnCallBall = new Button();
            btnNewGame = new Button();
            lblLastBall = new Label();
            lstCalledBalls = new ListBox();
            SuspendLayout();
            // 
            // btnCallBall
            // 
            btnCallBall.FlatStyle = FlatStyle.Flat;
            btnCallBall.Location = new System.Drawing.Point(12, 12);
            btnCallBall.Name = "btnCallBall";
            btnCallBall.Size = new System.Drawing.Size(120, 40);
            btnCallBall.TabIndex = 0;
            btnCallBall.Text = "&Call Ball";
            btnCallBall.UseVisualStyleBackColor = true;
            btnCallBall.Click += new System.EventHandler(btnCallBall_Click);
            // 
            // btnNewGame
            // 
            btnNewGame.FlatStyle = FlatStyle.Flat;
            btnNewGame.Location = new System.Drawing.Point(12, 58);
            btnNewGame.Name = "btnNewGame";
            btnNewGame.Size = new System.Drawing.Size(120, 40);
            btnNewGame.TabIndex = 1;
            btnNewGame.Text = "&New Game";
            btnNewGame.UseVisualStyleBackColor = true;
            btnNewGame.Click += new System.EventHandler(btnNewGame_Click);
            // 
            // lblLastBall
            // 
            lblLastBall.Font = new System.Drawing.Font("Tahoma", 20F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLastBall.Location = new System.Drawing.Point(12, 110);
            lblLastBall.Name = "lblLastBall";
            lblLastBall.Size = new System.Drawing.Size(120, 50);
            lblLastBall.TabIndex = 2;
            lblLastBall.Text = "-";
            lblLastBall.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lstCalledBalls
            // 
            lstCalledBalls.FormattingEnabled = true;
            lstCalledBalls.Location = new System.Drawing.Point(144, 12);
            lstCalledBalls.Name = "lstCalledBalls";
            lstCalledBalls.Size = new System.Drawing.Size(130, 212);
            lstCalledBalls.TabIndex = 3;
            // 
            // FrmBingoCaller
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(286, 236);
            Controls.Add(lstCalledBalls);
            Controls.Add(lblLastBall);
            Controls.Add(btnNewGame);
            Controls.Add(btnCallBall);
            Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBingoCaller";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VPlaces > Bingo Caller";
            Load += new System.EventHandler(FrmBingoCaller_Load);
            ResumeLayout(false);
    }

    public Button btnCallBall;
    private Button btnNewGame;
    private Label lblLastBall;
    public ListBox lstCalledBalls;
}
}
