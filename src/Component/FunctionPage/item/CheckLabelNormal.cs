/*
 * A 25×25 checkbox picture sits next to a text label, and a left press anywhere on the control
 * flips a checked flag and tells the parent window through a registered window message that
 * carries ItemTag. The box, the label and the control itself each have their own mouse handlers,
 * and the handlers of each kind have the same bodies. Each event swaps CheckItem.Image among the
 * normal, over, down and disable pictures chosen by isCheck, and disposes the picture it replaces.
 * isDisable gates every handler, and CheckStatus changes only the flag, so UpdateChange must
 * follow it to repaint the box.
 */
using System;

namespace TELSAFEN.Component.FunctionPage.item
{
    public class CheckLabelNormal : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The box itself. Its designer BackgroundImage never changes, and the handlers below draw
        /// the current state through Image on top of it.
        /// </summary>
        public System.Windows.Forms.Label CheckItem;
        /// <summary>
        /// Public so the owner can set Text. A left press on it toggles the item just as a press on
        /// the box does.
        /// </summary>
        public System.Windows.Forms.Label ItemLabel;
        private IntPtr HWND_BROADCAST = new IntPtr(0xFFFF);  //將訊息廣播到系統中的所有頂層窗，包括無效或未啟動的窗。訊息不會被傳送至子窗。
        /// <summary>
        /// RegisterWindowMessage returns the same number for the same string to every caller in the
        /// session, so a parent that registers "CheckItem_Mouse_Down" itself can recognise this
        /// message.
        /// </summary>
        private uint MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
        /// <summary>
        /// Checked flag. True selects the checkbox2_* pictures and false the checkbox1_* pictures;
        /// it starts false.
        /// </summary>
        private bool isCheck;
        /// <summary>
        /// Sent as wParam with every toggle, so one parent handler can tell which of several items
        /// changed.
        /// </summary>
        private uint unTag;
        /// <summary>
        /// True only after SetCheckDisable(true). While it is set, every mouse handler and Load
        /// leave both the picture and the flag as they are.
        /// </summary>
        private bool isDisable;
        /// <summary>
        /// Holds the tag converted for SendMessage and is overwritten before each send.
        /// </summary>
        private UIntPtr uPtr = new UIntPtr();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckItem = new System.Windows.Forms.Label();
            this.ItemLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.CheckItem.BackgroundImage = global::TELSAFEN.Properties.Resources.checkbox1_normal;
            this.CheckItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CheckItem.Location = new System.Drawing.Point(0, 0);
            this.CheckItem.Name = "CheckItem";
            this.CheckItem.Size = new System.Drawing.Size(25, 25);
            this.CheckItem.TabIndex = 0;
            this.CheckItem.TabStop = false;
            this.CheckItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CheckItem_MouseDown);
            this.CheckItem.MouseEnter += new System.EventHandler(this.CheckItem_MouseEnter);
            this.CheckItem.MouseLeave += new System.EventHandler(this.CheckItem_MouseLeave);
            this.CheckItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CheckItem_MouseUp);
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemLabel.Location = new System.Drawing.Point(34, 0);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(0, 22);
            this.ItemLabel.TabIndex = 1;
            this.ItemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ItemLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemLabel_MouseDown);
            this.ItemLabel.MouseEnter += new System.EventHandler(this.ItemLabel_MouseEnter);
            this.ItemLabel.MouseLeave += new System.EventHandler(this.ItemLabel_MouseLeave);
            this.ItemLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ItemLabel_MouseUp);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ItemLabel);
            this.Controls.Add(this.CheckItem);
            this.Name = "CheckLabelNormal";
            this.Size = new System.Drawing.Size(37, 28);
            this.Load += new System.EventHandler(this.CheckLabelNormal_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CheckLabelNormal_MouseDown);
            this.MouseEnter += new System.EventHandler(this.CheckLabelNormal_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CheckLabelNormal_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CheckLabelNormal_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public CheckLabelNormal()
        {
            // Must run first, because InitializeSet replaces ItemLabel's font and may move it, and
            // ItemLabel does not exist until InitializeComponent creates it.
            InitializeComponent();

            //非英語系統調整
            InitializeSet();
        }

        /// <summary>
        /// 非英語系統調整
        /// </summary>
        private void InitializeSet()
        {
            // Name is a culture tag such as "zh-TW". Any tag not listed below, a neutral one like
            // "zh" included, takes the default branch.
            string MultiCountry = System.Globalization.CultureInfo.CurrentUICulture.Name;

            switch (MultiCountry)
            {
                // Arabic and Hebrew flip the reading order and move the label from x=34 to x=0.
                // This branch sets no font, so the designer's Arial 14.25 stays.
                case "ar-SA"://阿拉伯
                case "he-IL"://希伯来
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.ItemLabel.Left = 0;
                    break;

                //繁體中文版本
                case "zh-HK":
				case "zh-TW":
                    // Sizes scale with Library.Common.DPIOffset. With an offset of 1.25 the label
                    // gets 12 × 1.25 = 15 points.
                    this.ItemLabel.Font = new System.Drawing.Font("微軟正黑體", 12 * Library.Common.DPIOffset,
                                            System.Drawing.FontStyle.Regular);
                    break;

                //簡體中文版本
                case "zh-CN":
                    this.ItemLabel.Font = new System.Drawing.Font("微软雅黑", 12 * Library.Common.DPIOffset,
                        System.Drawing.FontStyle.Regular);
                    break;

                case "ko-KR":
                case "ja-JP":
                    this.ItemLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12 * Library.Common.DPIOffset,
                     System.Drawing.FontStyle.Regular);
                    break;

                // Every other culture, English and Thai included, gets the family named "Default"
                // at 16 × DPIOffset points, and AdjustUILayout then resizes Thai.
                default:
                    this.ItemLabel.Font = new System.Drawing.Font("Default", 16 * Library.Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
            }

            // Runs after the switch so that its Thai size overrides the 16-point default set just
            // above.
            AdjustUILayout(MultiCountry);
        }

        private void AdjustUILayout(string MultiCountry)
        {
            switch (MultiCountry)
            {
                //泰文系統調整Layout
                case "th-TH":
                    // Thai gets 18 instead of 16 times DPIOffset, for example 18 × 1.5 = 27 points
                    // with an offset of 1.5.
                    this.ItemLabel.Font = new System.Drawing.Font("Default", 18 * Library.Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
            }
            // Queues a repaint so the new font shows.
            this.Invalidate();
        }

        //此項目是否選取
        public bool CheckStatus
        {
            get { return isCheck; }
            // Changes only the flag. The picture stays until UpdateChange runs, and no message is
            // sent to the parent for a change made here.
            set { isCheck = value; }
        }

        //項目Tag
        public uint ItemTag
        {
            get { return unTag; }
            // Any uint is accepted and is passed unchanged as wParam of the toggle message.
            set { unTag = value; }
        }

        //設置是否允許操作
        public void SetCheckDisable(bool bEnable)
        {
            // A true argument disables the item. Both child labels stop taking input, but the
            // control itself stays enabled, so its own handlers still fire and only isDisable
            // stops them. The picture becomes the disable picture for the current flag, and false
            // restores the normal picture.
            if (bEnable == true)
            {
                this.ItemLabel.Enabled = false;
                this.CheckItem.Enabled = false;
                isDisable = true;
                // The old picture is disposed before it is replaced, the same order every handler
                // below uses.
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_disable;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_disable;
                }
            }
            else
            {
                this.ItemLabel.Enabled = true;
                this.CheckItem.Enabled = true;
                isDisable = false;
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
        }

        //更新狀態
        public void UpdateChange()
        {
            // Picks one of four pictures from isDisable and isCheck; for example, disabled and
            // checked gives checkbox2_disable.
            if (this.CheckItem.Image != null)
                this.CheckItem.Image.Dispose();

            if (isDisable == false)
            {
                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
            else
            {
                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_disable;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_disable;
                }
            }
        }

        /// <summary>
        /// Acts only on a left press. It flips the flag and shows the down picture of the new
        /// state, so checked becomes unchecked with checkbox1_down. SendMessage waits until the
        /// parent has handled the message, and by then isCheck is already flipped, so the parent
        /// reads the new CheckStatus.
        /// </summary>
        private void CheckItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        this.CheckItem.Image.Dispose();
                    }

                    if (isCheck == true)
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_down;
                        isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_down;
                        isCheck = true;
                    }
                    // The uint tag is widened to the pointer-sized wParam. For example, tag 7
                    // arrives at the parent as wParam 7.
                    this.uPtr = (UIntPtr)(unTag);
                    // lParam is always 0. Parent must be set, because its Handle is read here.
                    SendMessage(this.Parent.Handle, MSG_CHECKDOWN, this.uPtr, (IntPtr)(0));
                }
            }
        }

        /// <summary>
        /// The pointer is over the box, so the over picture of the current state is shown.
        /// </summary>
        private void CheckItem_MouseEnter(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Back to the normal picture once the pointer leaves the box.
        /// </summary>
        private void CheckItem_MouseLeave(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// The flag was already flipped on the press, so the release shows the over picture of the
        /// new state, with the pointer still on the control.
        /// </summary>
        private void CheckItem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Resets to the normal picture unless the item is disabled, so a disable picture set
        /// before the control is shown survives. A CheckStatus set before Load is also shown here
        /// without UpdateChange.
        /// </summary>
        private void CheckLabelNormal_Load(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Same as CheckItem_MouseDown, so a press on the text toggles the item and notifies the
        /// parent in the same way.
        /// </summary>
        private void ItemLabel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        this.CheckItem.Image.Dispose();
                    }

                    if (isCheck == true)
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_down;
                        isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_down;
                        isCheck = true;
                    }
                    this.uPtr = (UIntPtr)(unTag);
                    SendMessage(this.Parent.Handle, MSG_CHECKDOWN, this.uPtr, (IntPtr)(0));
                }
            }
        }

        /// <summary>
        /// Hovering the text highlights the box just as hovering the box does.
        /// </summary>
        private void ItemLabel_MouseEnter(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Leaving the text restores the normal picture of the current state.
        /// </summary>
        private void ItemLabel_MouseLeave(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Release on the text shows the over picture of the state set by the press.
        /// </summary>
        private void ItemLabel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Covers presses on the control's own surface outside both children, for example the strip
        /// between x=25, where the box ends, and x=34, where the label starts.
        /// </summary>
        private void CheckLabelNormal_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (this.CheckItem.Image != null)
                    {
                        this.CheckItem.Image.Dispose();
                    }

                    if (isCheck == true)
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_down;
                        isCheck = false;
                    }
                    else
                    {
                        this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_down;
                        isCheck = true;
                    }
                    this.uPtr = (UIntPtr)(unTag);
                    SendMessage(this.Parent.Handle, MSG_CHECKDOWN, this.uPtr, (IntPtr)(0));
                }
            }
        }

        /// <summary>
        /// Enter on the control's own surface shows the over picture, like its two counterparts on
        /// the children.
        /// </summary>
        private void CheckLabelNormal_MouseEnter(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }

        /// <summary>
        /// Leave on the control's own surface restores the normal picture, so the box shows no
        /// highlight once the pointer is gone.
        /// </summary>
        private void CheckLabelNormal_MouseLeave(object sender, EventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_normal;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_normal;
                }
            }
        }

        /// <summary>
        /// Release on the control's own surface shows the over picture of the state flipped at the
        /// press.
        /// </summary>
        private void CheckLabelNormal_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isDisable == false)
            {
                if (this.CheckItem.Image != null)
                {
                    this.CheckItem.Image.Dispose();
                }

                if (isCheck == true)
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox2_over;
                }
                else
                {
                    this.CheckItem.Image = global::TELSAFEN.Properties.Resources.checkbox1_over;
                }
            }
        }
    }
}
