/*
 * Renders one radio option as a WinForms control: a 25x25 label for the button image, a text
 * label, and a background label that can show a highlight bar. Mouse down, enter, leave and up on
 * the button, the text or the control's own surface swap the button image among normal, over, down
 * and disable bitmaps. Down and enter also send a registered window message to the grandparent
 * window, with ItemTag in wParam. Every image choice reads the shared isCheck and isDisable flags.
 * Within the control, isCheck only becomes false through CheckStatus.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TELSAFEN.Library;
using TELSAFEN.Properties;

#endregion

namespace TELSAFEN.Component.FunctionPage.item
{
    public class RadioLabelBar : UserControl
    {
        #region Declaration

        private IContainer components;
        public Label RadioItem;
        public Label ItemLabel;
        public Label HighlineLabel;

        /// <summary>
        /// Chooses the radiobt2 images when true and the radiobt1 images when false; mouse-down
        /// sets it true, and only the CheckStatus setter can set it false.
        /// </summary>
        private bool isCheck;
        /// <summary>
        /// Identifies this option to the receiving window; it is copied into wParam of every
        /// message sent.
        /// </summary>
        private uint unTag;
        /// <summary>
        /// Set only by SetCheckDisable; while true, the mouse handlers keep the image and skip the
        /// down message, but the enter handlers still send their message.
        /// </summary>
        private bool isDisable;
        /// <summary>
        /// Reassigned from unTag right before each SendMessage, so it never carries a stale tag.
        /// </summary>
        private UIntPtr uPtr = new UIntPtr();

        /// <summary>
        /// Built once by DrawLine and owned by this control; SetLightBar lends it to HighlineLabel,
        /// and Dispose releases it.
        /// </summary>
        private Image HighLineImage;

        private IntPtr HWND_BROADCAST = new IntPtr(0xffff);
        /// <summary>
        /// Both ids come from RegisterWindowMessage, so any window registering the same strings
        /// receives the same values.
        /// </summary>
        private uint MSG_RADIODOWN;
        private uint MSG_RADIOENTER;
        #endregion Declaration

        #region extern method
        /// <summary>
        /// Synchronous send: the mouse handler does not return until the target window has
        /// processed the message.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg,
                                                  UIntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);
        #endregion extern method

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // HighLineImage is created in code rather than by the designer's components, so it
            // must be disposed here separately.
            if (disposing && (HighLineImage != null))
            {
                HighLineImage.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion dispose

        #region window function
        #region private method
        /// <summary>
        /// ItemLabel is placed at (0,0) here, but the constructor then reparents it into
        /// HighlineLabel, so the text actually starts at x 31 beside the button; 31 + 355 gives the
        /// 386-pixel width, and the Arial font is replaced by InitializeSet.
        /// </summary>
        private void InitializeComponent()
        {
            RadioItem = new Label();
            ItemLabel = new Label();
            HighlineLabel = new Label();
            SuspendLayout();
            // 
            // RadioItem
            // 
            RadioItem.BackgroundImage = Resources.radiobt1_normal;
            RadioItem.BackgroundImageLayout = ImageLayout.None;
            RadioItem.Location = new Point(0, 0);
            RadioItem.Name = "RadioItem";
            RadioItem.Size = new Size(25, 25);
            RadioItem.TabIndex = 0;
            RadioItem.TabStop = false;
            RadioItem.MouseDown += RadioItem_MouseDown;
            RadioItem.MouseEnter += RadioItem_MouseEnter;
            RadioItem.MouseLeave += RadioItem_MouseLeave;
            RadioItem.MouseUp += RadioItem_MouseUp;
            // 
            // ItemLabel
            // 
            ItemLabel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ItemLabel.Location = new Point(0, 0);
            ItemLabel.Name = "ItemLabel";
            ItemLabel.Size = new Size(355, 25);
            ItemLabel.TabIndex = 1;
            ItemLabel.TextAlign = ContentAlignment.MiddleLeft;
            ItemLabel.MouseDown += ItemLabel_MouseDown;
            ItemLabel.MouseEnter += ItemLabel_MouseEnter;
            ItemLabel.MouseLeave += ItemLabel_MouseLeave;
            ItemLabel.MouseUp += ItemLabel_MouseUp;
            // 
            // HighlineLabel
            // 
            HighlineLabel.BackColor = Color.Transparent;
            HighlineLabel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            HighlineLabel.ImageAlign = ContentAlignment.MiddleLeft;
            HighlineLabel.Location = new Point(31, 0);
            HighlineLabel.Margin = new Padding(0, 0, 0, 0);
            HighlineLabel.Name = "HighlineLabel";
            HighlineLabel.Size = new Size(355, 25);
            HighlineLabel.TabIndex = 2;
            HighlineLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RadioLabelBar
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.None;
            Controls.Add(HighlineLabel);
            Controls.Add(ItemLabel);
            Controls.Add(RadioItem);
            Name = "RadioLabelBar";
            Size = new Size(386, 28);
            Load += RadioLabel_Load;
            MouseDown += RadioLabel_MouseDown;
            MouseEnter += RadioLabel_MouseEnter;
            MouseLeave += RadioLabel_MouseLeave;
            MouseUp += RadioLabel_MouseUp;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region protected method
        #endregion protected method

        #region public method
        /// <summary>
        /// Order matters: InitializeSet reads HighlineLabel's size, and the reparenting needs both
        /// labels, so both must follow InitializeComponent.
        /// </summary>
        public RadioLabelBar()
        {
            MSG_RADIODOWN = RegisterWindowMessage("RadioItem_Mouse_Down");
            MSG_RADIOENTER = RegisterWindowMessage("RadioItem_Mouse_Enter");
            InitializeComponent();
            InitializeSet();
            // Making ItemLabel a child of HighlineLabel draws the highlight bitmap behind the text
            // instead of beside it.
            ItemLabel.Parent = HighlineLabel;
        }

        /// <summary>
        /// Every culture branch assigns the same font: size 12 multiplied by Common.DPIOffset, so
        /// an offset of 1.25 gives 15.
        /// </summary>
        private void InitializeSet()
        {
            var currUICulture = CultureInfo.CurrentUICulture.Name;
            switch (currUICulture)
            {
                case "zh-HK":
                case "zh-TW":
                    ItemLabel.Font = new Font("", 12*Common.DPIOffset, FontStyle.Regular);
                    break;
                case "zh-CN":
                    ItemLabel.Font = new Font("", 12*Common.DPIOffset, FontStyle.Regular);
                    break;
                case "ko-KR":
                case "ja-JP":
                    ItemLabel.Font = new Font("", 12*Common.DPIOffset, FontStyle.Regular);
                    break;
                default:
                    ItemLabel.Font = new Font("", 12*Common.DPIOffset, FontStyle.Regular);
                    break;
            }
            // Uses the designer size, so the bar is 355x25 pixels.
            HighLineImage = DrawLine(HighlineLabel.Width, HighlineLabel.Height);
        }

        /// <summary>
        /// The setter disposes the old image and shows only a normal-state image, even while
        /// disabled; it sends no message.
        /// </summary>
        public bool CheckStatus
        {
            get { return this.isCheck; }
            set
            {
                isCheck = value;
                if(RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }

        public uint ItemTag
        {
            get { return unTag; }
            set { this.unTag = value; }
        }

        /// <summary>
        /// Turning the bar off clears only the reference and leaves HighLineImage intact, so it can
        /// be shown again.
        /// </summary>
        public void SetLightBar(bool bEnable)
        {
            if (bEnable)
            {
                HighlineLabel.Image = HighLineImage;
            }
            else
            {
                if (HighlineLabel.Image != null)
                    HighlineLabel.Image = null;
            }
        }

        /// <summary>
        /// Passing true disables both labels and shows the disable images; passing false restores
        /// the normal images for the current check state.
        /// </summary>
        public void SetCheckDisable(bool bEnable)
        {
            if (bEnable)
            {
                ItemLabel.Enabled = false;
                RadioItem.Enabled = false;

                isDisable = true;
                if(RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_disable;
                else
                    RadioItem.Image = Resources.radiobt1_disable;
            }
            else
            {
                ItemLabel.Enabled = true;
                RadioItem.Enabled = true;

                isDisable = false;
                if(RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }

        /// <summary>
        /// Recomputes the image from isCheck and isDisable; call it after setting CheckStatus on a
        /// disabled item so the disable image comes back.
        /// </summary>
        public void UpdateChange()
        {
            if(RadioItem.Image != null)
                RadioItem.Image.Dispose();
            if (!isDisable)
            {
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
            else
            {
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_disable;
                else
                    RadioItem.Image = Resources.radiobt1_disable;
            }
        }

        #endregion public method

        #region events
        #region RadioBar Event's
        /// <summary>
        /// Sets the first image shown; it is drawn over the designer's radiobt1_normal background
        /// image.
        /// </summary>
        private void RadioLabel_Load(object sender, EventArgs e)
        {
            if (RadioItem.Image != null)
                RadioItem.Image.Dispose();
            if (!isDisable)
            {
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
            else
            {
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_disable;
                else
                    RadioItem.Image = Resources.radiobt1_disable;
            }
        }
        #endregion RadioBar Event's

        #region RadioItem Event's
        /// <summary>
        /// Mouse-down only checks and never unchecks, so pressing an already checked option still
        /// sends the down message and leaves it checked.
        /// </summary>
        private void RadioItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                        RadioItem.Image.Dispose();
                    RadioItem.Image = Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = (UIntPtr)unTag;
                // Needs the control to sit two levels below a window with a handle; if Parent or
                // Parent.Parent is null, this call throws.
                SendMessage(Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// The over image is used only when enabled, but the enter message is sent in either state.
        /// </summary>
        private void RadioItem_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_over;
                else
                    RadioItem.Image = Resources.radiobt1_over;
            }
            // Sent outside the isDisable check, so the receiver hears about hovering over disabled
            // options as well.
            uPtr = (UIntPtr)unTag;
            SendMessage(Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Returns from the over image to the normal image for the current check state.
        /// </summary>
        private void RadioItem_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }

        /// <summary>
        /// Replaces the down image set by mouse-down; by this point isCheck is already true, so the
        /// checked normal image appears.
        /// </summary>
        private void RadioItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if(RadioItem.Image != null)
                {   RadioItem.Image.Dispose();  }
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }
        #endregion RadioItem Event's

        #region Item's Event's
        /// <summary>
        /// Same behaviour as RadioItem_MouseDown, so clicking the text selects the option just like
        /// clicking the button.
        /// </summary>
        private void ItemLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                        RadioItem.Image.Dispose();
                    RadioItem.Image = Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = (UIntPtr)unTag;
                SendMessage(Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Mirrors RadioItem_MouseEnter, including sending the enter message while disabled.
        /// </summary>
        private void ItemLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_over;
                else
                    RadioItem.Image = Resources.radiobt1_over;
            }
            uPtr = (UIntPtr)unTag;
            SendMessage(Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Mirrors RadioItem_MouseLeave for the text label.
        /// </summary>
        private void ItemLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }

        /// <summary>
        /// Mirrors RadioItem_MouseUp, restoring the normal image after a press on the text.
        /// </summary>
        private void ItemLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                { RadioItem.Image.Dispose(); }
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }
        #endregion Item's Event's

        #region  Bar's Event's
        /// <summary>
        /// Handles presses on any part of the control not covered by its child labels, with the
        /// same select-and-notify steps.
        /// </summary>
        private void RadioLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                        RadioItem.Image.Dispose();
                    RadioItem.Image = Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = (UIntPtr)unTag;
                SendMessage(Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Mirrors RadioItem_MouseEnter for the control's own surface.
        /// </summary>
        private void RadioLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_over;
                else
                    RadioItem.Image = Resources.radiobt1_over;
            }
            uPtr = (UIntPtr)unTag;
            SendMessage(Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Mirrors RadioItem_MouseLeave for the control's own surface.
        /// </summary>
        private void RadioLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                    RadioItem.Image.Dispose();
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }

        /// <summary>
        /// Mirrors RadioItem_MouseUp for the control's own surface.
        /// </summary>
        private void RadioLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                { RadioItem.Image.Dispose(); }
                if (isCheck)
                    RadioItem.Image = Resources.radiobt2_normal;
                else
                    RadioItem.Image = Resources.radiobt1_normal;
            }
        }
        #endregion  Bar's Event's

        #endregion events

        #region SmartMethod
        /// <summary>
        /// Stretches the highlight_small resource across a new w x h bitmap; the caller owns and
        /// must dispose the result.
        /// </summary>
        private Image DrawLine(int w, int h)
        {
            Image bitmap = new Bitmap(w, h);
            using (Graphics draw = Graphics.FromImage(bitmap))
            {
                Rectangle rectangle = new Rectangle(0, 0, w, h);
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    // TileFlipXY mirrors the source at its edges, so scaling samples the image
                    // itself instead of the transparent area outside it, which avoids faded
                    // borders.
                    attributes.SetWrapMode(WrapMode.TileFlipXY);

                    // The temporary resource image is disposed once it has been drawn into the
                    // bitmap.
                    using (Image highlight = Resources.highlight_small)
                        draw.DrawImage(highlight, rectangle, 0, 0,
                                       highlight.Width, highlight.Height,
                                       GraphicsUnit.Pixel, attributes);
                }
            }
            return bitmap;
        }

        #endregion Customer Function
        #endregion window function
    }
}
