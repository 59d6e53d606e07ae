/*
 * Saves cache videos to Driver.Target through the save dialogs and checks how the trial counter in
 * Settings.scanFormat moves and decides the licence mode. Saved lists what reached the target
 * folder, sorted by name so the assertions do not depend on directory order. ThreeVideos prepares
 * three small FLV files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Flashgrabber.Properties;
using Xunit;

namespace Flashgrabber.Tests
{
    public class SaveTests
    {
        static string[] Saved()
        {
            return Directory.GetFiles(Driver.Target).Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        static void ThreeVideos()
        {
            Driver.Reset();
            Driver.CacheFile("a.flv", "FLV", 1000);
            Driver.CacheFile("b.flv", "FLV", 2000);
            Driver.CacheFile("c.flv", "FLV", 3000);
        }

        [Fact]
        public void SaveSelectedCopiesEachChosenVideoAndCountsTheTrialDown()
        {
            ThreeVideos();

            Driver.RunMain(
                form =>
                {
                    // Two videos are selected, so two save dialogs follow, with one Save each.
                    Driver.Select(form, "a.flv", "c.flv");
                    Driver.Click(form, "buttonSave");
                },
                form => Driver.Press("Save"),
                form => Driver.Press("Save"),
                form => form.Close());

            Assert.Equal(new[] { "a.flv", "c.flv" }, Saved());
            // The full length shows that each file is copied whole.
            Assert.Equal(3000, new FileInfo(Path.Combine(Driver.Target, "c.flv")).Length);
            // Two saves from the default counter leave it at 133.
            Assert.Equal(133, Settings.Default.scanFormat);
        }

        [Fact]
        public void SaveAllAsksAfterACancelWhetherToStop()
        {
            ThreeVideos();

            Driver.RunMain(
                form => Driver.Click(form, "buttonSaveAll"),
                form => Driver.Press("Save"),
                form => Driver.Press("Cancel"),
                form => Driver.Press("No"),
                form => Driver.Press("Save"),
                form => Driver.Click(form, "buttonSaveAll"),
                form => Driver.Press("Cancel"),
                form => Driver.Press("Yes"),
                form => form.Close());

            Assert.Equal(new[] { "a.flv", "c.flv" }, Saved());
            // Still 133, the same as after two saves, so cancelled or stopped videos leave the
            // counter alone.
            Assert.Equal(133, Settings.Default.scanFormat);
        }

        [Theory]
        [InlineData(116, ProgramMode.Trialmode)]
        [InlineData(115, ProgramMode.Expired)]
        [InlineData(136, ProgramMode.Expired)]
        public void TheTrialCounterDecidesTheMode(int counter, ProgramMode expected)
        {
            Driver.Reset();
            Settings.Default.scanFormat = counter;
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            bool shown = false;

            FormFlashgrabber main = Driver.RunMain(
                form =>
                {
                    // labelKaufen is visible in all three cases, trial or expired.
                    shown = Driver.Get<Label>(form, "labelKaufen").Visible;
                    form.Close();
                });

            Assert.Equal(expected, Driver.Get<ProgramMode>(main, "mode"));
            Assert.True(shown);
        }

        [Fact]
        public void ExpiredSaveOpensTheRegistrationInsteadOfCopying()
        {
            Driver.Reset();
            Settings.Default.scanFormat = 115;
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            bool trialEnded = false;

            Driver.RunMain(
                form =>
                {
                    Driver.Select(form, "4A1C3D2Bd01");
                    Driver.Click(form, "buttonSaveAll");
                },
                form =>
                {
                    // The registration dialog opens, with labelTestversion showing, instead of any
                    // save dialog.
                    trialEnded = ((FormRegistrieren)Driver.Top()).labelTestversion.Visible;
                    Driver.Press("Cancel");
                },
                form => form.Close());

            Assert.True(trialEnded);
            Assert.Empty(Saved());
            // An expired save does not move the counter.
            Assert.Equal(115, Settings.Default.scanFormat);
        }
    }
}
