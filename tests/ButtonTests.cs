/*
 * Tests the window's bottom and title-bar buttons from end to end. Each test seeds the registry
 * with App.Seed, starts a MainForm that reads it, changes rows and ticks with simulated clicks and
 * presses a button. It then reads HKCU back through App.User and checks the form's fields. Seeding
 * comes before Start because the form takes its values when it starts, and App.Close ends each
 * test so the gesture page's start thread finishes before disposal. Two tests start a second form
 * without reseeding, so that form sees what the first one wrote.
 */
using System.Windows.Forms;
using TELSAFEN.Component.FunctionPage.item;
using Xunit;

namespace TELSAFEN.Tests
{
    public class ButtonTests
    {
        /// <summary>
        /// Seed turns every gesture on, so one click on each of these rows turns it off; check_drag
        /// is left out here and is checked only for being greyed out.
        /// </summary>
        static readonly string[] GestureRows = { "check_select", "check_popup", "check_scroll", "check_zoom", "check_rotate", "check_switchwnd", "check_returndesk", "check_switchpage" };
        static readonly string[] EdgeRows = { "check_RightSwipe", "check_TopSwipe", "check_LeftSwipe" };

        /// <summary>Opens the page with its menu entry and ticks its box.</summary>
        static void OpenAndTick(MainForm form, string menu, string page, string tick)
        {
            // The menu entry is clicked first, so the box that gets ticked belongs to the page now
            // shown.
            App.Click(App.Get<LinkLabel>(form, menu));
            App.Click(App.Tick(form, page, tick).CheckItem);
        }

        [Fact]
        public void ApplyWritesEveryPageSoANewStartReadsItBackAndGreysOut()
        {
            App.Seed();
            MainForm form = App.Start();
            foreach (string row in GestureRows)
                App.Click(App.Row(form, "Gesture", row).CheckItem);
            App.Click(App.Get<LinkLabel>(form, "Menu_Metro"));
            foreach (string row in EdgeRows)
                App.Click(App.Row(form, "MetroGesture", row).CheckItem);
            OpenAndTick(form, "Menu_TB", "TB", "check_btn_func");
            OpenAndTick(form, "Menu_MD", "MD", "check_mouse");
            App.Press(form, "ApplyBtn");
            // Nothing is pending right after Apply, so the test expects Apply to be disabled.
            Assert.False(App.Get<Control>(form, "ApplyBtn").Enabled);
            App.Close(form);

            // A fresh form with no reseed reads only what Apply wrote: rows that were seeded on
            // must now show off, and both ticks must show on.
            form = App.Start();
            foreach (string row in GestureRows)
                Assert.False(App.Row(form, "Gesture", row).CheckStatus, row);
            foreach (string row in EdgeRows)
                Assert.False(App.Row(form, "MetroGesture", row).CheckStatus, row);
            Assert.True(App.Tick(form, "TB", "check_btn_func").CheckStatus);
            Assert.True(App.Tick(form, "MD", "check_mouse").CheckStatus);
            Assert.Equal(0, App.User("Tap_Activate_Enable"));
            App.Close(form);
        }

        [Fact]
        public void OkAppliesAndExits()
        {
            App.Seed();
            MainForm form = App.Start();
            App.Click(App.Row(form, "Gesture", "check_rotate").CheckItem);
            App.Press(form, "OKBtn");
            Assert.Equal(0, App.User("Rotation_Enable"));
            Assert.True(form.bCloseWnd);
            Assert.False(form.Visible);
            App.Close(form);
        }

        [Fact]
        public void CancelAndCloseKeepTheLastAppliedValuesAndExit()
        {
            App.Seed();
            MainForm form = App.Start();
            App.Click(App.Row(form, "Gesture", "check_scroll").CheckItem);
            // This change is applied, so SC_Enable must stay 0 after Cancel; the zoom and mouse
            // changes that follow are never applied.
            App.Press(form, "ApplyBtn");
            App.Click(App.Row(form, "Gesture", "check_zoom").CheckItem);
            OpenAndTick(form, "Menu_MD", "MD", "check_mouse");
            App.Press(form, "CancelBtn");
            Assert.Equal(0, App.User("SC_Enable"));
            Assert.Equal(1, App.User("Zoom_Enable"));
            Assert.Equal(0, App.User("DisableWhenDetectUSBMouse"));
            Assert.False(form.Visible);
            App.Close(form);

            form = App.Start();
            App.Click(App.Row(form, "Gesture", "check_popup").CheckItem);
            OpenAndTick(form, "Menu_TB", "TB", "check_btn_func");
            // The title bar's close button is expected to act as Cancel and leave both unapplied
            // changes out of the registry.
            App.Press(form, "ClosePicBtn");
            Assert.Equal(1, App.User("Tap_Two_Finger_Enable"));
            Assert.Equal(0, App.User("SwapButton_Enable"));
            Assert.False(form.Visible);
            App.Close(form);
        }

        [Fact]
        public void RestoreDefaultsShowsTheMachineDefaultsAndWritesNothingBeforeApply()
        {
            // Only HKLM is changed, so HKCU still holds the all-on seed and differs from the
            // defaults in these four values.
            App.Seed(defaults: key =>
            {
                key.SetValue("Tap_One_Finger_Enable", 0);
                key.SetValue("Win8EdgeSwipeLeft_Enable", 0);
                key.SetValue("SwapButton_Enable", 1);
                key.SetValue("DisableWhenDetectUSBMouse", 1);
            });
            MainForm form = App.Start();
            // Restore fills the pages from HKLM: the select row shows off, and the test expects
            // the drag row to be disabled along with it.
            App.Press(form, "AllDefaultBtn");
            Assert.False(App.Row(form, "Gesture", "check_select").CheckStatus);
            Assert.False(App.Row(form, "Gesture", "check_drag").CheckItem.Enabled);
            Assert.False(App.Row(form, "MetroGesture", "check_LeftSwipe").CheckStatus);
            Assert.True(App.Tick(form, "TB", "check_btn_func").CheckStatus);
            Assert.True(App.Tick(form, "MD", "check_mouse").CheckStatus);
            // Restore counts as a pending change, so Apply is enabled while HKCU still holds its
            // old values.
            Assert.True(App.Get<Control>(form, "ApplyBtn").Enabled);
            Assert.Equal(1, App.User("Tap_One_Finger_Enable"));
            Assert.Equal(0, App.User("SwapButton_Enable"));
            App.Press(form, "CancelBtn");
            Assert.Equal(1, App.User("Tap_One_Finger_Enable"));
            Assert.Equal(1, App.User("Win8EdgeSwipeLeft_Enable"));
            Assert.Equal(0, App.User("DisableWhenDetectUSBMouse"));
            App.Close(form);
        }

        [Fact]
        public void MinimizeMinimizesTheWindow()
        {
            App.Seed();
            MainForm form = App.Start();
            App.Press(form, "MinPicBtn");
            // Without a window manager Xvfb keeps the window shown, so the state that the form
            // asked the window system for is read.
            Assert.Equal(FormWindowState.Minimized, App.Get<FormWindowState>(form, "window_state"));
            App.Close(form);
        }
    }
}
