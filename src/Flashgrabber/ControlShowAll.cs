/*
 * A strip with a counter label and one button. Clicking the button asks the host form held in
 * grabber to scan the cache, passing true. Layout and texts come from the control's resources.
 */
namespace Flashgrabber
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class ControlShowAll : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Button buttonAll;
        /// <summary>
        /// The host sets this field. While it is null, the button does nothing.
        /// </summary>
        public FormFlashgrabber grabber;
        private Label label1;
        private Label label2;
        public Label labelCounter;

        public ControlShowAll()
        {
            this.InitializeComponent();
        }

        private void buttonAll_Click(object sender, EventArgs e)
        {
            if (this.grabber != null)
            {
                this.grabber.ScanCache(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ControlShowAll));
            this.buttonAll = new Button();
            this.label1 = new Label();
            this.labelCounter = new Label();
            this.label2 = new Label();
            base.SuspendLayout();
            this.buttonAll.AccessibleDescription = null;
            this.buttonAll.AccessibleName = null;
            manager.ApplyResources(this.buttonAll, "buttonAll");
            this.buttonAll.BackgroundImage = null;
            this.buttonAll.Font = null;
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.UseVisualStyleBackColor = true;
            this.buttonAll.Click += new EventHandler(this.buttonAll_Click);
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.SteelBlue;
            this.label1.Name = "label1";
            this.labelCounter.AccessibleDescription = null;
            this.labelCounter.AccessibleName = null;
            manager.ApplyResources(this.labelCounter, "labelCounter");
            this.labelCounter.Name = "labelCounter";
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AntiqueWhite;
            this.BackgroundImage = null;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.labelCounter);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.buttonAll);
            this.Font = null;
            base.Name = "ControlShowAll";
            base.ResumeLayout(false);
        }
    }
}
