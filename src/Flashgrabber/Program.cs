using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Flashgrabber
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Spracheinstellung übernehmen
            string sprache = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            if (sprache != "de")
            {
                // Englisch per Default
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            // Alles auf englisch
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");

            // Both calls must come before the first form is created.
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Form "Über FlashGrabber" anzeigen.
            FormAbout AboutBox = new FormAbout();
            // Replaces the designer's CenterParent because there is no parent form at start-up.
            AboutBox.StartPosition = FormStartPosition.CenterScreen;
            // Shown non-modally so it stays visible while the main form's constructor runs. It is
            // closed right after.
            AboutBox.Show();
            
            // Hauptform soll geöffnet werden:
            FormFlashgrabber form = new FormFlashgrabber();

            // Form "Über FlashGrabber" schließen
            AboutBox.Close();

            // Einstellungen Formular zuerst öffnen, sofern das Programm ohne Einstellungen aufgerufen wurde
            if (Flashgrabber.Properties.Settings.Default.targetDir == string.Empty)
            {
                // Defaults
                string target = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Set before the dialog opens so its Load handler shows this folder as the
                // default.
                Flashgrabber.Properties.Settings.Default.targetDir = target;

                // Einstellungen vorbelegen und das Formular starten
                FormEinstellungen Einstellungen = new FormEinstellungen();
                Einstellungen.StartPosition = FormStartPosition.CenterScreen;
                Einstellungen.ShowDialog();
            }

            // Main - Formular öffnen:
            Application.Run(form);

            // Nach dem Schließen des Container-Formulars: (Properties speichern)
            Flashgrabber.Properties.Settings.Default.windowLocation = form.Location;
            // Persists all settings, including any dialog changes. This is reached only after
            // Application.Run returns.
            Flashgrabber.Properties.Settings.Default.Save();
        }
    }
}
