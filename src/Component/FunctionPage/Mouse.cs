/*
 * A settings page holding one check box whose state is read from and written to the user settings
 * through Library.ElanRegistry, with a picture that shows a prohibit or tick sign to match. The
 * constructor loads localized strings, lays the controls out (mirrored for right-to-left
 * cultures), reads the stored value into the check box and picks the sign. The host then calls
 * ApplyToSet, CancelToSet, SetToDefault or UpdateUI. A registered window message from a check item
 * also refreshes the page and notifies the parent. The tip text and its bullet are drawn in
 * Mouse_Paint, and pressing on any background area drags the parent window.
 */
using TELSAFEN.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TELSAFEN.Component.FunctionPage
{
    public partial class Mouse : UserControl
    {
        private Library.Common comm = new Library.Common();

        /// <summary>
        /// Created in the constructor before InitializeSet, which reads the check box label and tip
        /// text from it.
        /// </summary>
        ResourceManager resources;

        private StringFormat strFormat = new StringFormat();
        /// <summary>
        /// The tip text is painted into this rectangle with the dot image at listDotLocation; the
        /// listMouseTip control itself stays hidden.
        /// </summary>
        private RectangleF listMouseTipRect;
        private Font listMouseTipFont;
        private string listMouseTipText;
        Point listDotLocation;
        Image listDotImage;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "RegisterWindowMessage", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern UInt32 RegisterWindowMessage(string lpString);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern IntPtr PostMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCapture();
        private IntPtr HWND_BROADCAST = new System.IntPtr(0xffff);
        /// <summary>
        /// RegisterWindowMessage returns the same id for the same string in every process, so any
        /// window that registers "CheckItem_Mouse_Down" can trigger the handling in WndProc.
        /// </summary>
        private uint MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
        private uint MSG_CHANGESET = RegisterWindowMessage("ChangeSet");
        /// <summary>
        /// WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF012) starts a window move as if the caption
        /// bar were being dragged.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;

        /// <summary>
        /// 處理視窗訊息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Tells the parent synchronously with MSG_CHANGESET before refreshing the sign image;
            // this requires the control to have a Parent.
            if (m.Msg == MSG_CHECKDOWN)
            {
                SendMessage(this.Parent.Handle, MSG_CHANGESET, UIntPtr.Zero, IntPtr.Zero);
                ChangePlugSet();
                UpdateUI();
            }
            // Every message, including the handled one, still reaches the default handling.
            base.WndProc(ref m);
        }

        string[] DisableWhenDetectUSBMouseEventStr = new string[] { "DisableWhenDetectUSBMouse" };

        /// <summary>
        /// 建構滑鼠設定頁
        /// </summary>
        public Mouse()
        {
            // The resource base name comes from comm.mf_ParserLangFile and is looked up in the
            // assembly that holds MainForm.
            resources = new ResourceManager(comm.mf_ParserLangFile(), typeof(MainForm).Assembly);

            InitializeComponent();

            // Must run after InitializeComponent because it re-parents and resizes the controls
            // created there.
            InitializeSet();
        }

        private void InitializeSet()
        {
            string MultiCountry = System.Globalization.CultureInfo.CurrentUICulture.Name;
            switch (MultiCountry)
            {
                case "zh-HK":
                case "zh-TW":
                    // Every culture branch yields the same 10-point size scaled by DPIOffset, e.g.
                    // an offset of 1.5 gives 15; only AdjustUILayout changes it, for th-TH.
                    listMouseTipFont = new Font("", 10 * Library.Common.DPIOffset, FontStyle.Regular);
                    break;
                case "zh-CN":
                    listMouseTipFont = new Font("", 10 * Library.Common.DPIOffset, FontStyle.Regular);
                    break;
                case "ja-JP":
                case "ko-KR":
                    listMouseTipFont = new Font("", 10 * Library.Common.DPIOffset, FontStyle.Regular);
                    break;
                default:
                    listMouseTipFont = new Font("", 10 * Library.Common.DPIOffset, FontStyle.Regular);
                    break;
            }

            PicNBMouse.BackColor = Color.Transparent;
            // Re-parenting makes the transparent label show the frame image behind it, and its
            // Location becomes relative to the frame rather than to this control.
            PicNBMouse.Parent = this.PicPageFrame;

            PicCheckSign.BackColor = Color.Transparent;
            PicCheckSign.Parent = this.PicNBMouse;

            check_mouse.ItemLabel.Text = resources.GetString("check_mouse_text");
            listMouseTipText = resources.GetString("listMouseTip_text");

            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Near;

            // These sizes and positions replace the values set in the designer.
            this.Size = new System.Drawing.Size(886, 442);

            check_mouse.Location = new Point(7, 0);

            PicPageFrame.Size = new System.Drawing.Size(879, 395);
            PicPageFrame.Location = new Point(0, 33);

            PicNBMouse.Size = new Size(678, 306);
            // Relative to PicPageFrame, so with the frame at (0, 33) the picture sits at (101, 79)
            // in this control's coordinates.
            PicNBMouse.Location = new Point(101, 46);

            PicCheckSign.Size = new Size(71, 72);
            // Relative to PicNBMouse, which is its parent from the step above.
            PicCheckSign.Location = new Point(78, 162);

            // Text box of 280x60 at x 589 with the bullet 15 pixels to its left at x 574.
            listMouseTipRect.Size = new Size(280, 60);
            listMouseTipRect.Location = new Point(589, 348);
            listDotLocation = new Point(574, 348);

            listDotImage = TELSAFEN.Properties.Resources.listdot;

            // For these right-to-left cultures the check box is placed after its label, the item
            // is right-aligned, the text box moves to x 564 and the bullet goes to its right at
            // 564 + 280 + 6 = 850, with the text aligned far.
            if (MultiCountry == "ar-SA" || MultiCountry == "he-IL")
            {
                check_mouse.CheckItem.Left = check_mouse.ItemLabel.Width + 9;
                check_mouse.Left = this.Width - check_mouse.Width - 7;
                listMouseTipRect.Location = new Point(564, 348);
                listDotLocation = new Point((int)(564 + listMouseTipRect.Width + 6), 348);
                strFormat.Alignment = StringAlignment.Far;
                strFormat.LineAlignment = StringAlignment.Near;
            }

            AdjustUILayout(MultiCountry);

            // Reads the stored user value into the check box; ChangePlugSet then picks the
            // matching sign.
            check_mouse.CheckStatus = Convert.ToBoolean(Library.ElanRegistry.RegUserSetting.OtherSet.DisableTPWhenMousePlugIn_En);

            ChangePlugSet();
        }

        private void AdjustUILayout(string MultiCountry)
        {
            switch (MultiCountry)
            {
                case "th-TH":
                    listMouseTipFont = new Font("", 12 * Library.Common.DPIOffset, FontStyle.Regular);
                    break;
            }
            this.Invalidate();
        }

        /// <summary>
        /// 更新畫面
        /// </summary>
        public void UpdateUI()
        {
            check_mouse.UpdateChange();
            ChangePlugSet();
        }


        /// <summary>
        /// 將設定值換成預設值
        /// </summary>
        public void SetToDefault()
        {
            check_mouse.CheckStatus = Convert.ToBoolean(Library.ElanRegistry.RegDefaultSetting.OtherSet.DisableTPWhenMousePlugIn_En);
        }

        /// <summary>
        /// 儲存設定
        /// </summary>
        public void ApplyToSet()
        {
            // The name array and the value array are paired by index, and the count of 1 writes
            // only the first pair.
            Library.ElanRegistry.SaveOtherDataToHCU(DisableWhenDetectUSBMouseEventStr, new object[] { check_mouse.CheckStatus }, 1);
        }
        /// <summary>
        /// 復原使用者設定
        /// </summary>
        public void CancelToSet()
        {
            // Reloads the stored user values so that RegUserSetting no longer holds unsaved
            // changes. It then resets the check box from them and writes that value back.
            Library.ElanRegistry.GetUserReg();

            check_mouse.CheckStatus = Convert.ToBoolean(Library.ElanRegistry.RegUserSetting.OtherSet.DisableTPWhenMousePlugIn_En);

            Library.ElanRegistry.SaveOtherDataToHCU(DisableWhenDetectUSBMouseEventStr, new object[] { check_mouse.CheckStatus }, 1);
        }

        /// <summary>
        /// Change the Picture by Setting
        /// </summary>
        private void ChangePlugSet()
        {
            // Frees the previous image before it is replaced.
            if (PicCheckSign.Image != null)
                PicCheckSign.Image.Dispose();
            // Checked shows the prohibit sign and unchecked shows the tick.
            if (check_mouse.CheckStatus)
            {
                PicCheckSign.Image = TELSAFEN.Properties.Resources.prohibit;
            }
            else
            {
                PicCheckSign.Image = TELSAFEN.Properties.Resources.tick;
            }
            this.Invalidate();
        }

        private void Mouse_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the mouse capture first lets the parent take over the drag started by the
            // move command.
            ReleaseCapture();
            SendMessage(this.Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }

        private void PicPageFrame_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }

        private void PicNBMouse_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }

        private void PicCheckSign_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }

        private void Mouse_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Near-black brush used for the tip text; it is disposed once drawing ends.
            SolidBrush brush = new SolidBrush(Color.FromArgb(18, 18, 18));

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // The text wraps within the 280x60 rectangle using strFormat, so its alignment follows
            // the culture set in InitializeSet.
            g.DrawString(listMouseTipText, listMouseTipFont, brush, listMouseTipRect, strFormat);
            g.DrawImage(listDotImage, listDotLocation);

            brush.Dispose();

            GC.Collect();
        }
    }
}
