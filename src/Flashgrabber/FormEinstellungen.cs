/*
 * Settings dialog over the application Settings object. On Load it copies stored values into the
 * controls, and buttonClose copies them back before closing. Closing the window any other way
 * writes nothing back. This class never calls Save.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Flashgrabber
{
    public partial class FormEinstellungen : Form
    {
        public FormEinstellungen()
        {
            InitializeComponent();
        }

        private void FormEinstellungen_Load(object sender, EventArgs e)
        {
            // Einstellungen einlesen
            textTarget.Text = Flashgrabber.Properties.Settings.Default.targetDir;

            // The three scan radios share groupBox1, so checking one unchecks the others and the
            // last assignment wins. With scanFLV and scanSWF both true, FLV is checked, then SWF,
            // then Alle, leaving only Alle checked. With both false, no radio is checked.
            if (Flashgrabber.Properties.Settings.Default.scanFLV)
            {
                radioFLV.Checked = true;
            }
            if (Flashgrabber.Properties.Settings.Default.scanSWF)
            {
                radioSWF.Checked = true;
            }
            if (Flashgrabber.Properties.Settings.Default.scanFLV && Flashgrabber.Properties.Settings.Default.scanSWF)
            {
                radioAlle.Checked = true;
            }

            // Browser choice is a single flag: scanFirefox false selects IE, true selects Firefox,
            // and exactly one of the two ends up checked.
            radioIE.Checked = !Flashgrabber.Properties.Settings.Default.scanFirefox;
            radioFirefox.Checked = !radioIE.Checked;
            checkHide.Checked = Flashgrabber.Properties.Settings.Default.checkHide;
            checkExternPlayer.Checked = Flashgrabber.Properties.Settings.Default.checkExternPlayer;
        }

        private void buttonDir_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.ShowNewFolderButton = true;
            // The folder dialog always starts in the user's personal folder, not in the path
            // currently shown in textTarget.
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                textTarget.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Einstellungen übernehmen
            Flashgrabber.Properties.Settings.Default.targetDir = textTarget.Text;

            Flashgrabber.Properties.Settings.Default.scanFLV = radioFLV.Checked;
            Flashgrabber.Properties.Settings.Default.scanSWF = radioSWF.Checked;
            // Alle overrides the two single flags, so selecting Alle saves scanFLV and scanSWF
            // both true.
            if (radioAlle.Checked)
            {
                Flashgrabber.Properties.Settings.Default.scanFLV = true;
                Flashgrabber.Properties.Settings.Default.scanSWF = true;
            }
            Flashgrabber.Properties.Settings.Default.scanFirefox = radioFirefox.Checked;
            Flashgrabber.Properties.Settings.Default.checkHide = checkHide.Checked;
            Flashgrabber.Properties.Settings.Default.checkExternPlayer = checkExternPlayer.Checked;
            this.Close();
        }
    }
}
