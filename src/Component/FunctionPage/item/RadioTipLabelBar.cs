/*
 * Builds a radio-style option row whose 25x25 glyph label shows one of several checked/unchecked
 * images (normal, over, down, disable), chosen from the check flag and the disable flag. The item
 * text and help labels are re-parented onto a highlight label that can show a bar image built once
 * at construction. Mouse down on the row marks the item checked and sends a registered window
 * message carrying ItemTag to the grandparent's window. Mouse enter sends a second registered
 * message with the same tag. The control never unchecks itself on a click, and every glyph change
 * disposes the previous RadioItem image before assigning the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TELSAFEN.Component.FunctionPage.item
{
    public partial class RadioTipLabelBar : UserControl
    {
        /// <summary>
        /// True once the item has been clicked or CheckStatus was set; decides between the radiobt1
        /// (unchecked) and radiobt2 (checked) image families.
        /// </summary>
        bool isCheck;
        /// <summary>
        /// Identifier sent as wParam with both registered messages, so a receiver can tell which
        /// row raised them.
        /// </summary>
        uint unTag;
        /// <summary>
        /// When true, the mouse handlers leave the glyph unchanged and the down message is not
        /// sent; UpdateChange and Load then pick the disable images.
        /// </summary>
        bool isDisable;

        /// <summary>
        /// Scratch holder for wParam; it is rebuilt from unTag just before each SendMessage, so its
        /// earlier value never matters.
        /// </summary>
        UIntPtr uPtr;
        /// <summary>
        /// Bar bitmap sized to HighlineLabel, built once in InitializeSet and handed to the label
        /// by reference in SetLightBar; this control owns it and frees it in Dispose.
        /// </summary>
        Image HighLineImage;

        IntPtr HWND_BROADCAST;
        /// <summary>
        /// Ids from RegisterWindowMessage; any window registering the same string gets the same
        /// number, which is how a receiver can recognise these messages.
        /// </summary>
        UInt32 MSG_RADIODOWN;
        UInt32 MSG_RADIOENTER;

        /// <summary>
        /// Synchronous send: the call returns only after the target window has handled the message,
        /// so the receiver runs inside this control's mouse handler.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, UIntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// Construction order matters: the message ids are registered first, then the designer
        /// creates the child labels, and InitializeSet must follow because it reads ItemLabel and
        /// HighlineLabel's size.
        /// </summary>
        public RadioTipLabelBar()
        {
            uPtr = new UIntPtr(0);
            HWND_BROADCAST = new IntPtr(0xffff);
            MSG_RADIODOWN = RegisterWindowMessage("RadioItem_Mouse_Down");
            MSG_RADIOENTER = RegisterWindowMessage("RadioItem_Mouse_Enter");
            InitializeComponent();
            InitializeSet();

            // After re-parenting, the labels' designer locations become relative to HighlineLabel
            // at (31, 0), so ItemLabel at (0, 0) appears at x=31 beside the 25-pixel glyph, and
            // HelpLabel at (0, 30) appears at (31, 30).
            this.HelpLabel.Parent = this.HighlineLabel;
            this.ItemLabel.Parent = this.HighlineLabel;
        }

        private void InitializeSet()
        {
            // Matching is on the exact culture name, so a name such as "ja" or "zh-Hant-TW" falls
            // through to the Arial default.
            string language = CultureInfo.CurrentUICulture.Name;
            switch (language)
            {
                case "zh-TW":
                case "zh-CN":
                case "zh-HK":
                    {
                        // Only ItemLabel's font is replaced; HelpLabel keeps its designer font.
                        // The size is scaled by DPIOffset, so a factor of 1.25 gives 12 * 1.25 =
                        // 15 points.
                        ItemLabel.Font = new Font("微軟正黑體", 12F * Library.Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    } break;

                case "ja-JP":
                case "ko-KR":
                    {
                        ItemLabel.Font = new Font("微軟微黑體", 12F * Library.Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    } break;
                default:
                    {
                        ItemLabel.Font = new Font("Arial", 12F * Library.Common.DPIOffset, FontStyle.Regular);
                    } break;

            }
            // Uses HighlineLabel's designer size, 355x55, so the bar covers both the item row and
            // the help row.
            HighLineImage = DrawLine(HighlineLabel.Width, HighlineLabel.Height);
        }

        /// <summary>
        /// 取得item目前的選取狀態
        /// </summary>
        public bool CheckStatus
        {
            get
            {
                return isCheck;
            }
            // Sets the flag and shows the normal checked or unchecked glyph; no window message is
            // sent, unlike a click.
            set
            {
                isCheck = value;
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// 設定此按鈕的編號
        /// </summary>
        public uint ItemTag
        {
            get
            {
                return unTag;
            }
            // Plain storage; the value takes effect on the next message sent by a mouse handler.
            set
            {
                unTag = value;
            }
        }

        /// <summary>
        /// 設定點亮或取消點亮bar
        /// </summary>
        /// <param name="bEnable">是否顯示bar</param>
        public void SetLightBar(bool bEnable)
        {
            // Assigns the cached bitmap itself rather than a copy, so clearing it only detaches it
            // from the label and it stays available for the next call.
            if (bEnable)
            {
                HighlineLabel.Image = HighLineImage;
            }
            else
            {
                if (HighlineLabel.Image != null)
                {
                    HighlineLabel.Image = null;
                }
            }
        }

        /// <summary>
        /// 設定此按鈕不可點選
        /// </summary>
        /// <param name="bEnable">是否為不可點選</param>
        public void SetCheckDisable(bool bEnable)
        {
            // Disabling both labels and setting isDisable together swaps the glyph to the disable
            // family while keeping the current check state, e.g. a checked item shows
            // radiobt2_disable.
            if (bEnable)
            {
                ItemLabel.Enabled = false;
                RadioItem.Enabled = false;
                isDisable = true;
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_disable;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_disable;
                }
            }
            else
            {
                // Re-enabling restores the normal glyph for the current check state; the hover and
                // down images return through the mouse handlers.
                ItemLabel.Enabled = true;
                RadioItem.Enabled = true;
                isDisable = false;
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// 依目前狀態更新按鈕圖示
        /// </summary>
        public void UpdateChange()
        {
            // Applies the full two-by-two mapping: the disable flag picks the normal or disable
            // family, and the check flag picks radiobt1 or radiobt2.
            if (RadioItem.Image != null)
            {
                RadioItem.Image.Dispose();
            }
            if (!isDisable)
            {
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
            else
            {
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_disable;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_disable;
                }
            }
        }

        /// <summary>
        /// Runs once when the control is first loaded, so a CheckStatus or SetCheckDisable call
        /// made before that is reflected in the glyph through the same mapping as UpdateChange.
        /// </summary>
        private void RadioLabel_Load(object sender, EventArgs e)
        {
            if (RadioItem.Image != null)
            {
                RadioItem.Image.Dispose();
            }
            if (!isDisable)
            {
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
            else
            {
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_disable;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_disable;
                }
            }
        }

        /// <summary>
        /// Clicking an unchecked item shows the down image and sets the check flag. Clicking a
        /// checked item leaves it checked, so a click never clears the selection. The down message
        /// is sent in both cases.
        /// </summary>
        private void RadioItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                    {
                        RadioItem.Image.Dispose();
                    }
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = new UIntPtr(Convert.ToUInt32(unTag));
                // Requires this control to sit two levels deep in a parent chain; with no Parent
                // or grandparent this line throws, and reading Handle creates the grandparent's
                // window if it has none yet.
                SendMessage(this.Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Hover shows the over image of the current family; the enter message below sits outside
        /// the disable check, so it is sent even for a disabled item.
        /// </summary>
        private void RadioItem_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_over;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_over;
                }
            }
            uPtr = new UIntPtr(Convert.ToUInt32(unTag));
            SendMessage(this.Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);

        }

        /// <summary>
        /// Leaving restores the normal glyph for the current check state; no message is sent.
        /// </summary>
        private void RadioItem_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Completes a click: after MouseDown set the check flag, this swaps radiobt2_down for
        /// radiobt2_normal.
        /// </summary>
        private void RadioItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Same behaviour as the glyph's handlers, so clicking the item text selects the row too.
        /// </summary>
        private void ItemLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                    {
                        RadioItem.Image.Dispose();
                    }
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = new UIntPtr(Convert.ToUInt32(unTag));
                SendMessage(this.Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Hover over the text also shows the over glyph and reports the tag through the enter
        /// message.
        /// </summary>
        private void ItemLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_over;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_over;
                }
            }
            uPtr = new UIntPtr(Convert.ToUInt32(unTag));
            SendMessage(this.Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Restores the normal glyph for the current state when the pointer leaves the text.
        /// </summary>
        private void ItemLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Ends a click on the text by showing the normal glyph of the now-current state.
        /// </summary>
        private void ItemLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Handles clicks on the control's own surface outside the child labels, with the same
        /// select-and-notify steps.
        /// </summary>
        private void RadioLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                    {
                        RadioItem.Image.Dispose();
                    }
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = new UIntPtr(Convert.ToUInt32(unTag));
                SendMessage(this.Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Hover over the bare control surface is treated the same as hover over the glyph.
        /// </summary>
        private void RadioLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_over;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_over;
                }
            }
            uPtr = new UIntPtr(Convert.ToUInt32(unTag));
            SendMessage(this.Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Leaving the control surface returns the glyph to its normal image.
        /// </summary>
        private void RadioLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Ends a click on the control surface with the normal glyph for the current state.
        /// </summary>
        private void RadioLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Same select-and-notify steps as the other down handlers, here written for HelpLabel.
        /// </summary>
        private void HelpLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (!isCheck)
                {
                    if (RadioItem.Image != null)
                    {
                        RadioItem.Image.Dispose();
                    }
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_down;
                    isCheck = true;
                }
                uPtr = new UIntPtr(Convert.ToUInt32(unTag));
                SendMessage(this.Parent.Parent.Handle, MSG_RADIODOWN, uPtr, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Same hover steps as the other enter handlers, including the enter message that is sent
        /// even when the item is disabled.
        /// </summary>
        private void HelpLabel_MouseEnter(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_over;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_over;
                }
            }
            uPtr = new UIntPtr(Convert.ToUInt32(unTag));
            SendMessage(this.Parent.Parent.Handle, MSG_RADIOENTER, uPtr, IntPtr.Zero);
        }

        /// <summary>
        /// Returns the glyph to its normal image when the pointer leaves HelpLabel.
        /// </summary>
        private void HelpLabel_MouseLeave(object sender, EventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }
                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Shows the normal glyph for the current state when a click on HelpLabel ends.
        /// </summary>
        private void HelpLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisable)
            {
                if (RadioItem.Image != null)
                {
                    RadioItem.Image.Dispose();
                }

                if (isCheck)
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt2_normal;
                }
                else
                {
                    RadioItem.Image = TELSAFEN.Properties.Resources.radiobt1_normal;
                }
            }
        }

        /// <summary>
        /// Returns a new w by h bitmap that the caller owns; here that is HighLineImage, 355x55.
        /// </summary>
        private Image DrawLine(int w, int h)
        {
            Image TempImg;
            TempImg = new Bitmap(w, h);
            Graphics TempGraph;
            TempGraph = Graphics.FromImage(TempImg);
            Rectangle AreaRect = new Rectangle(0, 0, w, h);
            // The resource image is disposed after drawing because its pixels are already copied
            // into TempImg.
            using (ImageAttributes wrapMode = new ImageAttributes())
            using (Image highlight = Properties.Resources.highlight_small)
            {
                // The whole source image is stretched into the target rectangle; mirrored wrapping
                // makes edge interpolation sample mirrored pixels instead of fading at the
                // borders.
                wrapMode.SetWrapMode(WrapMode.TileFlipXY);

                TempGraph.DrawImage(highlight, AreaRect, 0, 0, highlight.Width, highlight.Height, GraphicsUnit.Pixel, wrapMode);
            }
            // The Graphics is released before returning so the bitmap is no longer held by a
            // drawing surface.
            TempGraph.Dispose();

            return TempImg;
        }

        /// <summary>
        /// Disposes the designer container and the highlight bar built in InitializeSet.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // HighLineImage is never disposed in SetLightBar, so this is where it is released;
            // like the container, it is freed only when disposing is true.
            if (disposing && (HighLineImage != null))
            {
                HighLineImage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
