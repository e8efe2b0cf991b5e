/*
 * Dialog with three one-character choice boxes, each with Erteke preset to X, that turns the
 * user's choices into three public flags when OK is pressed. The flags are assigned only in
 * OKbutton_Click, so they keep their default false if the form closes any other way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public class JuttatasAtvetelForm : OsForm
    {
        public bool KellSZEPKartya;
        public bool KellEgyesMeghat;
        public bool KellJuttatottPenzOsszevonando;
        private IContainer components;
        private Button OKbutton;
        private Label label1;
        private ChooseBox SZEPKartyaChBox;
        private Label label6;
        private Label label2;
        private ChooseBox EgyesMeghatarozottChBox;
        private Label label3;
        private ChooseBox JuttatottPenziOsszevonandoChBox;

        public JuttatasAtvetelForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Ctrl+Enter is the keyboard route to OK, as its caption says; the button itself has
            // TabStop false.
            CtrlEnterGomb = OKbutton;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison: an empty box or a lowercase "x" yields false.
            KellSZEPKartya = SZEPKartyaChBox.Text == "X";
            KellEgyesMeghat = EgyesMeghatarozottChBox.Text == "X";
            KellJuttatottPenzOsszevonando = JuttatottPenziOsszevonandoChBox.Text == "X";
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OKbutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SZEPKartyaChBox = new ChooseBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EgyesMeghatarozottChBox = new ChooseBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JuttatottPenziOsszevonandoChBox = new ChooseBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(490, 112);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(107, 25);
            this.OKbutton.TabIndex = 4;
            this.OKbutton.TabStop = false;
            this.OKbutton.Text = "OK (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(551, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jelölje, hogy melyik jogcímeket szeretné átvenni a jogviszony Egyéb juttatások táb" +
    "lázatából az előző évről!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SZEPKartyaChBox
            // 
            this.SZEPKartyaChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.SZEPKartyaChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.SZEPKartyaChBox.Location = new System.Drawing.Point(443, 51);
            this.SZEPKartyaChBox.MaxLength = 1;
            this.SZEPKartyaChBox.Name = "SZEPKartyaChBox";
            this.SZEPKartyaChBox.Size = new System.Drawing.Size(19, 23);
            this.SZEPKartyaChBox.TabIndex = 1;
            this.SZEPKartyaChBox.Text = "X";
            this.SZEPKartyaChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SZEPKartyaChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.SZEPKartyaChBox.ToolTipString = "X - Ha átveszi az előző évi állományból";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(345, 54);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "SZÉP kártya:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(212, 85);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(228, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "Egyes meghatározott juttatások:";
            // 
            // EgyesMeghatarozottChBox
            // 
            this.EgyesMeghatarozottChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.EgyesMeghatarozottChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.EgyesMeghatarozottChBox.Location = new System.Drawing.Point(443, 82);
            this.EgyesMeghatarozottChBox.MaxLength = 1;
            this.EgyesMeghatarozottChBox.Name = "EgyesMeghatarozottChBox";
            this.EgyesMeghatarozottChBox.Size = new System.Drawing.Size(19, 23);
            this.EgyesMeghatarozottChBox.TabIndex = 2;
            this.EgyesMeghatarozottChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EgyesMeghatarozottChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.EgyesMeghatarozottChBox.ToolTipString = "X - Ha átveszi az előző évi állományból";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(75, 116);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "Juttatott pénzösszeg (összevonandó jövedelemként):";
            // 
            // JuttatottPenziOsszevonandoChBox
            // 
            this.JuttatottPenziOsszevonandoChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.JuttatottPenziOsszevonandoChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.JuttatottPenziOsszevonandoChBox.Location = new System.Drawing.Point(443, 113);
            this.JuttatottPenziOsszevonandoChBox.MaxLength = 1;
            this.JuttatottPenziOsszevonandoChBox.Name = "JuttatottPenziOsszevonandoChBox";
            this.JuttatottPenziOsszevonandoChBox.Size = new System.Drawing.Size(19, 23);
            this.JuttatottPenziOsszevonandoChBox.TabIndex = 3;
            this.JuttatottPenziOsszevonandoChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.JuttatottPenziOsszevonandoChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.JuttatottPenziOsszevonandoChBox.ToolTipString = "X - Ha átveszi az előző évi állományból";
            // 
            // JuttatasAtvetelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(610, 148);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.JuttatottPenziOsszevonandoChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EgyesMeghatarozottChBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SZEPKartyaChBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OKbutton);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "JuttatasAtvetelForm";
            this.Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
