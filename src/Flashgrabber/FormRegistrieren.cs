/*
 * A registration dialog that fills its name and key boxes from the application settings on Load
 * and copies them back on OK. The host can read or change the public boxes and labels before
 * showing it, for instance by disabling textKey. The button handlers only assign Settings.Default
 * values, and nothing here calls Save.
 */
namespace Flashgrabber
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FormRegistrieren : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonCancel;
        private Button buttonOK;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        public Label labelKaufen;
        public Label labelTestversion;
        public TextBox textKey;
        public TextBox textName;

        public FormRegistrieren()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void labelKaufen_Click(object sender, EventArgs e)
        {
            // Opens the purchase address from ResourceString by starting a new process with it as
            // the file name.
            this.GotoPage(ResourceString.kaufenpage);
        }

        private void GotoPage(string url)
        {
            Process process = new Process();
            process.StartInfo.FileName = url;
            process.StartInfo.Arguments = "";
            process.Start();
        }

        private void FormRegistrieren_Load(object sender, EventArgs e)
        {
            this.textName.Text = Flashgrabber.Properties.Settings.Default.username;
            this.textKey.Text = Flashgrabber.Properties.Settings.Default.userkey;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When textKey is disabled, OK just closes the dialog: no settings are written and
            // DialogResult is not set to OK.
            if (this.textKey.Enabled)
            {
                Flashgrabber.Properties.Settings.Default.username = this.textName.Text;
                Flashgrabber.Properties.Settings.Default.userkey = this.textKey.Text;
                base.DialogResult = DialogResult.OK;
            }
            base.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // buttonCancel already carries DialogResult.Cancel and is the form's CancelButton, so
            // pressing Escape also ends here.
            base.Close();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormRegistrieren));
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.textKey = new TextBox();
            this.textName = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.labelKaufen = new Label();
            this.labelTestversion = new Label();
            base.SuspendLayout();
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            manager.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            manager.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.Font = null;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            manager.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.textKey.AccessibleDescription = null;
            this.textKey.AccessibleName = null;
            manager.ApplyResources(this.textKey, "textKey");
            this.textKey.BackgroundImage = null;
            this.textKey.Font = null;
            this.textKey.Name = "textKey";
            this.textKey.UseSystemPasswordChar = true;
            this.textName.AccessibleDescription = null;
            this.textName.AccessibleName = null;
            manager.ApplyResources(this.textName, "textName");
            this.textName.BackgroundImage = null;
            this.textName.Font = null;
            this.textName.Name = "textName";
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            manager.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            manager.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.labelKaufen.AccessibleDescription = null;
            this.labelKaufen.AccessibleName = null;
            manager.ApplyResources(this.labelKaufen, "labelKaufen");
            this.labelKaufen.BackColor = Color.OrangeRed;
            this.labelKaufen.Cursor = Cursors.Hand;
            this.labelKaufen.ForeColor = Color.Gold;
            this.labelKaufen.Name = "labelKaufen";
            this.labelKaufen.Click += new EventHandler(this.labelKaufen_Click);
            this.labelTestversion.AccessibleDescription = null;
            this.labelTestversion.AccessibleName = null;
            manager.ApplyResources(this.labelTestversion, "labelTestversion");
            this.labelTestversion.BackColor = Color.LemonChiffon;
            this.labelTestversion.ForeColor = Color.RoyalBlue;
            this.labelTestversion.Name = "labelTestversion";
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            base.CancelButton = this.buttonCancel;
            base.Controls.Add(this.labelTestversion);
            base.Controls.Add(this.labelKaufen);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.textName);
            base.Controls.Add(this.textKey);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            this.Font = null;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormRegistrieren";
            base.Load += new EventHandler(this.FormRegistrieren_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
