/*
 * Shows five checkbox bars for edge-swipe gesture settings, loads their states from the user
 * settings held by ElanRegistry, and writes them back when the host asks. The constructor loads a
 * localized resource set and creates the bars. InitializeSet then tags each bar with a Check
 * value, fills in its localized texts, lays the bars out in rows and reads their stored states.
 * WndProc reacts to two registered messages: a mouse-down message makes the control notify its
 * parent and refresh every bar, and a mouse-enter message carries a bar's tag in WParam so that
 * bar is highlighted and its video played. The host calls SetToDefault, ApplyToSet or CancelToSet
 * to reset, save or revert the states.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using TELSAFEN.Component.FunctionPage.item;
using TELSAFEN.Library;
using System.Drawing.Imaging;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace TELSAFEN.Component.FunctionPage
{
    public class MetroGesture : UserControl
    {
        MciLib cmdMci = new MciLib();
        /// <summary>
        /// Tags that identify each bar in InitializeSet, WndProc and the GetOverItem switches. They
        /// start at 11 and count up by one, so RightSwipe is 11, TopSwipe 12, LeftSwipe 13, AppList
        /// 14 and SnapView 15.
        /// </summary>
        private enum Check
        {
            Check_RightSwipe = 11,
            Check_TopSwipe,
            Check_LeftSwipe,
            Check_AppList,
            Check_SnapView,
        };

        const Int32 WM_SYSCOMMAND = 0x0112;
        const Int32 SC_MOVE = 0xF010;
        const Int32 HTCAPTION = 0x0002;

        private ResourceManager resources = null;
        private Common comm = new Common();
        private String userUICulture;

        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImportAttribute("user32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// Each array holds the value names passed to ElanRegistry.SaveDataToHCU for one bar in
        /// ApplyToSet and CancelToSet. The top-swipe bar is saved under the single top value name
        /// held in TopBottomEdgeSwipeStr.
        /// </summary>
        private string[] TopBottomEdgeSwipeStr = new string[] { "Win8EdgeSwipeTop_Enable" };
        private string[] LeftEdgeSwipeStr = new string[] { "Win8EdgeSwipeLeft_Enable" };
        private string[] RightEdgeSwipeStr = new string[] { "Win8EdgeSwipeRight_Enable" };
        private string[] TopBottomAdvanceEdgeSwipeStr = new string[] { "Win8EdgeAdvance_Top_Enable", "Win8EdgeAdvance_Bottom_Enable" };
        private string[] LeftAdvanceEdgeSwipeStr = new string[] { "Win8EdgeAdvance_Left_Enable" };
        private string[] RightAdvanceEdgeSwipeStr = new string[] { "Win8EdgeAdvance_Right_Enable" };
        private string[] SnapViewAdvanceEdgeSwipeStr = new string[] { "Win8EdgeAdvance_Left_Return_Middle_Enable" };
        private string[] AppListAdvanceEdgeSwipeStr = new string[] { "Win8EdgeAdvance_Left_Return_End_Enable" };

        /// <summary>
        /// One bitmap, built once in InitializeSet and assigned to all five bars as their
        /// highlight, so every row shares the same image instance.
        /// </summary>
        Image HighLineImage = null;

        public uint unCurrentDown;
        /// <summary>
        /// Holds the tag most recently received in the WParam of the mouse-enter message.
        /// </summary>
        public uint unCurrentEnter;

        private IntPtr HWND_BROADCAST = new IntPtr(0xffff);
        /// <summary>
        /// RegisterWindowMessage returns the same id for the same string to every caller in the
        /// session, so any sender that registers these names gets matching numbers. These
        /// initializers run before the constructor body, so the ids are ready before any message
        /// can arrive.
        /// </summary>
        private uint MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
        private uint MSG_CHECKENTER = RegisterWindowMessage("CheckItem_Mouse_Enter");

        /// <summary>
        /// Sent to the parent window whenever a bar reports a mouse-down.
        /// </summary>
        private uint MSG_CHANGESET = RegisterWindowMessage("ChangeSet");

        private System.ComponentModel.IContainer components = null;
        private CheckLabelBar check_LeftSwipe;
        private CheckLabelBar check_TopSwipe;
        private CheckLabelBar check_RightSwipe;
        private CheckLabelBar check_AppList;
        private CheckLabelBar check_SnapView;

        public MetroGesture()
        {
            // The resource manager must exist before InitializeSet, which reads every label and
            // help text from it. Its base name comes from comm.mf_ParserLangFile(), and it is
            // looked up in the assembly that contains MainForm.
            resources = new System.Resources.ResourceManager(comm.mf_ParserLangFile(), typeof(MainForm).Assembly);
            // InitializeComponent must run first because InitializeSet dereferences the bars it
            // creates.
            InitializeComponent();
            InitializeSet();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MSG_CHECKDOWN)
            {
                // SendMessage is synchronous, so the parent has handled the change notice before
                // the bars refresh. This needs the control to have a parent when the message
                // arrives, or this.Parent is null.
                SendMessage(this.Parent.Handle, MSG_CHANGESET, UIntPtr.Zero, IntPtr.Zero);
                UpdateUI();
            }
            else if (m.Msg == MSG_CHECKENTER)
            {
                // The sender puts the bar's tag in WParam. A value outside 11–15 falls to the
                // default case in GetOverItem and leaves highlights and video as they were.
                unCurrentEnter = (uint)m.WParam;
                GetOverItem(unCurrentEnter);
            }
            // Every message, including the two custom ones, still reaches the base handler.
            base.WndProc(ref m);
        }

        private void InitializeSet()
        {

            // The culture name is captured for the right-to-left layout check further down.
            userUICulture = CultureInfo.CurrentUICulture.Name;
            // These tags replace the 0 that InitializeComponent assigns, and they are the values
            // later compared against WParam.
            this.check_RightSwipe.ItemTag = (uint)Check.Check_RightSwipe;
            this.check_TopSwipe.ItemTag = (uint)Check.Check_TopSwipe;
            this.check_LeftSwipe.ItemTag = (uint)Check.Check_LeftSwipe;
            this.check_AppList.ItemTag = (uint)Check.Check_AppList;
            this.check_SnapView.ItemTag = (uint)Check.Check_SnapView;

            this.check_RightSwipe.ItemLabel.Text = resources.GetString("check_charmbar_text");
            this.check_TopSwipe.ItemLabel.Text = resources.GetString("check_menubar_text");
            this.check_LeftSwipe.ItemLabel.Text = resources.GetString("check_switchapp_text");
            this.check_AppList.ItemLabel.Text = resources.GetString("check_applist_text");
            this.check_SnapView.ItemLabel.Text = resources.GetString("check_snapview_text");


            this.check_RightSwipe.HelpLabel.Text = resources.GetString("help_charmbar_text");
            this.check_TopSwipe.HelpLabel.Text = resources.GetString("help_menubar_text");
            this.check_LeftSwipe.HelpLabel.Text = resources.GetString("help_switchapp_text");
            this.check_AppList.HelpLabel.Text = resources.GetString("help_applist_text");
            this.check_SnapView.HelpLabel.Text = resources.GetString("help_snapview_text");

            // These sizes and positions override the designer values set in InitializeComponent.
            this.Size = new Size(578, 440);

            // Rows are 55 pixels tall and placed 56 apart (y = 0, 56, 112, 168, 224), leaving a
            // one-pixel gap between rows. The shared highlight is drawn 520×55 to match each row's
            // label width and height.
            HighLineImage = DrawHighLine(520, 55);
            check_RightSwipe.Size = new Size(527, 55);
            check_RightSwipe.Location = new Point(15, 0);
            check_RightSwipe.ItemLabel.Width = 520;
            check_RightSwipe.HelpLabel.Width = 520;
            check_RightSwipe.HighlineLabel.Width = 520;
            check_RightSwipe.HighlineLabel.Height = 55;
            check_RightSwipe.HighLineImage = HighLineImage;

            check_TopSwipe.Size = new Size(527, 55);
            check_TopSwipe.Location = new Point(15, 56);
            check_TopSwipe.ItemLabel.Width = 520;
            check_TopSwipe.HelpLabel.Width = 520;
            check_TopSwipe.HighlineLabel.Width = 520;
            check_TopSwipe.HighlineLabel.Height = 55;
            check_TopSwipe.HighLineImage = HighLineImage;

            check_LeftSwipe.Size = new Size(527, 55);
            check_LeftSwipe.Location = new Point(15, 112);
            check_LeftSwipe.ItemLabel.Width = 520;
            check_LeftSwipe.HelpLabel.Width = 520;
            check_LeftSwipe.HighlineLabel.Width = 520;
            check_LeftSwipe.HighlineLabel.Height = 55;
            check_LeftSwipe.HighLineImage = HighLineImage;

            check_AppList.Size = new Size(527, 55);
            check_AppList.Location = new Point(15, 168);
            check_AppList.ItemLabel.Width = 520;
            check_AppList.HelpLabel.Width = 520;
            check_AppList.HighlineLabel.Width = 520;
            check_AppList.HighlineLabel.Height = 55;
            check_AppList.HighLineImage = HighLineImage;

            check_SnapView.Size = new Size(527, 55);
            check_SnapView.Location = new Point(15, 224);
            check_SnapView.ItemLabel.Width = 520;
            check_SnapView.HelpLabel.Width = 520;
            check_SnapView.HighlineLabel.Width = 520;
            check_SnapView.HighlineLabel.Height = 55;
            check_SnapView.HighLineImage = HighLineImage;


            // Only the exact culture names ar-SA and he-IL move the check box to the right of the
            // label. With the label width of 520 set above, its left edge becomes 520 + 9 = 529.
            if (userUICulture == "ar-SA" || userUICulture == "he-IL")
            {
                this.check_RightSwipe.CheckItem.Left = this.check_RightSwipe.ItemLabel.Width + 9;
                this.check_TopSwipe.CheckItem.Left = this.check_TopSwipe.ItemLabel.Width + 9;
                this.check_LeftSwipe.CheckItem.Left = this.check_LeftSwipe.ItemLabel.Width + 9;
                this.check_AppList.CheckItem.Left = this.check_AppList.ItemLabel.Width + 9;
                this.check_SnapView.CheckItem.Left = this.check_SnapView.ItemLabel.Width + 9;
            }

            // Each bar starts from the current user setting, converted to bool.
            check_RightSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeRight_Enable);
            check_TopSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeTop_Enable);
            check_LeftSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeLeft_Enable);
            check_AppList.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_End_Enable);
            check_SnapView.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_Middle_Enable);

            // These two bars are hidden but still loaded, saved, reset and handled by GetOverItem
            // like the others.
            check_AppList.Visible = false;
            check_SnapView.Visible = false;
        }

        /// <summary>
        /// Called after each mouse-down message so every bar redraws from its own state.
        /// </summary>
        public void UpdateUI()
        {
            check_RightSwipe.UpdateChange();
            check_TopSwipe.UpdateChange();
            check_LeftSwipe.UpdateChange();
            check_AppList.UpdateChange();
            check_SnapView.UpdateChange();

        }

        /// <summary>
        /// Changes only what the bars show, using the default settings. Nothing is stored until
        /// ApplyToSet is called.
        /// </summary>
        public void SetToDefault()
        {
            check_RightSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.Win8EdgeSwipe.Win8EdgeSwipeRight_Enable);
            check_TopSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.Win8EdgeSwipe.Win8EdgeSwipeTop_Enable);
            check_LeftSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.Win8EdgeSwipe.Win8EdgeSwipeLeft_Enable);
            check_AppList.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_End_Enable);
            check_SnapView.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_Middle_Enable);
        }

        /// <summary>
        /// Writes each bar's current state with one SaveDataToHCU call per bar. Each call passes a
        /// one-element name array and a one-element value array, so names and values pair by
        /// position.
        /// </summary>
        public void ApplyToSet()
        {
            ElanRegistry.SaveDataToHCU(RightEdgeSwipeStr, new object[] { check_RightSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(TopBottomEdgeSwipeStr, new object[] { check_TopSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(LeftEdgeSwipeStr, new object[] { check_LeftSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(AppListAdvanceEdgeSwipeStr, new object[] { check_AppList.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(SnapViewAdvanceEdgeSwipeStr, new object[] { check_SnapView.CheckStatus }, 1);
        }

        /// <summary>
        /// Re-reads the stored user settings first, so RegUserSetting reflects what is saved rather
        /// than any in-memory edits. The bars are reset from those values and written back, so the
        /// stored values and the displayed states end up the same.
        /// </summary>
        public void CancelToSet()
        {
            ElanRegistry.GetUserReg();

            check_RightSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeRight_Enable);
            check_TopSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeTop_Enable);
            check_LeftSwipe.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeSwipeLeft_Enable);
            check_AppList.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_End_Enable);
            check_SnapView.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.Win8EdgeAdvance_Left_Return_Middle_Enable);

            ElanRegistry.SaveDataToHCU(RightEdgeSwipeStr, new object[] { check_RightSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(TopBottomEdgeSwipeStr, new object[] { check_TopSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(LeftEdgeSwipeStr, new object[] { check_LeftSwipe.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(AppListAdvanceEdgeSwipeStr, new object[] { check_AppList.CheckStatus }, 1);
            ElanRegistry.SaveDataToHCU(SnapViewAdvanceEdgeSwipeStr, new object[] { check_SnapView.CheckStatus }, 1);
        }

        /// <summary>
        /// Plays the video named for the bar under the mouse, then lights that bar and switches the
        /// other four off, so at most one bar is highlighted. For example, tag 13 plays
        /// "Function_Swipe_Left" and lights only check_LeftSwipe. An unknown tag changes nothing.
        /// </summary>
        public void GetOverItem(uint unItem)
        {
            switch (unItem)
            {
                case (uint)Check.Check_RightSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Right");
                    check_RightSwipe.SetLightBar(true);
                    check_TopSwipe.SetLightBar(false);
                    check_LeftSwipe.SetLightBar(false);
                    check_AppList.SetLightBar(false);
                    check_SnapView.SetLightBar(false);
                    break;
                case (uint)Check.Check_TopSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Top");
                    check_RightSwipe.SetLightBar(false);
                    check_TopSwipe.SetLightBar(true);
                    check_LeftSwipe.SetLightBar(false);
                    check_AppList.SetLightBar(false);
                    check_SnapView.SetLightBar(false);
                    break;
                case (uint)Check.Check_LeftSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Left");
                    check_RightSwipe.SetLightBar(false);
                    check_TopSwipe.SetLightBar(false);
                    check_LeftSwipe.SetLightBar(true);
                    check_AppList.SetLightBar(false);
                    check_SnapView.SetLightBar(false);
                    break;
                case (uint)Check.Check_AppList:
                    MainForm.pMain.PlayVideo("Function_AppList");
                    check_RightSwipe.SetLightBar(false);
                    check_TopSwipe.SetLightBar(false);
                    check_LeftSwipe.SetLightBar(false);
                    check_AppList.SetLightBar(true);
                    check_SnapView.SetLightBar(false);
                    break;
                case (uint)Check.Check_SnapView:
                    MainForm.pMain.PlayVideo("Function_SnapView");
                    check_RightSwipe.SetLightBar(false);
                    check_TopSwipe.SetLightBar(false);
                    check_LeftSwipe.SetLightBar(false);
                    check_AppList.SetLightBar(false);
                    check_SnapView.SetLightBar(true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Picks the same video as GetOverItem for a tag but leaves every bar's highlight
        /// untouched. An unknown tag plays nothing.
        /// </summary>
        public void GetOverItem2(uint unItem)
        {
            switch (unItem)
            {
                case (uint)Check.Check_RightSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Right");
                    break;
                case (uint)Check.Check_TopSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Top");
                    break;
                case (uint)Check.Check_LeftSwipe:
                    MainForm.pMain.PlayVideo("Function_Swipe_Left");
                    break;
                case (uint)Check.Check_AppList:
                    MainForm.pMain.PlayVideo("Function_AppList");
                    break;
                case (uint)Check.Check_SnapView:
                    MainForm.pMain.PlayVideo("Function_SnapView");
                    break;
                default:
                    break;
            }
        }
        
        private void GetCheckItem(uint unItem)
        {
            switch (unItem)
            {
                case (uint)Check.Check_RightSwipe:
                    break;
                case (uint)Check.Check_TopSwipe:
                    break;
                case (uint)Check.Check_LeftSwipe:
                    break;
                case (uint)Check.Check_AppList:
                    break;
                case (uint)Check.Check_SnapView:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a w×h bitmap by stretching the highlight_big resource over the whole rectangle.
        /// The TileFlipXY wrap mode makes GDI+ sample mirrored pixels at the edges while scaling,
        /// so the border does not fade toward transparent. For example, a 520×55 target is filled
        /// from the full source image.
        /// </summary>
        private Image DrawHighLine(int w, int h)
        {
            // Create a Bitmap
            Image result = new Bitmap(w, h);
            // This Graphics is disposed after drawing. The returned bitmap is not disposed here,
            // and the caller keeps it.
            Graphics g = Graphics.FromImage(result);
            Rectangle region = new Rectangle(0, 0, w, h);
            using (ImageAttributes wrapMode = new ImageAttributes())
            using (Image highlight = TELSAFEN.Properties.Resources.highlight_big)
            {
                wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(highlight, region, 0, 0, highlight.Width, highlight.Height, GraphicsUnit.Pixel, wrapMode);
            }
            g.Dispose();
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly, not from a finalizer.
            // The base call then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five bars with placeholder locations, sizes and tag 0, which InitializeSet
        /// later overwrites. SuspendLayout and ResumeLayout wrap the setup so layout runs once
        /// after all bars are added. Bars added earlier to Controls sit higher in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.check_RightSwipe = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_TopSwipe = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_LeftSwipe = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_AppList = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.check_SnapView = new TELSAFEN.Component.FunctionPage.item.CheckLabelBar();
            this.SuspendLayout();
            // 
            // check_RightSwipe
            // 
            this.check_RightSwipe.AutoSize = true;
            this.check_RightSwipe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_RightSwipe.BackColor = System.Drawing.Color.Transparent;
            this.check_RightSwipe.CheckStatus = false;
            this.check_RightSwipe.ItemTag = ((uint)(0u));
            this.check_RightSwipe.Location = new System.Drawing.Point(27, 157);
            this.check_RightSwipe.Margin = new System.Windows.Forms.Padding(0);
            this.check_RightSwipe.Name = "check_RightSwipe";
            this.check_RightSwipe.Size = new System.Drawing.Size(561, 65);
            this.check_RightSwipe.TabIndex = 23;
            // 
            // check_TopSwipe
            // 
            this.check_TopSwipe.AutoSize = true;
            this.check_TopSwipe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_TopSwipe.BackColor = System.Drawing.Color.Transparent;
            this.check_TopSwipe.CheckStatus = false;
            this.check_TopSwipe.ItemTag = ((uint)(0u));
            this.check_TopSwipe.Location = new System.Drawing.Point(27, 85);
            this.check_TopSwipe.Margin = new System.Windows.Forms.Padding(0);
            this.check_TopSwipe.Name = "check_TopSwipe";
            this.check_TopSwipe.Size = new System.Drawing.Size(561, 65);
            this.check_TopSwipe.TabIndex = 22;
            // 
            // check_LeftSwipe
            // 
            this.check_LeftSwipe.AutoSize = true;
            this.check_LeftSwipe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_LeftSwipe.BackColor = System.Drawing.Color.Transparent;
            this.check_LeftSwipe.CheckStatus = false;
            this.check_LeftSwipe.ItemTag = ((uint)(0u));
            this.check_LeftSwipe.Location = new System.Drawing.Point(27, 25);
            this.check_LeftSwipe.Margin = new System.Windows.Forms.Padding(0);
            this.check_LeftSwipe.Name = "check_LeftSwipe";
            this.check_LeftSwipe.Size = new System.Drawing.Size(561, 65);
            this.check_LeftSwipe.TabIndex = 21;
            // 
            // check_AppList
            // 
            this.check_AppList.AutoSize = true;
            this.check_AppList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_AppList.BackColor = System.Drawing.Color.Transparent;
            this.check_AppList.CheckStatus = false;
            this.check_AppList.ItemTag = ((uint)(0u));
            this.check_AppList.Location = new System.Drawing.Point(27, 222);
            this.check_AppList.Margin = new System.Windows.Forms.Padding(0);
            this.check_AppList.Name = "check_AppList";
            this.check_AppList.Size = new System.Drawing.Size(561, 65);
            this.check_AppList.TabIndex = 24;
            // 
            // check_SnapView
            // 
            this.check_SnapView.AutoSize = true;
            this.check_SnapView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_SnapView.BackColor = System.Drawing.Color.Transparent;
            this.check_SnapView.CheckStatus = false;
            this.check_SnapView.ItemTag = ((uint)(0u));
            this.check_SnapView.Location = new System.Drawing.Point(27, 287);
            this.check_SnapView.Margin = new System.Windows.Forms.Padding(0);
            this.check_SnapView.Name = "check_SnapView";
            this.check_SnapView.Size = new System.Drawing.Size(561, 65);
            this.check_SnapView.TabIndex = 25;
            // 
            // MetroGesture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.check_SnapView);
            this.Controls.Add(this.check_AppList);
            this.Controls.Add(this.check_RightSwipe);
            this.Controls.Add(this.check_TopSwipe);
            this.Controls.Add(this.check_LeftSwipe);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MetroGesture";
            this.Size = new System.Drawing.Size(776, 418);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
