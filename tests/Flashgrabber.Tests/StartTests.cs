/*
 * Starts the program through its entry point with no target folder and Firefox scanning off, then
 * expects the settings window to open before the main window. It checks that the settings window
 * proposes the personal folder, that the choices made there are saved, and that the faked cache
 * file is listed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Flashgrabber.Properties;
using Xunit;

namespace Flashgrabber.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartOpensTheSettingsWithThePersonalFolderThenListsTheCache()
        {
            Driver.Reset();
            // An empty target folder is what this test treats as a first start.
            Settings.Default.targetDir = string.Empty;
            Settings.Default.scanFirefox = false;
            Driver.CacheFile("clip.flv", "FLV", 1000);
            string shownTarget = null;
            string[] listed = null;

            Driver.Run(() => typeof(FormFlashgrabber).Assembly.EntryPoint.Invoke(null, null),
                () =>
                {
                    FormEinstellungen settings = Driver.Find<FormEinstellungen>();
                    shownTarget = Driver.Get<TextBox>(settings, "textTarget").Text;
                    // This choice is checked after the run against the reloaded settings.
                    Driver.Get<RadioButton>(settings, "radioFirefox").Checked = true;
                    Driver.Get<Button>(settings, "buttonClose").PerformClick();
                },
                () =>
                {
                    FormFlashgrabber form = Driver.Find<FormFlashgrabber>();
                    listed = Driver.Names(form);
                    form.Close();
                });

            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), shownTarget);
            Assert.Equal(new[] { "clip.flv" }, listed);
            // Reload reads the stored values back and drops the in-memory ones, so the next checks
            // pass only if the settings were saved.
            Settings.Default.Reload();
            Assert.True(Settings.Default.scanFirefox);
            Assert.Equal(shownTarget, Settings.Default.targetDir);
        }
    }
}
