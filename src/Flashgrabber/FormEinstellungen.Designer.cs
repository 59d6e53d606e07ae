namespace Flashgrabber
{
    partial class FormEinstellungen
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEinstellungen));
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDir = new System.Windows.Forms.Button();
            this.textTarget = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioAlle = new System.Windows.Forms.RadioButton();
            this.radioSWF = new System.Windows.Forms.RadioButton();
            this.radioFLV = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.checkHide = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkExternPlayer = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioFirefox = new System.Windows.Forms.RadioButton();
            this.radioIE = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.Font = null;
            this.buttonClose.Name = "buttonClose";
            this.toolTip.SetToolTip(this.buttonClose, resources.GetString("buttonClose.ToolTip"));
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // buttonDir
            // 
            this.buttonDir.AccessibleDescription = null;
            this.buttonDir.AccessibleName = null;
            resources.ApplyResources(this.buttonDir, "buttonDir");
            this.buttonDir.BackgroundImage = null;
            this.buttonDir.Font = null;
            this.buttonDir.Name = "buttonDir";
            this.toolTip.SetToolTip(this.buttonDir, resources.GetString("buttonDir.ToolTip"));
            this.buttonDir.UseVisualStyleBackColor = true;
            this.buttonDir.Click += new System.EventHandler(this.buttonDir_Click);
            // 
            // textTarget
            // 
            this.textTarget.AccessibleDescription = null;
            this.textTarget.AccessibleName = null;
            resources.ApplyResources(this.textTarget, "textTarget");
            this.textTarget.BackgroundImage = null;
            this.textTarget.Font = null;
            this.textTarget.Name = "textTarget";
            this.toolTip.SetToolTip(this.textTarget, resources.GetString("textTarget.ToolTip"));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.radioAlle);
            this.groupBox1.Controls.Add(this.radioSWF);
            this.groupBox1.Controls.Add(this.radioFLV);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // radioAlle
            // 
            this.radioAlle.AccessibleDescription = null;
            this.radioAlle.AccessibleName = null;
            resources.ApplyResources(this.radioAlle, "radioAlle");
            this.radioAlle.BackgroundImage = null;
            this.radioAlle.Font = null;
            this.radioAlle.Name = "radioAlle";
            this.radioAlle.TabStop = true;
            this.toolTip.SetToolTip(this.radioAlle, resources.GetString("radioAlle.ToolTip"));
            this.radioAlle.UseVisualStyleBackColor = true;
            // 
            // radioSWF
            // 
            this.radioSWF.AccessibleDescription = null;
            this.radioSWF.AccessibleName = null;
            resources.ApplyResources(this.radioSWF, "radioSWF");
            this.radioSWF.BackgroundImage = null;
            this.radioSWF.Font = null;
            this.radioSWF.Name = "radioSWF";
            this.radioSWF.TabStop = true;
            this.toolTip.SetToolTip(this.radioSWF, resources.GetString("radioSWF.ToolTip"));
            this.radioSWF.UseVisualStyleBackColor = true;
            // 
            // radioFLV
            // 
            this.radioFLV.AccessibleDescription = null;
            this.radioFLV.AccessibleName = null;
            resources.ApplyResources(this.radioFLV, "radioFLV");
            this.radioFLV.BackgroundImage = null;
            this.radioFLV.Font = null;
            this.radioFLV.Name = "radioFLV";
            this.radioFLV.TabStop = true;
            this.toolTip.SetToolTip(this.radioFLV, resources.GetString("radioFLV.ToolTip"));
            this.radioFLV.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            // 
            // checkHide
            // 
            this.checkHide.AccessibleDescription = null;
            this.checkHide.AccessibleName = null;
            resources.ApplyResources(this.checkHide, "checkHide");
            this.checkHide.BackgroundImage = null;
            this.checkHide.Font = null;
            this.checkHide.Name = "checkHide";
            this.toolTip.SetToolTip(this.checkHide, resources.GetString("checkHide.ToolTip"));
            this.checkHide.UseVisualStyleBackColor = true;
            // 
            // checkExternPlayer
            // 
            this.checkExternPlayer.AccessibleDescription = null;
            this.checkExternPlayer.AccessibleName = null;
            resources.ApplyResources(this.checkExternPlayer, "checkExternPlayer");
            this.checkExternPlayer.BackgroundImage = null;
            this.checkExternPlayer.Font = null;
            this.checkExternPlayer.Name = "checkExternPlayer";
            this.toolTip.SetToolTip(this.checkExternPlayer, resources.GetString("checkExternPlayer.ToolTip"));
            this.checkExternPlayer.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.radioFirefox);
            this.groupBox2.Controls.Add(this.radioIE);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // radioFirefox
            // 
            this.radioFirefox.AccessibleDescription = null;
            this.radioFirefox.AccessibleName = null;
            resources.ApplyResources(this.radioFirefox, "radioFirefox");
            this.radioFirefox.BackgroundImage = null;
            this.radioFirefox.Font = null;
            this.radioFirefox.Name = "radioFirefox";
            this.radioFirefox.TabStop = true;
            this.toolTip.SetToolTip(this.radioFirefox, resources.GetString("radioFirefox.ToolTip"));
            this.radioFirefox.UseVisualStyleBackColor = true;
            // 
            // radioIE
            // 
            this.radioIE.AccessibleDescription = null;
            this.radioIE.AccessibleName = null;
            resources.ApplyResources(this.radioIE, "radioIE");
            this.radioIE.BackgroundImage = null;
            this.radioIE.Font = null;
            this.radioIE.Name = "radioIE";
            this.radioIE.TabStop = true;
            this.toolTip.SetToolTip(this.radioIE, resources.GetString("radioIE.ToolTip"));
            this.radioIE.UseVisualStyleBackColor = true;
            // 
            // FormEinstellungen
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.checkExternPlayer);
            this.Controls.Add(this.checkHide);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textTarget);
            this.Controls.Add(this.buttonDir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEinstellungen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.FormEinstellungen_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDir;
        private System.Windows.Forms.TextBox textTarget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioSWF;
        private System.Windows.Forms.RadioButton radioFLV;
        private System.Windows.Forms.RadioButton radioAlle;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.CheckBox checkHide;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkExternPlayer;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioFirefox;
        private System.Windows.Forms.RadioButton radioIE;
    }
}
