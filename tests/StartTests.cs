/*
 * Checks start-up. It covers window size, centring, border style and visible controls once shown,
 * and exit without a window when the user registry key is missing. It also checks a clean exit of
 * a second process after IsMainAPExist has run here, and how the first argument maps to unPageMode
 * and the shown page.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TELSAFEN.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheCentredBorderlessWindowAfterTheDelay()
        {
            App.Seed();
            MainForm form = new MainForm(new string[0]);
            // Menu entries are hidden before Show and visible after it.
            Assert.False(App.Get<Control>(form, "Menu_Gesture").Visible);
            App.Show(form);
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Assert.Equal(new Size(931, 691), form.Size);
            // Centring uses integer division. On a 1920×1080 screen, (1920-931)/2 = 494 and
            // (1080-691)/2 = 194.
            Assert.Equal(new Point((screen.Width - 931) / 2, (screen.Height - 691) / 2), form.Location);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            foreach (string name in new[] { "Menu_Gesture", "Menu_TB", "Menu_MD", "OKBtn", "CancelBtn", "ApplyBtn", "AllDefaultBtn", "ClosePicBtn", "MinPicBtn" })
                Assert.True(App.Get<Control>(form, name).Visible, name);
            Assert.True(App.Page(form, "Gesture").Visible);
            App.Close(form);
        }

        [Fact]
        public void WithoutTheUserKeyTheProgramExitsWithoutAWindow()
        {
            App.Seed();
            // Deleting the App.Brirarel user key makes the entry point return without opening a
            // form.
            Registry.CurrentUser.DeleteSubKeyTree(App.Brirarel);
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void ASecondStartExitsAtOnce()
        {
            App.Seed();
            // Running IsMainAPExist in this process marks an instance as present. The second
            // process, started under mono, must then exit with code 0 within 5000 ms, or it is
            // killed and the test fails.
            typeof(MainForm).Assembly.GetType("TELSAFEN.Program").GetMethod("IsMainAPExist").Invoke(null, null);
            using (Process second = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(MainForm).Assembly.Location + "\"") { UseShellExecute = false }))
            {
                bool exited = second.WaitForExit(5000);
                if (!exited)
                    second.Kill();
                Assert.True(exited);
                Assert.Equal(0, second.ExitCode);
            }
        }

        /// <summary>
        /// Only "4" (MetroGesture) shows the video window; "1" and "2" do not.
        /// </summary>
        [Theory]
        [InlineData("1", 1u, "TB", false)]
        [InlineData("2", 2u, "MD", false)]
        [InlineData("4", 4u, "MetroGesture", true)]
        public void TheFirstArgumentOpensThatPage(string arg, uint page, string shown, bool video)
        {
            App.Seed();
            MainForm form = App.Start(arg);
            Assert.Equal(page, form.unPageMode);
            Assert.True(App.Page(form, shown).Visible);
            Assert.False(App.Page(form, "Gesture").Visible);
            Assert.Equal(video, form.VideoWnd.Visible);
            App.Close(form);
        }

        /// <summary>
        /// "3" is numeric but still falls back to page 0, as do the out-of-range "9" and the
        /// non-numeric text.
        /// </summary>
        [Theory]
        [InlineData("9")]
        [InlineData("3")]
        [InlineData("touchpad")]
        public void AnArgumentOutOfRangeOrNotANumberOpensTheGesturePage(string arg)
        {
            App.Seed();
            MainForm form = App.Start(arg);
            Assert.Equal(0u, form.unPageMode);
            Assert.True(App.Page(form, "Gesture").Visible);
            App.Close(form);
        }
    }
}
