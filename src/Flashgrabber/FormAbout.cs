/*
 * Borderless about window whose content is a stretched background image, plus a version label that
 * starts hidden. A mouse click on either the form or the label closes the window, so it needs no
 * buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Flashgrabber
{
    public class FormAbout : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public and created hidden with the text "Version", so it only appears if code outside
        /// this class sets its text and makes it visible.
        /// </summary>
        public System.Windows.Forms.Label labelVersion;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.Blue;
            this.labelVersion.Location = new System.Drawing.Point(12, 199);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(336, 20);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "Version";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVersion.Visible = false;
            this.labelVersion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelVersion_MouseClick);
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Flashgrabber.Properties.Resources.flashabout;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.labelVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über FlashGrabber";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormAbout_MouseClick);
            this.ResumeLayout(false);

        }
        #endregion

        public FormAbout()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        /// <summary>
        /// Needed because the label covers part of the form and swallows clicks that would
        /// otherwise reach the form's handler.
        /// </summary>
        private void labelVersion_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void FormAbout_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }
    }
}
