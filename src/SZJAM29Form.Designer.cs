namespace Ber
{
    partial class SZJAM29Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            this.HelyesbitChBox = new ChooseBox();
            this.label71 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "M29 bevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(501, 369);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 3;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(3, 369);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 4;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(3, 63);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 2;
            // 
            // HelyesbitChBox
            // 
            this.HelyesbitChBox.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.HelyesbitChBox.Erteke = ChooseBox.Ertekek.IN;
            this.HelyesbitChBox.Location = new System.Drawing.Point(101, 36);
            this.HelyesbitChBox.MaxLength = 1;
            this.HelyesbitChBox.Name = "HelyesbitChBox";
            this.HelyesbitChBox.Size = new System.Drawing.Size(19, 23);
            this.HelyesbitChBox.TabIndex = 1;
            this.HelyesbitChBox.Text = "N";
            this.HelyesbitChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HelyesbitChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.HelyesbitChBox.ToolTipString = "I - igen N - nem";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(7, 39);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(89, 16);
            this.label71.TabIndex = 159;
            this.label71.Text = "Helyesbítés:";
            // 
            // SZJAM29Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 404);
            this.Controls.Add(this.HelyesbitChBox);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "SZJAM29Form";
            this.Text = "SZJAM29Form";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAM29Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        private Ber.CustomControls.ANYKControl anykControl;
        private ChooseBox HelyesbitChBox;
        private System.Windows.Forms.Label label71;
    }
}
