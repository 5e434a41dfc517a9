/*
 * Drives the settings window through the App test helpers. Each test seeds settings, starts a
 * MainForm (optionally on a page chosen by argument) and clicks or hovers named controls. It then
 * checks page visibility, tick and enabled states, images, the clip name held by the form's cmdMci
 * control and the saved user values, and closes the form. Images are matched by passing them to
 * App.Colour and comparing with named resources. Two nested windows override WndProc to record
 * messages, so tests can see what reaches the window system or a bar's parent's parent. One test
 * writes the static Common.WIN8Version and leaves it true.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TELSAFEN.Component.FunctionPage.item;
using TELSAFEN.Library;
using Xunit;

namespace TELSAFEN.Tests
{
    public class PageTests
    {
        /// <summary>
        /// The tests treat curFileName as the clip last requested on hover. This reads a field and
        /// does not prove playback started.
        /// </summary>
        static string PlayingClip(MainForm form)
        {
            return App.Get<MciLib>(form, "cmdMci").curFileName;
        }

        [Fact]
        public void AMenuEntryShowsItsPageAloneWithTheHighlightAndVideoOnlyOnGesturePages()
        {
            App.Seed();
            // Argument "1" opens the TB page, matching unPageMode 1 in StartTests.
            MainForm form = App.Start("1");
            LinkLabel touchpad = App.Get<LinkLabel>(form, "Menu_TB"), gesture = App.Get<LinkLabel>(form, "Menu_Gesture");
            Assert.True(App.Page(form, "TB").Visible);
            Assert.False(App.Page(form, "MD").Visible);
            Assert.False(form.VideoWnd.Visible);
            // LinkVisited marks the highlighted menu entry. Choosing another entry moves it, so
            // touchpad loses it once gesture is clicked.
            Assert.True(touchpad.LinkVisited);
            App.Click(gesture);
            // Pumps until the Gesture page is visible, so the video window check does not run
            // before the switch has finished.
            App.Pump(() => App.Page(form, "Gesture").Visible);
            Assert.True(form.VideoWnd.Visible);
            Assert.False(App.Page(form, "TB").Visible);
            Assert.True(gesture.LinkVisited);
            Assert.False(touchpad.LinkVisited);
            App.Click(App.Get<LinkLabel>(form, "Menu_Metro"));
            Assert.True(App.Page(form, "MetroGesture").Visible);
            Assert.False(App.Page(form, "Gesture").Visible);
            Assert.True(form.VideoWnd.Visible);
            App.Click(touchpad);
            Assert.True(App.Page(form, "TB").Visible);
            Assert.False(App.Page(form, "MetroGesture").Visible);
            Assert.False(form.VideoWnd.Visible);
            App.Close(form);
        }

        [Fact]
        public void GestureRowsFollowTheDisplayFlagsAndTicksComeFromTheUserSettings()
        {
            // Display flags hide rows and Enable flags set ticks. Zoom_Display 0 hides zoom, and
            // Swipe_Display 0 hides the three swipe rows. SC_Enable 0 unticks scroll, and
            // Tap_Activate_Enable 0 unticks activate, while popup keeps its seeded tick.
            App.Seed(user: key =>
            {
                key.SetValue("Zoom_Display", 0);
                key.SetValue("Swipe_Display", 0);
                key.SetValue("SC_Enable", 0);
                key.SetValue("Tap_Activate_Enable", 0);
            });
            MainForm form = App.Start();
            Assert.False(App.Row(form, "Gesture", "check_zoom").Visible);
            Assert.True(App.Row(form, "Gesture", "check_rotate").Visible);
            foreach (string row in new[] { "check_switchwnd", "check_returndesk", "check_switchpage" })
                Assert.False(App.Row(form, "Gesture", row).Visible);
            Assert.False(App.Row(form, "Gesture", "check_scroll").CheckStatus);
            Assert.True(App.Row(form, "Gesture", "check_popup").CheckStatus);
            Assert.False(App.Row(form, "Gesture", "check_activate").CheckStatus);
            // Drag is disabled here because activate is unticked, the same rule the next test
            // drives by clicks.
            Assert.False(App.Row(form, "Gesture", "check_drag").CheckItem.Enabled);
            // An enabled, unticked box uses the checkbox1_normal image.
            Assert.Equal(App.Resource("checkbox1_normal"), App.Colour(App.Row(form, "Gesture", "check_scroll").CheckItem.Image));
            App.Close(form);
        }

        [Fact]
        public void TapRulesActivateAndDragAndAnyTickEnablesApply()
        {
            App.Seed();
            MainForm form = App.Start();
            CheckLabelBar tap = App.Row(form, "Gesture", "check_select"), activate = App.Row(form, "Gesture", "check_activate"), drag = App.Row(form, "Gesture", "check_drag");
            Control apply = App.Get<Control>(form, "ApplyBtn");
            // Apply stays disabled until a tick changes.
            Assert.False(apply.Enabled);

            // Tap starts ticked in the seeded settings, since it is ticked again after this click
            // and the next one. So this click unticks it, which clears and disables both activate
            // and drag and enables Apply.
            App.Click(tap.CheckItem);
            Assert.True(apply.Enabled);
            Assert.False(activate.CheckStatus || drag.CheckStatus);
            Assert.False(activate.CheckItem.Enabled || drag.CheckItem.Enabled);
            // A disabled row shows the checkbox1_disable image.
            Assert.Equal(App.Resource("checkbox1_disable"), App.Colour(drag.CheckItem.Image));

            // Re-ticking tap enables activate only. Drag waits until activate is ticked.
            App.Click(tap.CheckItem);
            Assert.True(activate.CheckItem.Enabled);
            Assert.False(drag.CheckItem.Enabled);
            App.Click(activate.CheckItem);
            Assert.True(drag.CheckItem.Enabled);
            App.Click(drag.CheckItem);
            Assert.True(drag.CheckStatus);

            // Unticking activate clears and disables drag but leaves tap ticked.
            App.Click(activate.CheckItem);
            Assert.False(drag.CheckStatus);
            Assert.False(drag.CheckItem.Enabled);
            Assert.True(tap.CheckStatus);
            App.Close(form);
        }

        [Fact]
        public void HoveringARowHighlightsItAndAsksForItsClip()
        {
            App.Seed();
            MainForm form = App.Start();
            CheckLabelBar scroll = App.Row(form, "Gesture", "check_scroll");
            // Hovering any part of a row sets its HighlineLabel image and requests that row's
            // clip. Other rows keep a null highlight.
            App.Hover(scroll.CheckItem);
            Assert.NotNull(scroll.HighlineLabel.Image);
            Assert.Null(App.Row(form, "Gesture", "check_select").HighlineLabel.Image);
            Assert.Equal("2F_Scroll.avi", PlayingClip(form));
            App.Close(form);
        }

        [Fact]
        public void ZoomAndSwitchWindowRowsPlayTheWindows8ClipsOnlyOnWindows8()
        {
            App.Seed();
            MainForm form = App.Start();
            // The clip choice reads Common.WIN8Version at hover time, not the start-up
            // isWIN8Version field. Flipping the static mid-test therefore changes the next clip:
            // zoom gives 2F_Zoom_all.avi or 2F_Zoom.avi, and switch-window gives
            // 3F_Changepage_tab.avi or 3F_SwitchWnd.avi.
            Assert.True(form.isWIN8Version);
            App.Hover(App.Row(form, "Gesture", "check_zoom").HelpLabel);
            Assert.Equal("2F_Zoom_all.avi", PlayingClip(form));
            Common.WIN8Version = false;
            App.Hover(App.Row(form, "Gesture", "check_zoom").ItemLabel);
            Assert.Equal("2F_Zoom.avi", PlayingClip(form));
            App.Hover(App.Row(form, "Gesture", "check_switchwnd").CheckItem);
            Assert.Equal("3F_SwitchWnd.avi", PlayingClip(form));
            Common.WIN8Version = true;
            App.Hover(App.Row(form, "Gesture", "check_switchwnd").ItemLabel);
            Assert.Equal("3F_Changepage_tab.avi", PlayingClip(form));
            App.Close(form);
        }

        [Fact]
        public void TheEdgeSwipePageLoadsItsRowsPlaysTheirClipsAndSavesThem()
        {
            // Win8EdgeSwipeTop_Enable 0 unticks the top swipe row, while right swipe keeps its
            // seeded tick.
            App.Seed(user: key => key.SetValue("Win8EdgeSwipeTop_Enable", 0));
            MainForm form = App.Start();
            App.Click(App.Get<LinkLabel>(form, "Menu_Metro"));
            CheckLabelBar top = App.Row(form, "MetroGesture", "check_TopSwipe");
            Assert.False(top.CheckStatus);
            Assert.True(App.Row(form, "MetroGesture", "check_RightSwipe").CheckStatus);
            App.Hover(App.Row(form, "MetroGesture", "check_LeftSwipe").CheckItem);
            Assert.Equal("1F_changepage.avi", PlayingClip(form));
            App.Click(top.CheckItem);
            Assert.True(App.Get<Control>(form, "ApplyBtn").Enabled);
            // Applying writes the new tick back as integer 1.
            App.Press(form, "ApplyBtn");
            Assert.Equal(1, App.User("Win8EdgeSwipeTop_Enable"));
            App.Close(form);
        }

        [Fact]
        public void WithoutTheEdgeSwipeFlagTheWindows8EntryStaysHidden()
        {
            // EdgeSwipeWin8_Display 0 hides the Windows 8 menu entry and leaves the mouse entry
            // shown.
            App.Seed(user: key => key.SetValue("EdgeSwipeWin8_Display", 0));
            MainForm form = App.Start();
            Assert.False(App.Get<Control>(form, "Menu_Metro").Visible);
            Assert.True(App.Get<Control>(form, "Menu_MD").Visible);
            App.Close(form);
        }

        [Fact]
        public void TheSwapTickSwapsTheIconsAndApplySwapsTheButtons()
        {
            App.Seed();
            MainForm form = App.Start("1");
            Control touchpad = App.Page(form, "TB");
            // Ticking the swap row exchanges the two icons and the left caption before anything is
            // applied.
            App.Click(App.Tick(form, "TB", "check_btn_func").CheckItem);
            Assert.Equal(App.Resource("PicRightIcon"), App.Colour(App.Get<Label>(touchpad, "PicLeftFuncIcon").Image));
            Assert.Equal(App.Resource("PicLeftIcon"), App.Colour(App.Get<Label>(touchpad, "PicRightFuncIcon").Image));
            Assert.Equal(App.Get<ResourceManager>(touchpad, "resources").GetString("right_function_text"), App.Get<string>(touchpad, "LabelLeftFuncText"));
            // Apply stores SwapButton_Enable as integer 1 and the control panel SwapMouseButtons
            // value as string "1". The Win32 SwapMouseButton returns nonzero when the buttons were
            // already reversed, so calling it with 0 both proves the swap took effect and restores
            // normal buttons.
            App.Press(form, "ApplyBtn");
            Assert.Equal(1, App.User("SwapButton_Enable"));
            Assert.Equal("1", App.User("SwapMouseButtons", App.CtrlPanelMouse));
            Assert.Equal(1, App.SwapMouseButton(0));
            App.Close(form);
        }

        [Fact]
        public void TheUsbMouseTickSwitchesThePictureAndApplySavesIt()
        {
            App.Seed();
            MainForm form = App.Start("2");
            Control mouse = App.Page(form, "MD");
            Label sign = App.Get<Label>(mouse, "PicCheckSign");
            // The picture starts as the tick. Clicking the row's label, not its box, also toggles
            // it to prohibit.
            Assert.Equal(App.Resource("tick"), App.Colour(sign.Image));
            App.Click(App.Tick(form, "MD", "check_mouse").ItemLabel);
            Assert.Equal(App.Resource("prohibit"), App.Colour(sign.Image));
            App.Press(form, "ApplyBtn");
            Assert.Equal(1, App.User("DisableWhenDetectUSBMouse"));
            App.Close(form);
        }

        [Fact]
        public void ResumingFromSleepAsksForTheHoveredRowsClipAgain()
        {
            App.Seed();
            MainForm form = App.Start();
            App.Hover(App.Row(form, "Gesture", "check_rotate").CheckItem);
            // Clearing the name ensures the later assert sees a new request made by the resume,
            // not the earlier hover.
            App.Get<MciLib>(form, "cmdMci").curFileName = string.Empty;
            // 0x0218 is WM_POWERBROADCAST, and wParam 7 is PBT_APMRESUMESUSPEND. The form replays
            // the hovered row's clip and sets isS3Resume.
            App.SendMessage(form.Handle, 0x0218, (UIntPtr)7, IntPtr.Zero);
            Assert.Equal("2F_Rotation.avi", PlayingClip(form));
            Assert.True(form.isS3Resume);
            App.Close(form);
        }

        /// <summary>
        /// Records every message before normal handling. The empty argument array starts on the
        /// default page.
        /// </summary>
        class RecordingForm : MainForm
        {
            public readonly List<Message> Received = new List<Message>();
            public RecordingForm() : base(new string[0]) { }
            protected override void WndProc(ref Message m)
            {
                Received.Add(m);
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void PressingAnEmptyAreaHandsTheMoveToTheWindowSystem()
        {
            App.Seed();
            RecordingForm form = App.Show(new RecordingForm());
            // Drops messages from start-up so only those caused by the click are checked.
            form.Received.Clear();
            App.Click(form);
            // WM_SYSCOMMAND (0x0112) with 0xF012, which is SC_MOVE plus HTCAPTION 2, asks the
            // system to drag the borderless window.
            Assert.Contains(form.Received, m => m.Msg == 0x0112 && m.WParam == (IntPtr)0xF012);
            App.Close(form);
        }

        class Host : Form
        {
            public readonly List<Message> Received = new List<Message>();
            protected override void WndProc(ref Message m)
            {
                // 0xC000 and above is the range RegisterWindowMessage hands out, so only
                // registered messages are kept.
                if (m.Msg >= 0xC000)
                    Received.Add(m);
                base.WndProc(ref m);
            }
        }

        [Theory]
        [InlineData(typeof(RadioLabelBar))]
        [InlineData(typeof(RadioTipLabelBar))]
        public void RadioBarsShowTheirStatesAndReportToTheirParentsParent(Type type)
        {
            using (Host host = new Host())
            {
                // The panel sits between bar and host, making the host the bar's parent's parent.
                Panel panel = new Panel { Parent = host, Size = host.ClientSize };
                Control bar = (Control)Activator.CreateInstance(type);
                bar.Parent = panel;
                // Set by reflection because the two bar types share no shown base. The 7 comes
                // back as each message's WParam.
                type.GetProperty("ItemTag").SetValue(bar, 7u);
                Label radio = App.Get<Label>(bar, "RadioItem");
                host.Show();
                App.Hover(radio);
                Assert.Equal(App.Resource("radiobt1_over"), App.Colour(radio.Image));
                App.Click(radio);
                Assert.True((bool)type.GetProperty("CheckStatus").GetValue(bar));
                Assert.Equal(App.Resource("radiobt2_normal"), App.Colour(radio.Image));
                // Hovering then clicking yields exactly two registered messages in that order:
                // enter, then down.
                Assert.Equal(new[] { App.RegisterWindowMessage("RadioItem_Mouse_Enter"), App.RegisterWindowMessage("RadioItem_Mouse_Down") },
                             host.Received.ConvertAll(m => (uint)m.Msg));
                Assert.All(host.Received, m => Assert.Equal((IntPtr)7, m.WParam));
            }
        }
    }
}
