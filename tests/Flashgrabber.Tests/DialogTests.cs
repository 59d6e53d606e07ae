/*
 * Drives the settings, registration and about dialogs and the exit menu through the program's own
 * message loops, then checks what ended up in Settings, on disk and at a stub licence server. Each
 * test starts from Driver.Reset and fills local variables from inside the step lambdas. Most
 * assertions wait until RunMain or Run has returned and the windows are gone. LicenceServer starts
 * a Python stub, makes it the default WebRequest proxy and collects the request lines it prints on
 * a background thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Flashgrabber.Properties;
using Xunit;

namespace Flashgrabber.Tests
{
    public class DialogTests
    {
        [Fact]
        public void SettingsDialogShowsTheStoredValuesAndCloseStoresTheChoices()
        {
            Driver.Reset();
            // Stored as true so the dialog has a checked box to show and the step below has a
            // change to save back.
            Settings.Default.checkExternPlayer = true;
            bool[] shown = null, reopened = null;
            string target = null;

            // The menu click opens the dialog modally and does not return, so the next step is
            // posted into the dialog's own loop; Close ends it, and the third step reopens the
            // dialog from the stored settings.
            Driver.RunMain(
                form => Driver.Click(form, "einstellungenToolStripMenuItem"),
                form =>
                {
                    FormEinstellungen dialog = Driver.Find<FormEinstellungen>();
                    target = Driver.Get<TextBox>(dialog, "textTarget").Text;
                    // Expected true, true, false, true: FLV and Firefox come from what Reset
                    // stored, and the last box from the value set above.
                    shown = new[] { Driver.Get<RadioButton>(dialog, "radioFLV").Checked, Driver.Get<RadioButton>(dialog, "radioFirefox").Checked,
                        Driver.Get<CheckBox>(dialog, "checkHide").Checked, Driver.Get<CheckBox>(dialog, "checkExternPlayer").Checked };
                    // Home differs from Target, so the stored targetDir shows that the edited text
                    // was kept.
                    Driver.Get<TextBox>(dialog, "textTarget").Text = Driver.Home;
                    // radioAlle and radioIE can both be checked at once, as the reopened values
                    // confirm, so they sit in different groups: one for what to scan, the other
                    // for the browser.
                    Driver.Get<RadioButton>(dialog, "radioAlle").Checked = true;
                    Driver.Get<RadioButton>(dialog, "radioIE").Checked = true;
                    Driver.Get<CheckBox>(dialog, "checkHide").Checked = true;
                    Driver.Get<CheckBox>(dialog, "checkExternPlayer").Checked = false;
                    Driver.Press("Close");
                },
                form => Driver.Click(form, "einstellungenToolStripMenuItem"),
                form =>
                {
                    FormEinstellungen dialog = Driver.Find<FormEinstellungen>();
                    reopened = new[] { Driver.Get<RadioButton>(dialog, "radioAlle").Checked, Driver.Get<RadioButton>(dialog, "radioIE").Checked };
                    Driver.Press("Close");
                },
                form => form.Close());

            // The text shown before any edit is the targetDir that Reset stored.
            Assert.Equal(Driver.Target, target);
            Assert.Equal(new[] { true, true, false, true }, shown);
            Assert.Equal(Driver.Home, Settings.Default.targetDir);
            // radioAlle is saved as scanFLV and scanSWF both set.
            Assert.True(Settings.Default.scanFLV && Settings.Default.scanSWF);
            Assert.False(Settings.Default.scanFirefox);
            Assert.True(Settings.Default.checkHide);
            Assert.False(Settings.Default.checkExternPlayer);
            Assert.Equal(new[] { true, true }, reopened);
        }

        /// <summary>
        /// Runs stubs/licence-server.py on a free port and points the program's requests at it.
        /// </summary>
        sealed class LicenceServer : IDisposable
        {
            readonly Process process;
            /// <summary>
            /// Every line the stub prints after its first; it has its own lock because the reader
            /// thread appends while Requests copies.
            /// </summary>
            readonly List<string> lines = new List<string>();

            public LicenceServer()
            {
                // Walks up from the test binaries until a folder holds stubs/licence-server.py; if
                // none does, GetDirectoryName of the root gives null and Path.Combine throws.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "licence-server.py")))
                    dir = Path.GetDirectoryName(dir);
                // Starts the stub with 0 as its argument and redirects its output, which carries
                // the port first and then one line per request.
                process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "licence-server.py") + "\" 0")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // The port is the last space-separated word of the first line, so a line ending in
                // " 43817" gives 43817.
                string port = process.StandardOutput.ReadLine().Split(' ').Last();
                // With the stub as default proxy, requests that use WebRequest's default proxy
                // reach it with their full address, which is why the expected request line below
                // contains the homepage.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(port));
                // Reads until the stub's output closes, which Dispose causes by killing it; as a
                // background thread it cannot keep the test process alive.
                new Thread(() =>
                {
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null)
                        lock (lines)
                            lines.Add(line);
                }) { IsBackground = true }.Start();
            }

            public string[] Requests
            {
                get
                {
                    // Gives the stub time to print, and the reader time to collect, a request that
                    // has only just been sent.
                    Thread.Sleep(300);
                    lock (lines)
                        return lines.ToArray();
                }
            }

            public void Dispose()
            {
                process.Kill();
            }
        }

        [Fact]
        public void RegisterStoresNameAndKeyAndTheLicenceServerRefuses()
        {
            Driver.Reset();
            using (LicenceServer server = new LicenceServer())
            {
                // The second OK presses the button in whichever window follows the registration
                // dialog.
                Driver.RunMain(
                    form => Driver.Click(form, "registrierenToolStripMenuItem"),
                    form =>
                    {
                        FormRegistrieren dialog = Driver.Find<FormRegistrieren>();
                        dialog.textName.Text = "Ann Example";
                        dialog.textKey.Text = "KEY-123";
                        Driver.Press("OK");
                    },
                    form => Driver.Press("OK"),
                    form => form.Close());

                Assert.Equal("Ann Example", Settings.Default.username);
                Assert.Equal("KEY-123", Settings.Default.userkey);
                // A refused key leaves options empty.
                Assert.Equal(string.Empty, Settings.Default.options);
                // Exactly one request: the name is URL-encoded in the query (space as %20) and
                // appears again with the key, joined by '|', after "agent:".
                Assert.Equal(new[] { "GET " + ResourceString.homepage + "validate.php?user=Ann%20Example&key=KEY-123 agent: Ann Example|KEY-123" }, server.Requests);

                Webpage page = new Webpage();
                // Task.Run lets a hanging call show up as a timed-out Wait instead of blocking the
                // test; All stops at the first false, so all three calls must return true within
                // the 20 seconds.
                Task<bool> downloads = Task.Run(() => Enumerable.Range(0, 3).All(i => page.GetDownload(ResourceString.homepage)));
                Assert.True(downloads.Wait(20000) && downloads.Result);
            }
        }

        [Fact]
        public void RegisterInTrialModeSendsNothingWithoutAName()
        {
            Driver.Reset();
            Driver.CacheFile("4A1C3D2Bd01", "FLV", 600000);
            Form afterEmptyName = null;

            using (LicenceServer server = new LicenceServer())
            {
                // After OK with an empty name the topmost window is the main form again, so no
                // message or second dialog followed; closing it ends the loop, and the last step
                // is never posted.
                FormFlashgrabber main = Driver.RunMain(
                    form => Driver.Click(form, "registrierenToolStripMenuItem"),
                    form =>
                    {
                        FormRegistrieren dialog = Driver.Find<FormRegistrieren>();
                        dialog.textName.Text = string.Empty;
                        dialog.textKey.Text = "KEY-123";
                        Driver.Press("OK");
                    },
                    form =>
                    {
                        afterEmptyName = Driver.Top();
                        afterEmptyName.Close();
                    },
                    form => form.Close());

                // Driver.Get reads the form's private mode field.
                Assert.Equal(ProgramMode.Trialmode, Driver.Get<ProgramMode>(main, "mode"));
                Assert.IsType<FormFlashgrabber>(afterEmptyName);
                // No request reached the stub, and options is untouched.
                Assert.Empty(server.Requests);
                Assert.Equal(string.Empty, Settings.Default.options);
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndAClickClosesIt()
        {
            Driver.Reset();
            string version = null;
            bool open = true;

            Driver.RunMain(
                form => Driver.Click(form, "überFlashGrabberToolStripMenuItem"),
                form =>
                {
                    FormAbout about = Driver.Find<FormAbout>();
                    // A hidden label gives null, which fails the equality check below.
                    version = about.labelVersion.Visible ? about.labelVersion.Text : null;
                    // OnMouseClick is protected on Control, so reflection calls it with a left
                    // click at (10, 10), as if the user had clicked the window.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(about, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                },
                form =>
                {
                    // Runs after the click step, so an About form still open here means the click
                    // did not close it.
                    open = Application.OpenForms.OfType<FormAbout>().Any();
                    form.Close();
                });

            // Expects "V " followed by the program assembly's informational version.
            Assert.Equal("V " + typeof(FormAbout).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);
            Assert.False(open);
        }

        [Fact]
        public void ExitEmptiesTheTempFolderAndTheNextStartReadsTheSavedSettings()
        {
            Driver.Reset();
            Driver.CacheFile("clip.flv", "", 1000, DateTime.Now.AddMinutes(-1));
            Settings.Default.checkHide = true;
            string temp = Application.LocalUserAppDataPath;
            bool copied = false, settingsOpened = true;
            string[] listed = null;
            // The entry point is invoked with no arguments, so the program starts as a real launch
            // does, settings loading included.
            MethodInfo main = typeof(FormFlashgrabber).Assembly.EntryPoint;

            Driver.Run(() => main.Invoke(null, null),
                () =>
                {
                    FormFlashgrabber form = Driver.Find<FormFlashgrabber>();
                    Driver.Select(form, "clip.flv");
                    copied = File.Exists(Path.Combine(temp, "clip.flv"));
                    // The exit menu item ends this first run; the files left in temp are listed
                    // right after it.
                    Driver.Click(form, "beendenToolStripMenuItem");
                });
            string[] left = Directory.GetFiles(temp);
            // Reload discards this in-memory false, so the second start sees checkHide as true
            // only if the first run saved it.
            Settings.Default.checkHide = false;
            Settings.Default.Reload();
            Driver.Run(() => main.Invoke(null, null),
                () =>
                {
                    // The second start opens no settings dialog, and with checkHide read back it
                    // lists nothing.
                    settingsOpened = Application.OpenForms.OfType<FormEinstellungen>().Any();
                    FormFlashgrabber form = Driver.Find<FormFlashgrabber>();
                    listed = Driver.Names(form);
                    Driver.Click(form, "beendenToolStripMenuItem");
                });

            Assert.True(copied);
            Assert.Empty(left);
            Assert.False(settingsOpened);
            Assert.Empty(listed);
        }

        [Fact]
        public void EveryWebLinkHasAnAddress()
        {
            // Each link must be an absolute, well-formed URI; the link itself is the failure
            // message.
            string[] links = { Resources.youtubeVideo, Resources.googleVideo, Resources.yahooVideo, Resources.myVideo, Resources.clipfishVideo,
                               Resources.videuVideo, Resources.ifilmVideo, Resources.dailymotionVideo, Resources.metacafeVideo, Resources.bliptvVideo,
                               ResourceString.helppage, ResourceString.kaufenpage, ResourceString.homepage };
            Assert.All(links, link => Assert.True(Uri.IsWellFormedUriString(link, UriKind.Absolute), link));
            // homepage needs its trailing slash because "validate.php" is appended to it directly.
            Assert.EndsWith("/", ResourceString.homepage);
        }
    }
}
