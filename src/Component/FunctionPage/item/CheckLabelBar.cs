/*
 * Shows one checkbox row made of a check glyph, a caption, a help line and a highlight strip. It
 * swaps CheckItem's image among normal, over, down and disable bitmaps to follow hover, press and
 * checked state. A left press on the bar or on any of its three interactive labels flips isCheck.
 * That press sends a registered window message to the parent with ItemTag in wParam, and entering
 * any of them sends a second registered message, so one parent can tell which row acted.
 * isDisable, set through SetCheckDisable, gates the image swaps and the toggle, while fonts and
 * right-to-left layout come from the current UI culture at construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using TELSAFEN.Library;
using TELSAFEN.Properties;


namespace TELSAFEN.Component.FunctionPage.item
{
    /// <summary>
    /// The bar needs a Parent before any mouse event arrives, because every notification is sent to
    /// base.Parent.Handle.
    /// </summary>
    public class CheckLabelBar : UserControl
    {
        // Fields
        private IContainer components = null;

        /// <summary>
        /// Caption text; once the constructor runs it is a child of HighlineLabel, so its Location
        /// is measured from that label rather than from the bar.
        /// </summary>
        public Label ItemLabel;

        /// <summary>
        /// Check glyph; its Image is replaced, never edited, on each state change, and the previous
        /// bitmap is disposed first.
        /// </summary>
        public Label CheckItem;

        /// <summary>
        /// Secondary text, also moved into HighlineLabel; SetCheckDisable never changes its Enabled
        /// flag, so its handlers rely only on isDisable.
        /// </summary>
        public Label HelpLabel;

        /// <summary>
        /// Strip that hosts ItemLabel and HelpLabel; its Image is either HighLineImage or null, as
        /// chosen by SetLightBar.
        /// </summary>
        public Label HighlineLabel;

        //**************************************Add for Message Control*****************************
        private IntPtr HWND_BROADCAST;
        /// <summary>
        /// ID from RegisterWindowMessage; any window that registers the same string gets the same
        /// value, which is how the parent recognises it. Sent on a left press.
        /// </summary>
        private uint MSG_CHECKDOWN;
        /// <summary>
        /// Sent on mouse entry, whether or not the bar is disabled.
        /// </summary>
        private uint MSG_CHECKENTER;

        /// <summary>
        /// Checked state; selects the checkbox2 image family when true and checkbox1 when false.
        /// </summary>
        private bool isCheck;

        /// <summary>
        /// Caller-assigned identifier passed as wParam so the parent knows which bar sent a
        /// message; two bars with the same tag cannot be told apart there.
        /// </summary>
        private uint unTag;

        /// <summary>
        /// While true, no handler touches the image or isCheck; only the enter notification still
        /// goes out.
        /// </summary>
        private bool isDisable;

        /// <summary>
        /// Holder for wParam, rebuilt from unTag just before each send.
        /// </summary>
        private UIntPtr uPtr;

        /// <summary>
        /// Must be assigned before SetLightBar(true); if it is null the strip shows no image.
        /// </summary>
        public Image HighLineImage;
        /// <summary>
        /// Synchronous: each handler waits here until the parent's window procedure has handled the
        /// message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns 0 if registration fails; SetLastError lets Marshal.GetLastWin32Error report the
        /// cause.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);


        //**************************************************************
        // Methods


        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container, but the base call runs on both paths
            // so the control's own resources are still freed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// SuspendLayout and ResumeLayout(false) batch the property changes so layout is not
        /// recomputed after each one; ApplyResources supplies sizes, positions and texts, and
        /// HighlineLabel is the one child given no mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckLabelBar));
            this.ItemLabel = new Label();
            this.CheckItem = new Label();
            this.HelpLabel = new Label();
            this.HighlineLabel = new Label();
            base.SuspendLayout();

            resources.ApplyResources(this.ItemLabel, "ItemLabel");
            this.ItemLabel.ForeColor = Color.FromArgb(0x12, 0x12, 0x12);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.UseMnemonic = false;
            this.ItemLabel.MouseDown += new MouseEventHandler(this.ItemLabel_MouseDown);
            this.ItemLabel.MouseEnter += new EventHandler(this.ItemLabel_MouseEnter);
            this.ItemLabel.MouseLeave += new EventHandler(this.ItemLabel_MouseLeave);
            this.ItemLabel.MouseUp += new MouseEventHandler(this.ItemLabel_MouseUp);

            this.CheckItem.BackColor = Color.Transparent;
            resources.ApplyResources(this.CheckItem, "CheckItem");
            this.CheckItem.Image = Resources.checkbox1_normal;
            this.CheckItem.Name = "CheckItem";
            this.CheckItem.UseMnemonic = false;
            this.CheckItem.MouseDown += new MouseEventHandler(this.CheckItem_MouseDown);
            this.CheckItem.MouseEnter += new EventHandler(this.CheckItem_MouseEnter);
            this.CheckItem.MouseLeave += new EventHandler(this.CheckItem_MouseLeave);
            this.CheckItem.MouseUp += new MouseEventHandler(this.CheckItem_MouseUp);

            this.HelpLabel.BackColor = Color.Transparent;
            resources.ApplyResources(this.HelpLabel, "HelpLabel");
            this.HelpLabel.ForeColor = Color.FromArgb(0x15, 0x65, 210);
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.UseMnemonic = false;
            this.HelpLabel.MouseDown += new MouseEventHandler(this.HelpLabel_MouseDown);
            this.HelpLabel.MouseEnter += new EventHandler(this.HelpLabel_MouseEnter);
            this.HelpLabel.MouseLeave += new EventHandler(this.HelpLabel_MouseLeave);
            this.HelpLabel.MouseUp += new MouseEventHandler(this.HelpLabel_MouseUp);

            this.HighlineLabel.BackColor = Color.Transparent;
            resources.ApplyResources(this.HighlineLabel, "HighlineLabel");
            this.HighlineLabel.Name = "HighlineLabel";
            this.HighlineLabel.UseMnemonic = false;

            base.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            base.AutoValidate = AutoValidate.EnablePreventFocusChange;
            base.BackColor = Color.Transparent;
            base.Controls.Add(this.HighlineLabel);
            base.Controls.Add(this.HelpLabel);
            base.Controls.Add(this.CheckItem);
            base.Controls.Add(this.ItemLabel);
            base.Name = "CheckLabelBar";
            base.Load += new EventHandler(this.CheckLabelBar_Load);
            base.MouseDown += new MouseEventHandler(this.CheckLabelBar_MouseDown);
            base.MouseEnter += new EventHandler(this.CheckLabelBar_MouseEnter);
            base.MouseLeave += new EventHandler(this.CheckLabelBar_MouseLeave);
            base.MouseUp += new MouseEventHandler(this.CheckLabelBar_MouseUp);
            base.ResumeLayout(false);
        }

        // Constructors

        public CheckLabelBar()
        {
            this.HWND_BROADCAST = new IntPtr(0xffff);
            // Registering in the constructor gives each instance its IDs before any handler can
            // fire; the same string yields the same ID for every bar.
            this.MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
            this.MSG_CHECKENTER = RegisterWindowMessage("CheckItem_Mouse_Enter");
            this.uPtr = new UIntPtr();

            // InitializeComponent must come first, since InitializeSet sets fonts on the labels it
            // creates.
            this.InitializeComponent();
            this.InitializeSet();
            // Reparenting lets the transparent text labels draw over the highlight image; mouse
            // events over them then reach their own handlers instead of the bar's, which is why
            // every label carries a full handler set.
            this.HelpLabel.Parent = this.HighlineLabel;
            this.ItemLabel.Parent = this.HighlineLabel;
        }

        private void InitializeSet()
        {
            // Names such as "zh-TW" or "th-TH"; any name not matched below falls to the default
            // branch.
            string CurrentUICulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
            switch (CurrentUICulture)
            {
                case "zh-CN":
                    // Point sizes scale by Common.DPIOffset; with an offset of 1.5, 12f becomes 18
                    // points and 10f becomes 15.
                    this.ItemLabel.Font = new Font("", 12f * Common.DPIOffset, FontStyle.Regular);
                    this.HelpLabel.Font = new Font("", 10f * Common.DPIOffset, FontStyle.Regular);
                    break;
                case "zh-TW":
                case "zh-HK":
                    this.ItemLabel.Font = new Font("", 12f * Common.DPIOffset, FontStyle.Regular);
                    this.HelpLabel.Font = new Font("", 10f * Common.DPIOffset, FontStyle.Regular);
                    break;
                // Japanese and Korean get the smallest help font, 8f before scaling.
                case "ja-JP":
                case "ko-KR":
                    this.ItemLabel.Font = new Font("", 12f * Common.DPIOffset, FontStyle.Regular);
                    this.HelpLabel.Font = new Font("", 8f * Common.DPIOffset, FontStyle.Regular);
                    break;
                // All other cultures start at 12f caption and 9f help text, before any override in
                // AdjustUILayout.
                default:
                    this.ItemLabel.Font = new Font("", 12f * Common.DPIOffset, FontStyle.Regular);
                    this.HelpLabel.Font = new Font("", 9f * Common.DPIOffset, FontStyle.Regular);
                    break;
            }

            // Runs after the font switch so its choices win; for pl-PL the default branch sets
            // 12f/9f, then the help text drops to 8f.
            this.AdjustUILayout(CurrentUICulture);
        }

        private void AdjustUILayout(string MultiCountry)
        {
            // Cultures not listed keep exactly what InitializeSet chose.
            switch (MultiCountry)
            {
                // Thai replaces the default 12f/9f with the largest sizes, 16f/13f.
                case "th-TH":
                    this.ItemLabel.Font = new Font("", 16f * Common.DPIOffset, FontStyle.Regular);
                    this.HelpLabel.Font = new Font("", 13f * Common.DPIOffset, FontStyle.Regular);
                    break;

                case "ar-SA":
                case "he-IL":
                    // Mirrors the bar for Arabic and Hebrew. The two text labels still belong to
                    // the bar at this point, and the later reparenting keeps these Left values,
                    // which are then measured from HighlineLabel.
                    this.RightToLeft = RightToLeft.Yes;
                    this.HighlineLabel.Left = 0;
                    this.ItemLabel.Left = 0;
                    this.HelpLabel.Left = 0;
                    break;

                case "pl-PL":
                case "ro-RO":
                    this.HelpLabel.Font = new Font("", 8f * Common.DPIOffset, FontStyle.Regular);
                    break;

            }
            // Requests a repaint so the culture-driven changes appear.
            this.Invalidate();
        }

        // Properties
        public bool CheckStatus
        {
            get
            {
                return this.isCheck;
            }
            // Setting this leaves CheckItem's image unchanged; call UpdateChange afterward to show
            // the new state.
            set
            {
                this.isCheck = value;
            }
        }

        public uint ItemTag
        {
            get
            {
                return this.unTag;
            }
            // Read again for each notification, so changing it later changes how the parent
            // identifies this bar.
            set
            {
                this.unTag = value;
            }
        }

        /// <summary>
        /// True shows HighLineImage and false clears it; the Invalidate repaints the strip in both
        /// cases.
        /// </summary>
        public void SetLightBar(bool bEnable)
        {
            if (bEnable == true)
            {
                this.HighlineLabel.Image = this.HighLineImage;
            }
            else
            {
                if (this.HighlineLabel.Image != null)
                {
                    this.HighlineLabel.Image = null;
                }
            }

            this.HighlineLabel.Invalidate();
        }

        /// <summary>
        /// True disables the row: ItemLabel and CheckItem grey out, isDisable blocks the handlers,
        /// and the glyph switches to the disable image for the current isCheck. False restores the
        /// normal image. isCheck survives both, so a checked row stays checked while disabled.
        /// </summary>
        public void SetCheckDisable(bool bEnable)
        {

            if (bEnable == true)
            {
                this.ItemLabel.Enabled = false;
                this.CheckItem.Enabled = false;
                this.isDisable = true;
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_disable;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_disable;
                }

            }
            else
            {
                this.ItemLabel.Enabled = true;
                this.CheckItem.Enabled = true;
                this.isDisable = false;
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Rebuilds the glyph from isCheck and isDisable alone, ignoring hover; this is the call to
        /// make after setting CheckStatus from code.
        /// </summary>
        public void UpdateChange()
        {
            if (this.CheckItem.Image != null)
            {
                this.CheckItem.Image.Dispose();
            }

            if (this.isDisable == false)
            {
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
            else
            {
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_disable;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_disable;
                }
            }
        }

        /// <summary>
        /// Only the left button toggles, and the state flips on press rather than on release.
        /// Starting unchecked, the glyph becomes checkbox2_down with isCheck true, and the
        /// following MouseUp swaps it to checkbox2_over.
        /// </summary>
        private void CheckLabelBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        this.CheckItem.Image.Dispose();
                    }
                    if (this.isCheck == true)
                    {
                        this.CheckItem.Image = Resources.checkbox1_down;
                        this.isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = Resources.checkbox2_down;
                        this.isCheck = true;
                    }
                    // The tag is widened to a pointer-sized value; with ItemTag 3 the parent
                    // receives wParam 3 and lParam 0.
                    this.uPtr = (UIntPtr)this.unTag;
                    // Sent after isCheck is updated, so a parent reading CheckStatus while
                    // handling the message sees the new value.
                    CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKDOWN, this.uPtr, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Hover shows the over image; the enter message is sent even when disabled because it sits
        /// outside the isDisable test.
        /// </summary>
        private void CheckLabelBar_MouseEnter(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
            this.uPtr = (UIntPtr)this.unTag;
            CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKENTER, this.uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Leaving restores the normal image for the current state; no message is sent.
        /// </summary>
        private void CheckLabelBar_MouseLeave(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    // Detaching before disposing means CheckItem never references a bitmap that
                    // has already been disposed.
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// After a press, release shows the hover image of the state MouseDown just set, since the
        /// pointer is still over the bar.
        /// </summary>
        private void CheckLabelBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Same toggle as the bar's MouseDown; a press on the glyph itself is delivered here, not
        /// to the bar.
        /// </summary>
        private void CheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        Image oldImage = this.CheckItem.Image;
                        this.CheckItem.Image = null;
                        oldImage.Dispose();
                    }
                    if (this.isCheck == true)
                    {
                        this.CheckItem.Image = Resources.checkbox1_down;
                        this.isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = Resources.checkbox2_down;
                        this.isCheck = true;
                    }
                    this.uPtr = (UIntPtr)this.unTag;
                    CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKDOWN, this.uPtr, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Entry on the glyph behaves like entry on the bar, including the notification sent while
        /// disabled.
        /// </summary>
        private void CheckItem_MouseEnter(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
            this.uPtr = (UIntPtr)this.unTag;
            CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKENTER, this.uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Restores the normal image when the pointer leaves the glyph; no message is sent.
        /// </summary>
        private void CheckItem_MouseLeave(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Shows the hover image for the state set by the preceding press.
        /// </summary>
        private void CheckItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Presses on the caption toggle too, so the whole caption acts as a click target.
        /// </summary>
        private void ItemLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        Image oldImage = this.CheckItem.Image;
                        this.CheckItem.Image = null;
                        oldImage.Dispose();
                    }
                    if (this.isCheck == true)
                    {
                        this.CheckItem.Image = Resources.checkbox1_down;
                        this.isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = Resources.checkbox2_down;
                        this.isCheck = true;
                    }
                    this.uPtr = (UIntPtr)this.unTag;
                    CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKDOWN, this.uPtr, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Hovering the caption highlights the glyph and notifies the parent just as the bar does.
        /// </summary>
        private void ItemLabel_MouseEnter(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
            this.uPtr = (UIntPtr)this.unTag;
            CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKENTER, this.uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Leaving the caption resets the glyph to its normal image for the current state.
        /// </summary>
        private void ItemLabel_MouseLeave(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Release on the caption returns the glyph to its hover image.
        /// </summary>
        private void ItemLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// A bar that is not disabled gets the normal image matching whatever CheckStatus was set
        /// to before showing; a bar disabled before Load keeps the image SetCheckDisable chose.
        /// </summary>
        private void CheckLabelBar_Load(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }

                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// The help text toggles the row the same way the caption does.
        /// </summary>
        private void HelpLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        Image oldImage = this.CheckItem.Image;
                        this.CheckItem.Image = null;
                        oldImage.Dispose();
                    }
                    if (this.isCheck == true)
                    {
                        this.CheckItem.Image = Resources.checkbox1_down;
                        this.isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = Resources.checkbox2_down;
                        this.isCheck = true;
                    }
                    this.uPtr = (UIntPtr)this.unTag;
                    CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKDOWN, this.uPtr, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Hovering the help text notifies the parent with the same enter message and tag.
        /// </summary>
        private void HelpLabel_MouseEnter(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
            this.uPtr = (UIntPtr)this.unTag;
            CheckLabelBar.SendMessage(base.Parent.Handle, this.MSG_CHECKENTER, this.uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Leaving the help text restores the normal glyph for the current state.
        /// </summary>
        private void HelpLabel_MouseLeave(object sender, EventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Release on the help text shows the hover glyph for the state set on press.
        /// </summary>
        private void HelpLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDisable != true)
            {
                if (this.CheckItem.Image != null)
                {
                    Image oldImage = this.CheckItem.Image;
                    this.CheckItem.Image = null;
                    oldImage.Dispose();
                }
                if (this.isCheck == true)
                {
                    this.CheckItem.Image = Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = Resources.checkbox1_over;
                }
            }
        }
    }
}
