/*
 * Shows the gesture settings page: ten check items grouped under one-, two- and three-finger
 * headings, each checked from the stored user settings, placed by code and drawn with header text
 * and divider images. The constructor builds the items, runs InitializeSet to localize, place and
 * check them, and keeps the control hidden. A background thread then waits for a parent and, after
 * the main form's layout delay, marshals OpenUI to the UI thread to show the page and the video
 * window. Items report back through registered window messages handled in WndProc: a mouse-down
 * enforces the tap, activate and drag dependency and tells the parent a setting changed, and a
 * mouse-enter highlights that item and plays its demo video. ApplyToSet writes the current check
 * states out with SaveDataToHCU, CancelToSet reloads the saved user values and writes them back,
 * and SetToDefault only loads the default values into the checkboxes.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using TELSAFEN.Properties;
using TELSAFEN.Library;
using static TELSAFEN.Library.ElanRegistry;
using TELSAFEN.Component.FunctionPage.item;

namespace TELSAFEN.Component.FunctionPage
{
    public partial class Gesture : UserControl
    {
        #region 变量

        /// <summary>
        /// Used here only to get the language file name that the ResourceManager is built from.
        /// </summary>
        private Common comm = new Common();
        /// <summary>
        /// Shared by all three header DrawString calls. InitializeSet sets it to Near alignment,
        /// then switches the horizontal alignment to Far for the right-to-left cultures.
        /// </summary>
        StringFormat strFormat = new StringFormat();

        /// <summary>
        /// Each array holds one value name and is passed to SaveDataToHCU together with a
        /// one-element value array and a count of 1. Both the right and the left three-finger names
        /// are written from check_switchpage's state.
        /// </summary>
        private string[] TapCheckStr = { "Tap_One_Finger_Enable" }, Tap_ActivateCheckStr = { "Tap_Activate_Enable" }, DragCheckStr = { "Drag_Enable" },
                         Tap_Two_FingerCheckStr = { "Tap_Two_Finger_Enable" }, SCCheckStr = { "SC_Enable" }, ZoomCheckStr = { "Zoom_Enable" }, RotationCheckStr = { "Rotation_Enable" },
                         ThreeFingerMoveUpCheckStr = { "ThreeFingerMoveUp_Enable" }, ThreeFingerMoveDownCheckStr = { "ThreeFingerMoveDown_Enable" },
                         ThreeFingerMoveRightCheckStr = { "ThreeFingerMoveRight_Enable" }, ThreeFingerMoveLeftCheckStr = { "ThreeFingerMoveLeft_Enable" };
        /// <summary>
        /// 0xFFFF is the Win32 HWND_BROADCAST handle value.
        /// </summary>
        IntPtr HWND_BROADCAST = new IntPtr(0xFFFF);
        /// <summary>
        /// RegisterWindowMessage returns the same id to every window that registers the same
        /// string, so whoever sends these messages and this control agree on the number without
        /// sharing a constant.
        /// </summary>
        private uint MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
        private uint MSG_CHECKENTER = RegisterWindowMessage("CheckItem_Mouse_Enter");
        /// <summary>
        /// Sent synchronously to the parent on every item mouse-down, before any dependency
        /// adjustment.
        /// </summary>
        private uint MSG_CHANGESET = RegisterWindowMessage("ChangeSet");

        /// <summary>
        /// Created in the constructor before InitializeSet, which reads every label, help and
        /// header string from it.
        /// </summary>
        private ResourceManager resources;
        /// <summary>
        /// Runs DoThread. bPaintNow keeps that loop alive and is cleared once OpenUI has run.
        /// </summary>
        private Thread CreateImgThread;
        private bool bPaintNow;
        /// <summary>
        /// The three display flags are read once in InitializeSet. They decide which items are
        /// visible and whether help text, layout and highlight calls are applied to them, and they
        /// are never reread.
        /// </summary>
        private bool bZoomDisplay;
        private bool bRotateDisplay;
        private bool bSwipeDisplay;
        /// <summary>
        /// Set true only by OpenUI on the UI thread, just before the page becomes visible.
        /// </summary>
        public bool bReady;
        private string userUICulture;
        /// <summary>
        /// Header rectangle, font and text for the one-finger column. The list3F fields get text,
        /// rectangle and line position only when the swipe display flag is on.
        /// </summary>
        private RectangleF list1FRect;
        private Font list1FFont;
        private string list1FText;
        private RectangleF list2FRect;
        private Font list2FFont;
        private string list2FText;
        private RectangleF list3FRect;
        private Font list3FFont;
        private string list3FText;
        /// <summary>
        /// Divider images built by DrawLine and the points where Gesture_Paint draws them under
        /// each heading.
        /// </summary>
        private Point Line1FLocation;
        private Image Line1FImage;
        private Point Line2FLocation;
        private Image Line2FImage;
        private Point Line3FLocation;
        private Image Line3FImage;
        /// <summary>
        /// Working field reassigned for each column width in InitializeSet. Each item keeps the
        /// image it was given at that moment, so a later reassignment does not change it.
        /// </summary>
        private Image HighLineImage;
        /// <summary>
        /// unCurrentEnter holds the ItemTag of the last item that reported a mouse-enter.
        /// </summary>
        public uint unCurrentDown;
        public uint unCurrentEnter;

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern uint RegisterWindowMessage(string lpString);
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        /// <summary>
        /// WM_SYSCOMMAND is 0x112 and SC_MOVE is 0xF010. Adding HTCAPTION gives 61458 (0xF012), the
        /// move command that behaves as if the window's caption were being dragged.
        /// </summary>
        const int WM_SYSCOMMAND = 274;
        const int SC_MOVE = 61456;
        const int HTCAPTION = 2;
        [DllImportAttribute("user32.dll")]
        static extern bool ReleaseCapture();

        /// <summary>
        /// Handles the two registered item messages. WParam carries the sending item's ItemTag, a
        /// Check value. A mouse-down notifies the parent, reapplies the dependency rule when the
        /// tap or activate item changed, then refreshes every item. A mouse-enter records the item
        /// and highlights it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MSG_CHECKDOWN)
            {
                // The parent is told about the change before any state here is adjusted.
                // SendMessage returns only after the parent has handled it.
                SendMessage(this.Parent.Handle, MSG_CHANGESET, (UIntPtr)0, (IntPtr)0);
                // Rule kept here, at load and in SetToDefault: activate is enabled only while
                // select is checked, and drag only while select and activate are both checked.
                // Disabling an item also clears its check.
                if ((int)m.WParam == (int)Check.Check_Tap)
                {
                    if (check_select.CheckStatus)
                    {
                        check_activate.SetCheckDisable(false);
                        if (check_activate.CheckStatus)
                            check_drag.SetCheckDisable(false);
                        else
                        {
                            check_drag.CheckStatus = false;
                            check_drag.SetCheckDisable(true);
                        }
                    }
                    else
                    {
                        // With select off, both dependents are cleared and disabled. Re-checking
                        // select later enables activate but leaves it unchecked, so drag stays
                        // disabled until activate is checked as well.
                        check_activate.CheckStatus = false;
                        check_drag.CheckStatus = false;
                        check_activate.SetCheckDisable(true);
                        check_drag.SetCheckDisable(true);
                    }
                }
                else if ((int)m.WParam == (int)Check.Check_DBTap)
                {
                    // Only drag depends on the activate item, so select is left as it is.
                    if (check_activate.CheckStatus)
                        check_drag.SetCheckDisable(false);
                    else
                    {
                        check_drag.CheckStatus = false;
                        check_drag.SetCheckDisable(true);
                    }
                }

                // Runs for every item mouse-down, including the items that have no dependency
                // rule, such as popup or scroll.
                UpdateUI();
            }
            else if (m.Msg == MSG_CHECKENTER)
            {
                // The tag is stored before GetOverItem lights that item and plays its video.
                unCurrentEnter = (uint)m.WParam;
                GetOverItem(unCurrentEnter);
            }

            // Always called, so both the registered messages and every other message still get
            // default handling.
            base.WndProc(ref m); // let base-form do its work.
        }

        #endregion

        #region 供外部调用的方法
        /// <summary>
        /// Numbered from InitItem = 0 to Check_SwitchPage = 10. These values become the items'
        /// ItemTag and come back as the WParam of the registered messages, so reordering them
        /// changes what each item reports. InitItem is given to no item and is handled only by
        /// GetOverItem2.
        /// </summary>
        private enum Check
        {
            InitItem = 0,
            Check_Tap,
            Check_DBTap,
            Check_DnD,
            Check_Popup,
            Check_Scroll,
            Check_Zoom,
            Check_Rotation,
            Check_SwitchWnd,
            Check_ReturnDesktop,
            Check_SwitchPage,
        }
        #endregion

        /// <summary>
        /// The ResourceManager must exist before InitializeSet, and InitializeComponent must run
        /// before it too, because InitializeSet configures the designer-created items. The control
        /// stays hidden until OpenUI shows it.
        /// </summary>
        public Gesture()
        {
            resources = new System.Resources.ResourceManager(comm.mf_ParserLangFile(), typeof(MainForm).Assembly);
            //
            // InitializeComponent
            //
            InitializeComponent();

            InitializeSet();
            Visible = false;

            // A background thread does not keep the process alive. bPaintNow is set before Start
            // so the loop in DoThread runs at least until a parent appears.
            CreateImgThread = new Thread(DoThread);
            CreateImgThread.IsBackground = true;
            bPaintNow = true;
            CreateImgThread.Start();
        }

        /// <summary>
        /// Sets fonts by UI culture, gives each item its Check tag, shows or hides items by the
        /// display flags, loads localized texts, and replaces the designer layout with fixed
        /// positions. It then applies right-to-left adjustments and finally loads the check states
        /// with the dependency rule.
        /// </summary>
        private void InitializeSet()
        {
            userUICulture = CultureInfo.CurrentUICulture.Name;
            // Chinese, Korean and Japanese cultures get 11-point header fonts and every other
            // culture gets 12, each multiplied by Common.DPIOffset. With an offset of 1.25 that
            // gives 13.75 and 15 points.
            switch(userUICulture)
            {
                case "zh-HK":
                case "zh-TW":
                    list1FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list2FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list3FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    break;
                case "zh-CN":
                    list1FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list2FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list3FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    break;
                case "ko-KR":
                case "ja-JP":
                    list1FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list2FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    list3FFont = new Font("", 11 * Common.DPIOffset, FontStyle.Regular);
                    break;
                default:
                    list1FFont = new Font("",12 * Common.DPIOffset, FontStyle.Regular);
                    list2FFont = new Font("", 12 * Common.DPIOffset, FontStyle.Regular);
                    list3FFont = new Font("", 12 * Common.DPIOffset, FontStyle.Regular);
                    break;
            }


            // These tags replace the 0 set by the designer.
            check_select.ItemTag = (uint)Check.Check_Tap;
            check_activate.ItemTag = (uint)Check.Check_DBTap;
            check_drag.ItemTag = (uint)Check.Check_DnD;
            check_popup.ItemTag = (uint)Check.Check_Popup;
            check_scroll.ItemTag = (uint)Check.Check_Scroll;
            check_zoom.ItemTag = (uint)Check.Check_Zoom;
            check_rotate.ItemTag = (uint)Check.Check_Rotation;
            check_switchwnd.ItemTag = (uint)Check.Check_SwitchWnd;
            check_returndesk.ItemTag = (uint)Check.Check_ReturnDesktop;
            check_switchpage.ItemTag = (uint)Check.Check_SwitchPage;
            // Hidden items are still created and still take part in UpdateUI, the check-state
            // loading and the SaveDataToHCU writes.
            bZoomDisplay = Convert.ToBoolean(RegUserSetting.TwoFinger.Zoom_Display);
            bRotateDisplay = Convert.ToBoolean(RegUserSetting.TwoFinger.Rotation_Display);
            bSwipeDisplay = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Display);
            if (bZoomDisplay)
                check_zoom.Visible = true;
            else
                check_zoom.Visible = false;
            if (bRotateDisplay)
                check_rotate.Visible = true;
            else
                check_rotate.Visible = false;
            if (bSwipeDisplay)
            {
                check_switchwnd.Visible = true;
                check_returndesk.Visible = true;
                check_switchpage.Visible = true;
            }
            else
            {
                check_switchwnd.Visible = false;
                check_returndesk.Visible = false;
                check_switchpage.Visible = false;
            }

            // With swipe display off, list3FText is never assigned and keeps its default null.
            list1FText = (resources.GetString("list1F_text"));
            list2FText = (resources.GetString("list2F_text"));
            if (bSwipeDisplay)
            {
                list3FText = (resources.GetString("list3F_text"));
            }
            check_select.ItemLabel.Text = resources.GetString("check_select_text");
            check_activate.ItemLabel.Text = resources.GetString("check_activate_text");
            check_drag.ItemLabel.Text = resources.GetString("check_drag_text");
            check_popup.ItemLabel.Text = (resources.GetString("check_popup_text"));
            check_scroll.ItemLabel.Text = (resources.GetString("check_scroll_text"));
            check_zoom.ItemLabel.Text = (resources.GetString("check_zoom_text"));
            check_rotate.ItemLabel.Text = (resources.GetString("check_rotate_text"));
            check_switchwnd.ItemLabel.Text = (resources.GetString("check_switchwnd_text"));
            check_returndesk.ItemLabel.Text = (resources.GetString("check_returndesk_text"));
            check_switchpage.ItemLabel.Text = (resources.GetString("check_switchpage_text"));


            check_select.HelpLabel.Text = (resources.GetString("help_select_text"));
            check_activate.HelpLabel.Text = (resources.GetString("help_activate_text"));
            check_drag.HelpLabel.Text = (resources.GetString("help_drag_text"));
            check_popup.HelpLabel.Text = (resources.GetString("help_popup_text"));
            check_scroll.HelpLabel.Text = (resources.GetString("help_scroll_text"));
            // Help text is loaded only for the optional items that are shown.
            if (bZoomDisplay)
                check_zoom.HelpLabel.Text = (resources.GetString("help_zoom_text"));
            if (bRotateDisplay)
                check_rotate.HelpLabel.Text = (resources.GetString("help_rotate_text"));
            if (bSwipeDisplay)
            {
                check_switchwnd.HelpLabel.Text = (resources.GetString("help_switchwnd_text"));
                check_returndesk.HelpLabel.Text = (resources.GetString("help_returndesk_text"));
                check_switchpage.HelpLabel.Text = (resources.GetString("help_switchpage_text"));
            }
      
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Near;
            
            // Overrides the designer's sizes and places. The control becomes 578 × 440, the header
            // rectangles are 30 high at y = 0, with the one-finger heading at x = 20 and the
            // two-finger heading at x = 287.
            this.Size = new Size(578, 440);
            list1FRect.Size = new SizeF(246, 30);
            list1FRect.Location = new Point(20, 0);
            list2FRect.Size = new SizeF(276, 30);
            list2FRect.Location = new Point(287, 0);
            
            if (bSwipeDisplay)
            {
                list3FRect.Size = new SizeF(547, 30);
                list3FRect.Location = new Point(20, 238);
            }
            
            // Dividers are 8 high at y = 18, inside the 30-pixel header rows. Their widths are
            // 246, 285 and 552. Line3FImage is always built but drawn only with swipe display on.
            Line1FImage = DrawLine(246, 8);
            Line2FImage = DrawLine(285, 8);
            Line3FImage = DrawLine(552, 8);
            Line1FLocation = new Point(20, 18);
            Line2FLocation = new Point(287, 18);
            if (bSwipeDisplay)
                Line3FLocation = new Point(20, 259);
            // Left column: items 257 × 55 at x = 15, rows 56 apart (y = 30, 86, 142), with labels
            // and a highlight 210 wide.
            HighLineImage = DrawHighLine(210, 55);
            check_select.Size = new Size(257, 55);
            check_select.Location = new Point(15, 30);
            check_select.ItemLabel.Width = 210;
            check_select.HelpLabel.Width = 210;
            check_select.HighlineLabel.Width = 210;
            check_select.HighlineLabel.Height = 55;
            check_select.HighLineImage = HighLineImage;
            check_activate.Size = new Size(257, 55);
            check_activate.Location = new Point(15, 86);
            check_activate.ItemLabel.Width = 210;
            check_activate.HelpLabel.Width = 210;
            check_activate.HighlineLabel.Height = 55;
            check_activate.HighlineLabel.Width = 210;
            check_activate.HighLineImage = HighLineImage;
            check_drag.Size = new Size(257, 55);
            check_drag.Location = new Point(15, 142);
            check_drag.ItemLabel.Width = 210;
            check_drag.HelpLabel.Width = 210;
            check_drag.HighlineLabel.Width = 210;
            check_drag.HighlineLabel.Height = 55;
            check_drag.HighLineImage = HighLineImage;
            // The right column gets a 257-wide highlight at x = 282, with rows at y = 30, 86, 142
            // and 198. The left items keep their 210-wide image.
            HighLineImage = DrawHighLine(257, 55);
            check_popup.Size = new Size(257, 55);
            check_popup.Location = new Point(282, 30);
            check_popup.ItemLabel.Width = 257;
            check_popup.HelpLabel.Width = 257;
            check_popup.HighlineLabel.Width = 257;
            check_popup.HighlineLabel.Height = 55;
            check_popup.HighLineImage = HighLineImage;
            check_scroll.Size = new Size(257, 55);
            check_scroll.Location = new Point(282, 86);
            check_scroll.ItemLabel.Width = 257;
            check_scroll.HelpLabel.Width = 257;
            check_scroll.HighlineLabel.Width = 257;
            check_scroll.HighlineLabel.Height = 55;
            check_scroll.HighLineImage = HighLineImage;
            if (bZoomDisplay)
            {
                check_zoom.Size = new Size(257, 55);
                check_zoom.Location = new Point(282, 142);
                check_zoom.ItemLabel.Width = 257;
                check_zoom.HelpLabel.Width = 257;
                check_zoom.HighlineLabel.Width = 257;
                check_zoom.HighlineLabel.Height = 55;
                check_zoom.HighLineImage = HighLineImage;
            }
            if (bRotateDisplay)
            {
                check_rotate.Size = new Size(257, 55);
                check_rotate.Location = new Point(282, 198);
                check_rotate.ItemLabel.Width = 257;
                check_rotate.HelpLabel.Width = 257;
                check_rotate.HighlineLabel.Width = 257;
                check_rotate.HighlineLabel.Height = 55;
                check_rotate.HighLineImage = HighLineImage;
            }

   
            if (bSwipeDisplay)
            {
                // Three-finger rows span 525 pixels at x = 15, y = 271, 327 and 383, below the
                // third heading at y = 238.
                HighLineImage = DrawHighLine(525, 55);
                check_switchpage.Size = new Size(525, 55);
                check_switchpage.Location = new Point(15, 271);
                check_switchpage.ItemLabel.Width = 525;
                check_switchpage.HelpLabel.Width = 525;
                check_switchpage.HighlineLabel.Width = 525;
				check_switchpage.HighlineLabel.Height = 55;
                check_switchpage.HighLineImage = HighLineImage;
                check_switchwnd.Size = new Size(525, 55);
                check_switchwnd.Location = new Point(15, 327);
                check_switchwnd.ItemLabel.Width = 525;
                check_switchwnd.HelpLabel.Width = 525;
                check_switchwnd.HighlineLabel.Width = 525;
                check_switchwnd.HighlineLabel.Height = 55;
                check_switchwnd.HighLineImage = HighLineImage;
                check_returndesk.Size = new Size(525, 55);
                check_returndesk.Location = new Point(15, 383);
                check_returndesk.ItemLabel.Width = 525;
                check_returndesk.HelpLabel.Width = 525;
                check_returndesk.HighlineLabel.Width = 525;
                check_returndesk.HighlineLabel.Height = 55;
                check_returndesk.HighLineImage = HighLineImage;
            }
            //针对阿Ｘ語系不能顯示第一列的所有內容，拉上來顯示,改變長度以容納顯示內容
            if (userUICulture == "ar-SA" || userUICulture == "he-IL")
            {
                if (bSwipeDisplay)
                {
                    list3FRect.Size = new SizeF(547, 30);
                    list3FRect.Location = new Point(20, 253);
                    Line3FLocation = new Point(20, 274);
                    HighLineImage = DrawHighLine(525, 50);
                    check_switchpage.Size = new Size(525, 50);
                    check_switchpage.Location = new Point(15, 286);
                    check_switchpage.HighlineLabel.Height = 50;
                    check_switchpage.HighLineImage = HighLineImage;
                    check_switchwnd.Size = new Size(525, 50);
                    check_switchwnd.Location = new Point(15, 342);
                    check_switchwnd.HighlineLabel.Height = 50;
                    check_switchwnd.HighLineImage = HighLineImage;
                    check_returndesk.Size = new Size(525, 50);
                    check_returndesk.Location = new Point(15, 398);
                    check_returndesk.HighlineLabel.Height = 50;
                    check_returndesk.HighLineImage = HighLineImage;
                }

                // Header text is right-aligned inside its rectangle.
                strFormat.Alignment = StringAlignment.Far;
                strFormat.LineAlignment = StringAlignment.Near;

                // The checkbox moves to the right of its label, 9 pixels past the label width: 210
                // + 9 = 219 in the left column, 266 in the right column and 534 in the
                // three-finger rows.
                check_select.CheckItem.Left = check_select.ItemLabel.Width + 9;
                check_activate.CheckItem.Left = check_activate.ItemLabel.Width + 9;
                check_drag.CheckItem.Left = check_drag.ItemLabel.Width + 9;
                check_popup.CheckItem.Left = check_popup.ItemLabel.Width + 9;
                check_scroll.CheckItem.Left = check_scroll.ItemLabel.Width + 9;
                if (bZoomDisplay)
                    check_zoom.CheckItem.Left = check_zoom.ItemLabel.Width + 9;
                if(bRotateDisplay)
                    check_rotate.CheckItem.Left = check_rotate.ItemLabel.Width + 9;
                if (bSwipeDisplay)
                {
                    check_switchpage.CheckItem.Left = check_switchpage.ItemLabel.Width + 9;
                    check_switchwnd.CheckItem.Left = check_switchwnd.ItemLabel.Width + 9;
                    check_returndesk.CheckItem.Left = check_returndesk.ItemLabel.Width + 9;
                }
            }
            // States are loaded after layout, then the dependency rule is applied. A stored
            // combination such as select off and drag on is shown with both activate and drag
            // cleared and disabled. Only the checkboxes change; nothing is written until
            // ApplyToSet.
            check_select.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.Tap_En);
            check_activate.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.Tap_Activate_En);
            check_drag.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.DnD_En);
            if (check_select.CheckStatus)
            {
                check_activate.SetCheckDisable(false);
                if (check_activate.CheckStatus)
                    check_drag.SetCheckDisable(false);
                else
                {
                    check_drag.CheckStatus = false;
                    check_drag.SetCheckDisable(true);
                }
            }
            else
            {
                check_activate.CheckStatus = false;
                check_drag.CheckStatus = false;
                check_activate.SetCheckDisable(true);
                check_drag.SetCheckDisable(true);
            }

            // The two- and three-finger states are loaded without any dependency rule, including
            // those of hidden items.
            check_popup.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Tap_En);
            check_scroll.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Scroll_En);

            check_zoom.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Zoom_En);
            check_rotate.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Rotation_En);

            check_switchwnd.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Up_En);
            check_returndesk.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Down_En);
            check_switchpage.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Page_En);
        }


        #region 更新UI及Config数据
        /// <summary>
        /// 更新控件UI以及Config数据
        /// </summary>
        public void UpdateUI()
        {
            // Calls UpdateChange on all ten items, hidden ones included. WndProc calls this after
            // every item mouse-down.
            check_select.UpdateChange();
            check_activate.UpdateChange();
            check_drag.UpdateChange();
            check_popup.UpdateChange();
            check_scroll.UpdateChange();
            check_zoom.UpdateChange();
            check_rotate.UpdateChange();
            check_switchwnd.UpdateChange();
            check_returndesk.UpdateChange();
            check_switchpage.UpdateChange();
            
        }
        #endregion


        #region 恢复默认值
        /// <summary>
        /// 更新UI
        /// </summary>
        public void SetToDefault()
        {
            // Loads the default values with the same dependency rule used at load. Nothing is
            // written here, so the defaults are persisted only by a later ApplyToSet.
            check_select.CheckStatus = Convert.ToBoolean(RegDefaultSetting.OneFinger.Tap_En);
            check_activate.CheckStatus = Convert.ToBoolean(RegDefaultSetting.OneFinger.Tap_Activate_En);
            check_drag.CheckStatus = Convert.ToBoolean(RegDefaultSetting.OneFinger.DnD_En);
            if (check_select.CheckStatus)
            {
                check_activate.SetCheckDisable(false);
                if (check_activate.CheckStatus)
                    check_drag.SetCheckDisable(false);
                else
                {
                    check_drag.CheckStatus = false;
                    check_drag.SetCheckDisable(true);
                }
            }
            else
            {
                check_activate.CheckStatus = false;
                check_drag.CheckStatus = false;
                check_activate.SetCheckDisable(true);
                check_drag.SetCheckDisable(true);
            }

            check_popup.CheckStatus = Convert.ToBoolean(RegDefaultSetting.TwoFinger.Tap_En);
            check_scroll.CheckStatus = Convert.ToBoolean(RegDefaultSetting.TwoFinger.Scroll_En);

            check_zoom.CheckStatus = Convert.ToBoolean(RegDefaultSetting.TwoFinger.Zoom_En);
            check_rotate.CheckStatus = Convert.ToBoolean(RegDefaultSetting.TwoFinger.Rotation_En);

            check_switchwnd.CheckStatus = Convert.ToBoolean(RegDefaultSetting.ThreeFinger.Swipe_Up_En);
            check_returndesk.CheckStatus = Convert.ToBoolean(RegDefaultSetting.ThreeFinger.Swipe_Down_En);
            check_switchpage.CheckStatus = Convert.ToBoolean(RegDefaultSetting.ThreeFinger.Swipe_Page_En);
        }
        #endregion

        #region <<去掉應用程序等長度的多餘部分，改為...>>
        /// <summary>
        /// <<去掉應用程序等長度的多餘部分，改為...>>
        /// </summary>
        private string StrOverProcess(string strSource, int MaxStr)
        {
            // When the length is at least MaxStr, the string is cut to its first MaxStr characters
            // and "..." is appended. A string of exactly MaxStr characters therefore also gets
            // "...". For example, "Notepad.exe" with MaxStr 7 becomes "Notepad...". A null
            // strSource throws on Length.
            if (strSource.Length >= MaxStr)
            {
                string tmpStr = string.Empty;
                tmpStr = strSource.Substring(0, MaxStr);
                tmpStr += "...";
                strSource = tmpStr;
            }
            return strSource;
        }
        #endregion

        #region 触发ESBSetApply项目，应用杂项到HCU
        /// <summary>
        /// 应用杂项到HCU
        /// </summary>
        public void ApplyToSet()
        {
            // Writes every item's current check state, one value per call with a count of 1,
            // whether or not the item is shown.
            SaveDataToHCU(TapCheckStr, new object[1] { check_select.CheckStatus }, 1);
            SaveDataToHCU(Tap_ActivateCheckStr, new object[1] { check_activate.CheckStatus }, 1);
            SaveDataToHCU(DragCheckStr, new object[1] { check_drag.CheckStatus }, 1);
            SaveDataToHCU(Tap_Two_FingerCheckStr, new object[1] { check_popup.CheckStatus }, 1);
            SaveDataToHCU(SCCheckStr, new object[1] { check_scroll.CheckStatus }, 1);
            SaveDataToHCU(ZoomCheckStr, new object[1] { check_zoom.CheckStatus }, 1);
            SaveDataToHCU(RotationCheckStr, new object[1] { check_rotate.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveUpCheckStr, new object[1] { check_switchwnd.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveDownCheckStr, new object[1] { check_returndesk.CheckStatus }, 1);
            // The right and left three-finger values both come from check_switchpage, so one
            // checkbox sets both directions.
            SaveDataToHCU(ThreeFingerMoveRightCheckStr, new object[1] { check_switchpage.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveLeftCheckStr, new object[1] { check_switchpage.CheckStatus }, 1);
        }
        #endregion

        #region Cancel
        /// <summary>
        /// 取消应用杂项到HCU
        /// </summary>
        public void CancelToSet()
        {
            // GetUserReg runs before RegUserSetting is read, so the checkboxes take whatever it
            // has loaded rather than the values read at construction.
            GetUserReg();
            // Unlike the load in InitializeSet and SetToDefault, no dependency rule is applied
            // here, so the stored values are copied to the checkboxes and written back as they
            // are.
            check_select.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.Tap_En);
            check_activate.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.Tap_Activate_En);
            check_drag.CheckStatus = Convert.ToBoolean(RegUserSetting.OneFinger.DnD_En);

            check_popup.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Tap_En);
            check_scroll.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Scroll_En);
            check_zoom.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Zoom_En);
            check_rotate.CheckStatus = Convert.ToBoolean(RegUserSetting.TwoFinger.Rotation_En);

            check_switchwnd.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Up_En);
            check_returndesk.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Down_En);
            check_switchpage.CheckStatus = Convert.ToBoolean(RegUserSetting.ThreeFinger.Swipe_Page_En);
            // Every restored state is written out straight away, with switchpage's state again
            // going to both the right and the left names.
            SaveDataToHCU(TapCheckStr, new object[1] { check_select.CheckStatus }, 1);
            SaveDataToHCU(Tap_ActivateCheckStr, new object[1] { check_activate.CheckStatus }, 1);
            SaveDataToHCU(DragCheckStr, new object[1] { check_drag.CheckStatus }, 1);
            SaveDataToHCU(Tap_Two_FingerCheckStr, new object[1] { check_popup.CheckStatus }, 1);
            SaveDataToHCU(SCCheckStr, new object[1] { check_scroll.CheckStatus }, 1);
            SaveDataToHCU(ZoomCheckStr, new object[1] { check_zoom.CheckStatus }, 1);
            SaveDataToHCU(RotationCheckStr, new object[1] { check_rotate.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveUpCheckStr, new object[1] { check_switchwnd.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveDownCheckStr, new object[1] { check_returndesk.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveRightCheckStr, new object[1] { check_switchpage.CheckStatus }, 1);
            SaveDataToHCU(ThreeFingerMoveLeftCheckStr, new object[1] { check_switchpage.CheckStatus }, 1);
        }
        #endregion

        #region 给图片控件层激活对应触控项的序号,并激活图片控件层.
        /// <summary>
        /// 给图片控件层激活对应触控项的序号,并激活图片控件层
        /// </summary>
        /// <param name="unItem"></param>
        public void GetOverItem(uint unItem)
        {
            // Plays the hovered item's demo video through the main form and lights only that
            // item's bar, turning the others off. Items hidden by the display flags are never
            // touched. Any value not listed, including InitItem, does nothing.
            switch (unItem)
            {
                case (uint)Check.Check_Tap:
                    MainForm.pMain.PlayVideo("Function_1F_Tap");
                    check_select.SetLightBar(true);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_DBTap:
                    MainForm.pMain.PlayVideo("Function_1F_Activate");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(true);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_DnD:
                    MainForm.pMain.PlayVideo("Function_1F_Drag");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(true);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_Popup:
                    MainForm.pMain.PlayVideo("Function_2F_Popup");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(true);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_Scroll:
                    MainForm.pMain.PlayVideo("Function_2F_Scroll");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(true);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_Zoom:
                    // Common.WIN8Version, cast to bool, chooses between the two zoom videos. The
                    // switch-window case uses the same test.
                    if ((bool)Common.WIN8Version)
                        MainForm.pMain.PlayVideo("Function_2F_Zoom_all");
                    else
                        MainForm.pMain.PlayVideo("Function_2F_Zoom");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    // The zoom bar is lit only when that item is displayed. The rotate and
                    // three-finger cases use the same guard.
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(true);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_Rotation:
                    MainForm.pMain.PlayVideo("Function_2F_Rotation");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(true);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_SwitchWnd:
                    if ((bool)Common.WIN8Version)
                        MainForm.pMain.PlayVideo("Function_3F_NormalSwitchWnd");
                    else
                        MainForm.pMain.PlayVideo("Function_3F_SwitchWnd");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(true);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_ReturnDesktop:
                    MainForm.pMain.PlayVideo("Function_3F_ReturnDesk");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(true);
                        check_switchpage.SetLightBar(false);
                    }
                    break;
                case (uint)Check.Check_SwitchPage:
                    MainForm.pMain.PlayVideo("Function_3F_SwitchPage");
                    check_select.SetLightBar(false);
                    check_activate.SetLightBar(false);
                    check_drag.SetLightBar(false);
                    check_popup.SetLightBar(false);
                    check_scroll.SetLightBar(false);
                    if (bZoomDisplay)
                        check_zoom.SetLightBar(false);
                    if (bRotateDisplay)
                        check_rotate.SetLightBar(false);
                    if (bSwipeDisplay)
                    {
                        check_switchwnd.SetLightBar(false);
                        check_returndesk.SetLightBar(false);
                        check_switchpage.SetLightBar(true);
                    }
                    break;
            }
        }
        #endregion


        #region GetOverItem2
        /// <summary>
        /// 给图片控件层激活对应触控项的序号,并激活图片控件层
        /// </summary>
        /// <param name="unItem"></param>
        public void GetOverItem2(uint unItem)
        {
            // Only plays the demo video for the item, without changing any highlight. InitItem
            // also sets Common.InitStatus to true before playing the intro video.
            switch (unItem)
            {
                case (uint)Check.InitItem:
                    Common.InitStatus = true;
                    MainForm.pMain.PlayVideo("Function_Init_Tap");
                    break;
                case (uint)Check.Check_Tap:
                    MainForm.pMain.PlayVideo("Function_1F_Tap");
                    break;
                case (uint)Check.Check_DBTap:
                    MainForm.pMain.PlayVideo("Function_1F_Activate");
                    break;
                case (uint)Check.Check_DnD:
                    MainForm.pMain.PlayVideo("Function_1F_Drag");
                    break;
                case (uint)Check.Check_Popup:
                    MainForm.pMain.PlayVideo("Function_2F_Popup");
                    break;
                case (uint)Check.Check_Scroll:
                    MainForm.pMain.PlayVideo("Function_2F_Scroll");
                    break;
                case (uint)Check.Check_Zoom:
                    if ((bool)Common.WIN8Version)
                        MainForm.pMain.PlayVideo("Function_2F_Zoom_all");
                    else
                        MainForm.pMain.PlayVideo("Function_2F_Zoom");
                    break;
                case (uint)Check.Check_Rotation:
                    MainForm.pMain.PlayVideo("Function_2F_Rotation");
                    break;
                case (uint)Check.Check_SwitchWnd:
                    if ((bool)Common.WIN8Version)
                        MainForm.pMain.PlayVideo("Function_3F_NormalSwitchWnd");
                    else
                        MainForm.pMain.PlayVideo("Function_3F_SwitchWnd");
                    break;
                case (uint)Check.Check_ReturnDesktop:
                    MainForm.pMain.PlayVideo("Function_3F_ReturnDesk");
                    break;
                case (uint)Check.Check_SwitchPage:
                    MainForm.pMain.PlayVideo("Function_3F_SwitchPage");
                    break;
            }
        }
        #endregion


        #region 将对应关系值报到内部调用方法
        private void GetCheckItem(uint unItem)
        {//预留，便于以后监听项函数的调试
            switch (unItem)
            {
                case (uint)Check.Check_Tap:
                    break;
                case (uint)Check.Check_DBTap:
                    break;
                case (uint)Check.Check_DnD:
                    break;
                case (uint)Check.Check_Popup:
                    break;
                case (uint)Check.Check_Scroll:
                    break;
                case (uint)Check.Check_Zoom:
                    break;
                case (uint)Check.Check_Rotation:
                    break;
                case (uint)Check.Check_SwitchWnd:
                    break;
                case (uint)Check.Check_ReturnDesktop:
                    break;
                case (uint)Check.Check_SwitchPage:
                    break;
            }
        }
        #endregion

        #region 代码生成图片
        /// <summary>
        /// Builds a three-part divider: the left cap at x = 0, the right cap at x = w - 5, and the
        /// middle image tiled from x = 5 to w - 5. For w = 246 the middle covers 236 pixels. The
        /// caller owns the returned bitmap.
        /// </summary>
        private Image DrawLine(int w, int h)
        {
            Image bt = new Bitmap(w, h);
            Graphics bg = Graphics.FromImage(bt);

            Rectangle drect = new Rectangle(5, 0, w - 10, h);


            bg.DrawImage(Resources.titleline_l, 0, 0);

            //绘图,不使用缩放  
            using (ImageAttributes wrapMode = new ImageAttributes())
            using (Image line = Resources.titleline_m)
            {
                // TileFlipXY repeats the source at its own size, mirroring each repeat, so the
                // middle fills the rectangle without stretching.
                wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                bg.DrawImage(line, drect, 0, 0, line.Width, line.Height, GraphicsUnit.Pixel, wrapMode);
            }

            bg.DrawImage(Resources.titleline_r, w - 5, 0);
            bg.Dispose();
            return bt;
        }

        /// <summary>
        /// Fills the whole w × h bitmap with highlight_big, repeated and mirrored at its own size.
        /// For example, 525 × 55 for the three-finger rows.
        /// </summary>
        private Image DrawHighLine(int w, int h)
        {
            Image bt = new Bitmap(w, h);
            Graphics bg = Graphics.FromImage(bt);

            Rectangle drect = new Rectangle(0, 0, w, h);

            using (ImageAttributes wrapMode = new ImageAttributes())
            using (Image highlight = Resources.highlight_big)
            {
                wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                bg.DrawImage(highlight, drect, 0, 0, highlight.Width, highlight.Height, GraphicsUnit.Pixel, wrapMode);
            }
            bg.Dispose();
            return bt;
        }
        #endregion

        /// <summary>
        /// Draws the three header strings in antialiased near-black (18, 18, 18) using the shared
        /// strFormat, then the dividers, with the third only when swipe display is on. The brush is
        /// disposed on every repaint, and GC.Collect forces a full collection each time.
        /// </summary>
        private void Gesture_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush TextBrush = new SolidBrush(Color.FromArgb(18, 18, 18));

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.DrawString(list1FText, list1FFont, TextBrush, list1FRect, strFormat);
            g.DrawString(list2FText, list2FFont, TextBrush, list2FRect, strFormat);
            g.DrawString(list3FText, list3FFont, TextBrush, list3FRect, strFormat);
            g.DrawImage(Line1FImage, Line1FLocation);
            g.DrawImage(Line2FImage, Line2FLocation);
            if(bSwipeDisplay)
                g.DrawImage(Line3FImage, Line3FLocation);
            TextBrush.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Releasing capture and sending the caption move command to the parent lets a mouse drag
        /// on this page move the parent window as if its title bar were dragged.
        /// </summary>
        private void Gesture_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), (IntPtr)0);
        }

        #region 开线程读取父页面加载完成标识
        /// <summary>
        /// 开线程读取父页面加载完成标识
        /// </summary>
        public void DoThread()
        {
            // Polls Parent without pausing until it is set, then waits, calls OpenUI once and
            // clears bPaintNow to end the loop. The loop keeps running for as long as no parent
            // has been assigned.
            while (bPaintNow)
            {
                if (Parent != null)
                {
                    // Sleeping on this background thread delays the showing of the page by the
                    // main form's LayoutExecutionTime without blocking the UI.
                    Thread.Sleep(MainForm.pMain.LayoutExecutionTime);
                    OpenUI();
                    bPaintNow = false;
                }
            }
        }
        #endregion

        #region 当要执行了呈现UI动画时，新建线程继续执行
        /// <summary>
        /// 当要执行了呈现UI动画时，新建线程继续执行
        /// </summary>
        private void OpenUI()
        {
            // Called from the background thread, OpenUI re-invokes itself on the parent's UI
            // thread, so the second call takes the else branch. Invoke waits for that call, so
            // DoThread clears bPaintNow only after the page is shown.
            if (Parent.InvokeRequired)
            {
                Parent.Invoke(new MethodInvoker(OpenUI));
            }
            else
            {
                // bReady becomes true before the page and the video window are made visible.
                bReady = true;
                Visible = true;
                MainForm.pMain.VideoWnd.Show();
            }
        }
        #endregion
    }
}
