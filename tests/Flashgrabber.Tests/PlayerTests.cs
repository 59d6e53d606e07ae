/*
 * Checks the player page that the program keeps in its temp folder: #1.html already holds a
 * placeholder at start, and selecting a cache file rewrites it to play a copy of that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Flashgrabber.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void SelectingAVideoWritesThePlayerPageAndCopiesTheVideoBesideIt()
        {
            Driver.Reset();
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            string temp = Application.LocalUserAppDataPath;
            string empty = null, page = null;
            long copy = 0;
            bool script = false;

            Driver.RunMain(
                form =>
                {
                    // Read before any selection, to capture the placeholder.
                    empty = File.ReadAllText(Path.Combine(temp, "#1.html"));
                    Driver.Select(form, "4A1C3D2Bd01");
                    page = File.ReadAllText(Path.Combine(temp, "#1.html"));
                    // The copy gets ".flv" appended to the extensionless cache name and keeps all
                    // 600000 bytes.
                    copy = new FileInfo(Path.Combine(temp, "4A1C3D2Bd01.flv")).Length;
                    script = File.ReadAllText(Path.Combine(temp, "swfobject.js")).Contains("function SWFObject");
                    form.Close();
                });

            Assert.Contains("<div align=center>Flashgrabber</div>", empty);
            Assert.Contains("new SWFObject('mediaplayer.swf'", page);
            Assert.Contains("s1.addVariable('file','4A1C3D2Bd01.flv')", page);
            Assert.Equal(600000, copy);
            Assert.True(script);
        }
    }
}
