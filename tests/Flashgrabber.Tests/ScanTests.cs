/*
 * Checks how the cache scan fills the main list and how header clicks sort it. Files are written
 * to Driver.Cache before RunMain, so the first listing comes from the scan at startup; later
 * rescans read the Settings that the step changed in memory. ClickHeader raises ListView's
 * protected OnColumnClick by reflection, so the ColumnClick handler sorts as it would for a real
 * click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Flashgrabber.Properties;
using Xunit;

namespace Flashgrabber.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScanListsFlvFilesByEndingOrSignatureAndSwfFilesAsTheSettingsSay()
        {
            Driver.Reset();
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            Driver.CacheFile("clip.flv", "", 1000);
            Driver.CacheFile("banner.swf", "FWS", 1000);
            // This file has the FLV signature but only 1000 bytes and is left out, while the
            // 600000-byte one is listed; page.html has the size but no signature. A file without a
            // known ending therefore needs both the signature and a size above some bound between
            // these two.
            Driver.CacheFile("5B2E", "FLV", 1000);
            Driver.CacheFile("page.html", "<html>", 600000);
            string[] flv = null, swf = null;
            ListViewItem big = null;
            Color rescanned = Color.Empty;

            Driver.RunMain(
                form =>
                {
                    flv = Driver.Names(form);
                    big = Driver.Get<ListView>(form, "listView").Items[0];
                    Settings.Default.scanFLV = false;
                    Settings.Default.scanSWF = true;
                    Driver.Click(form, "buttonScanCache");
                    swf = Driver.Names(form);
                    rescanned = Driver.Get<ListView>(form, "listView").Items[0].BackColor;
                    form.Close();
                });

            Assert.Equal(new[] { "4A1C3D2Bd01", "clip.flv" }, flv);
            // Name, an empty second column, and the size in KB: 600000 / 1024 = 585.9, shown as
            // 586 KB, while the exact byte count stays in the Tag.
            Assert.Equal(new[] { "4A1C3D2Bd01", "", "586 KB" }, big.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
            Assert.Equal(600000L, big.SubItems[2].Tag);
            Assert.True(DateTime.Parse(big.SubItems[3].Text) > DateTime.Now.AddMinutes(-5));
            Assert.Equal(Color.Honeydew, big.BackColor);
            // With scanFLV off and scanSWF on, the rescan lists only the SWF file, and its first
            // row is not coloured Honeydew.
            Assert.Equal(new[] { "banner.swf" }, swf);
            Assert.NotEqual(Color.Honeydew, rescanned);
        }

        [Fact]
        public void HiddenOldFilesAreCountedAndShowAllListsThem()
        {
            Driver.Reset();
            // Both files are older than the lastScantime set below; with checkHide they are kept
            // out of the first listing and counted on the panel instead.
            Driver.CacheFile("old.flv", "", 1000, DateTime.Now.AddDays(-2));
            Driver.CacheFile("older.flv", "", 1000, DateTime.Now.AddDays(-3));
            Settings.Default.checkHide = true;
            Settings.Default.lastScantime = DateTime.Now.AddDays(-1);
            string[] first = null, all = null;
            bool panelShown = false, panelAfter = true;
            string counted = null;

            Driver.RunMain(
                form =>
                {
                    first = Driver.Names(form);
                    ControlShowAll panel = Driver.Get<ControlShowAll>(form, "controlShowAll");
                    panelShown = panel.Visible;
                    counted = panel.labelCounter.Text;
                    // buttonAll lists both hidden files and hides the panel.
                    Driver.Click(panel, "buttonAll");
                    all = Driver.Names(form);
                    panelAfter = panel.Visible;
                    form.Close();
                });

            Assert.Empty(first);
            Assert.True(panelShown);
            Assert.Equal("2", counted);
            Assert.Equal(new[] { "old.flv", "older.flv" }, all);
            Assert.False(panelAfter);
        }

        static string[] ClickHeader(FormFlashgrabber form, int column)
        {
            ListView list = Driver.Get<ListView>(form, "listView");
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new ColumnClickEventArgs(column) });
            return Driver.Names(form);
        }

        [Fact]
        public void HeaderClicksSortBySizeAndDateAndASecondClickReverses()
        {
            Driver.Reset();
            Driver.CacheFile("a.flv", "", 100000, new DateTime(2026, 1, 5, 10, 0, 0));
            Driver.CacheFile("b.flv", "", 600000, new DateTime(2025, 12, 13, 10, 0, 0));
            Driver.CacheFile("c.flv", "", 30000, new DateTime(2025, 2, 1, 10, 0, 0));
            string[][] orders = null;

            Driver.RunMain(
                form =>
                {
                    // Clicking a new column always starts ascending, and a second click on the
                    // same column reverses it.
                    orders = new[] { ClickHeader(form, 2), ClickHeader(form, 2), ClickHeader(form, 3), ClickHeader(form, 3) };
                    form.Close();
                });

            // Sizes sort by number; as text, b's "586 KB" would come before a's two-digit label.
            Assert.Equal(new[] { "c.flv", "a.flv", "b.flv" }, orders[0]);
            Assert.Equal(new[] { "b.flv", "a.flv", "c.flv" }, orders[1]);
            // Oldest first: c, then b, then a.
            Assert.Equal(new[] { "c.flv", "b.flv", "a.flv" }, orders[2]);
            Assert.Equal(new[] { "a.flv", "b.flv", "c.flv" }, orders[3]);
        }

        [Fact]
        public void EmptyValuesComeFirstAscendingAndLastDescending()
        {
            Driver.Reset();
            Settings.Default.scanSWF = true;
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            Driver.CacheFile("b.flv", "", 1000);
            Driver.CacheFile("c.swf", "", 2000);
            string[][] orders = null;

            Driver.RunMain(
                form =>
                {
                    // Column 1 is empty only for the signature-only file, so ascending puts it
                    // first and descending puts it last.
                    orders = new[] { ClickHeader(form, 1), ClickHeader(form, 1) };
                    // A row whose subitems are all empty tests the same rule on the size column.
                    Driver.Get<ListView>(form, "listView").Items.Add(new ListViewItem(new[] { "none", "", "", "" }));
                    // Switching to column 2 starts ascending again, whatever order column 1 was
                    // left in.
                    orders = orders.Concat(new[] { ClickHeader(form, 2), ClickHeader(form, 2) }).ToArray();
                    form.Close();
                });

            Assert.Equal(new[] { "4A1C3D2Bd01", "b.flv", "c.swf" }, orders[0]);
            Assert.Equal(new[] { "c.swf", "b.flv", "4A1C3D2Bd01" }, orders[1]);
            Assert.Equal(new[] { "none", "b.flv", "c.swf", "4A1C3D2Bd01" }, orders[2]);
            Assert.Equal(new[] { "4A1C3D2Bd01", "c.swf", "b.flv", "none" }, orders[3]);
        }
    }
}
