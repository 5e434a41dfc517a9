/*
 * Shows a touchpad picture whose left and right button captions and function icons follow a "swap
 * mouse buttons" check box, and stores and applies that choice. The constructor loads localized
 * strings, lays out nested picture labels, picks caption fonts for the UI culture, reads the
 * stored swap state and calls SwitchBtnFunction. The four captions are not Label controls;
 * Touchpad_Paint draws them from rectangle, font and text fields that InitializeSet,
 * AdjustUILayout and SwitchBtnFunction fill. The host page drives the control through UpdateUI,
 * SetToDefault, ApplyToSet and CancelToSet, and ApplyToSet writes the registry, swaps the system
 * buttons and posts a registered message to the ETDCtrl window. Pressing the mouse on the
 * background pictures or the control itself starts a move of the parent window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TELSAFEN.Component;
using TELSAFEN.Library;


namespace TELSAFEN.Component.FunctionPage
{
    public class Touchpad : UserControl
    {
        const int SM_SWAPBUTTON = 23;

        /// <summary>
        /// WM_SYSCOMMAND with wParam SC_MOVE + HTCAPTION asks the window to start its move loop as
        /// if its caption were dragged. The mouse-down handlers use it so that dragging the page
        /// moves the parent window.
        /// </summary>
        const int WM_SYSCOMMAND = 0x112;
        const int SC_MOVE = 0xF010;//移動窗體的值
        const int HTCAPTION = 0x0002;            

        /// <summary>
        /// PostMessage queues the message and returns at once. ApplyToSet uses it for the ETDCtrl
        /// notice, so it does not wait for that window to handle it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern IntPtr PostMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32")]
        public static extern int SwapMouseButton(int bSwap);

        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        public static extern bool GetSystemMetrics(int nIndex);

        /// <summary>
        /// RegisterWindowMessage returns the same id for the same string in every process of the
        /// session. That lets this control and other windows agree on message numbers without
        /// sharing constants.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "RegisterWindowMessage", CharSet = CharSet.Auto, SetLastError=true)]
        static extern uint RegisterWindowMessage([MarshalAs(UnmanagedType.LPTStr)] string lpString);  

        [DllImport("user32.dll", EntryPoint="SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam); 

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCapture();


        /// <summary>
        /// Used only in the constructor, to get the name of the language resource file.
        /// </summary>
        private Common comm = new Common();      //Element data    
        System.Resources.ResourceManager resources;
        /// <summary>
        /// strFormat is shared by the two button captions. Each function caption has its own
        /// format. InitializeSet centers all three on both axes.
        /// </summary>
        StringFormat strFormat = new StringFormat();
        StringFormat LeftFuncFormat = new StringFormat();
        StringFormat RightFuncFormat = new StringFormat();
        /// <summary>
        /// Each caption is a rectangle, font and text triple that Touchpad_Paint draws.
        /// InitializeSet sets the fonts, and AdjustUILayout may then replace them. The resources
        /// give the button texts, and SwitchBtnFunction sets the function texts.
        /// </summary>
        System.Drawing.RectangleF LabelLeftRect;
        System.Drawing.Font LabelLeftFont;
        private string LabelLeftText;
        System.Drawing.RectangleF LabelRightRect;
        System.Drawing.Font LabelRightFont;
        private string LabelRightText;       

        System.Drawing.RectangleF LabelLeftFuncRect;
        System.Drawing.Font LabelLeftFuncFont;
        private string LabelLeftFuncText;
        System.Drawing.RectangleF LabelRightFuncRect;
        System.Drawing.Font LabelRightFuncFont;
        private string LabelRightFuncText;

        private IntPtr HWND_BROADCAST = new IntPtr(0xffff);
        /// <summary>
        /// Holds the handle from the latest FindWindow lookup, replaced on every apply.
        /// </summary>
        private IntPtr ETDCtrl_HWnd = new IntPtr();

        // Registry setting
        private uint RegUISwapButton = RegisterWindowMessage("RegUISwapButton");        
        /// <summary>
        /// These ids are registered during field initialization, so they are known before WndProc
        /// can see any message.
        /// </summary>
        private uint MSG_CHECKDOWN = RegisterWindowMessage("CheckItem_Mouse_Down");
        private uint MSG_CHANGESET = RegisterWindowMessage("ChangeSet");       
        /// <summary>
        /// One-element name arrays that pair with the one-element value arrays in ApplyToSet and
        /// CancelToSet. The count argument 1 matches that single entry.
        /// </summary>
        private string[] SwapButtonEventStr = { "SwapButton_Enable" };
        private string[] SwapMouseButtonStr = { "SwapMouseButtons" };

        private System.ComponentModel.IContainer components = null;
        private TELSAFEN.Component.FunctionPage.item.CheckLabelNormal check_btn_func;
        private System.Windows.Forms.Label PicNB;
        private System.Windows.Forms.Label PicLeftFuncIcon;
        private System.Windows.Forms.Label PicRightFuncIcon;
        private System.Windows.Forms.Label PicLeft;
        private System.Windows.Forms.Label PicRight;
        private System.Windows.Forms.Label PicPageFrame;
        
        /// <summary>
        /// When the registered check-down message arrives, the parent is told first through
        /// SendMessage. SendMessage is synchronous, so the parent handles the change before the
        /// icons and captions are refreshed. Parent must be set, so the control has to be hosted.
        /// The message is still passed on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MSG_CHECKDOWN)
            {
                SendMessage(Parent.Handle, MSG_CHANGESET, UIntPtr.Zero, IntPtr.Zero); 
                SwitchBtnFunction();
            }
            base.WndProc(ref m);
        }
  
        /// <summary>
        /// The resource manager must exist before InitializeSet reads strings from it.
        /// InitializeComponent must run before InitializeSet, because it creates the labels that
        /// InitializeSet moves and reparents.
        /// </summary>
        public Touchpad()
        {
            resources = new System.Resources.ResourceManager(comm.mf_ParserLangFile(), typeof(MainForm).Assembly);
            
            InitializeComponent();
            InitializeSet();
        }

        /// <summary>
        /// Sets fonts, nesting, texts and final geometry, then loads the stored swap state and
        /// shows it. The steps run in this order because AdjustUILayout overrides the base fonts
        /// chosen here, and SwitchBtnFunction needs the check state.
        /// </summary>
        private void InitializeSet()
        {
            string CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture.Name;

            // Base fonts are 14 points scaled by Common.DPIOffset. The exceptions are the Korean
            // right caption at 13 and the Japanese right function caption at 11. For example, an
            // offset of 1.5 turns 14 into 21 points.
            switch (CurrentCulture)
            {
                case "zh-HK":
                case "zh-TW":      // Chinese
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "zh-CN":      // Chinese
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "ko-KR":      // Korean
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "ja-JP":   //Japanese
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 11 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                default:     // Other Language
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
            } 
            // Reparenting each transparent label makes it show its new parent label's image behind
            // it, and its Location becomes relative to that parent. For example, PicLeft at
            // (241,251) inside PicNB at (14,25), inside PicPageFrame at (0,33), lands at (255,309)
            // on the control. LabelLeftRect uses that same point.
            PicNB.BackColor = Color.Transparent;
            PicNB.Parent = PicPageFrame;  
            PicLeftFuncIcon.BackColor = Color.Transparent;
            PicLeftFuncIcon.Parent = PicNB;             
            PicRightFuncIcon.BackColor = Color.Transparent;
            PicRightFuncIcon.Parent = PicNB;
            PicLeft.BackColor = Color.Transparent;
            PicLeft.Parent = PicNB;
            PicRight.BackColor = Color.Transparent;
            PicRight.Parent = PicNB;

            // The caption texts come from the culture's resource file. Only the function captions
            // change later, in SwitchBtnFunction.
            check_btn_func.ItemLabel.Text = resources.GetString("check_btn_func_text");
            LabelRightText = resources.GetString("rightbtn_text");
            LabelLeftText = resources.GetString("leftbtn_text");
            
            
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            LeftFuncFormat.Alignment = StringAlignment.Center;
            LeftFuncFormat.LineAlignment = StringAlignment.Center;
            RightFuncFormat.Alignment = StringAlignment.Center;
            RightFuncFormat.LineAlignment = StringAlignment.Center;


            // These sizes and positions replace the ones set in InitializeComponent and are the
            // ones actually shown.
            Size = new Size(886, 442);
            check_btn_func.Location = new Point(7, 0);

            PicPageFrame.Size = new System.Drawing.Size(879, 395);
            PicPageFrame.Location = new System.Drawing.Point(0, 33);
            PicNB.Size = new System.Drawing.Size(851, 352);
            PicNB.Location = new System.Drawing.Point(14, 25);
            PicLeft.Size = new System.Drawing.Size(67, 67);
            PicLeft.Location = new System.Drawing.Point(241, 251);
            PicRight.Size = new System.Drawing.Size(67, 67);
            PicRight.Location = new System.Drawing.Point(543, 251);
            PicLeftFuncIcon.Size = new System.Drawing.Size(197, 197);
            PicLeftFuncIcon.Location = new System.Drawing.Point(8, 154);
            PicRightFuncIcon.Size = new System.Drawing.Size(197, 197);
            PicRightFuncIcon.Location = new System.Drawing.Point(647, 154);

            // Size and Point convert implicitly to SizeF and PointF for the RectangleF caption
            // fields.
            LabelLeftFuncRect.Size = new Size(167, 30);
            LabelLeftFuncRect.Location = new Point(38, 250);
            LabelRightFuncRect.Size = new Size(167, 30);
            LabelRightFuncRect.Location = new Point(678, 250);

            LabelLeftRect.Size = new Size(67, 67);
            LabelLeftRect.Location = new Point(255, 309);
            LabelRightRect.Size = new Size(67, 67);
            LabelRightRect.Location = new Point(557, 309);


            if (CurrentCulture == "ar-SA" || CurrentCulture == "he-IL" )   //Arabic,Hebrew
            {               
                check_btn_func.CheckItem.Left = check_btn_func.ItemLabel.Width + 15 - 6;
                check_btn_func.Left = Width - check_btn_func.Width - 7;
            }
            
            // Runs after the base fonts are chosen, so its per-culture sizes win.
            AdjustUILayout(CurrentCulture);
            
            // Reads the user's stored value before SwitchBtnFunction runs, so the icons match the
            // box.
            check_btn_func.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.ButtonSet.SwapButton_Enable);

            SwitchBtnFunction();
        }

        /// <summary>
        /// Replaces only the fonts named in the matching case. Other fonts, and every font for
        /// cultures not listed, keep the sizes InitializeSet chose. Invalidate repaints the
        /// captions with the new fonts.
        /// </summary>
        private void AdjustUILayout(string MultiCountry)
        {
            switch (MultiCountry)
            {               
                case "th-TH":     //Thai
                    LabelLeftFont = new System.Drawing.Font("", 16 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 16 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 16 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 16 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "hr-HR":    //Croatian
                case "nl-NL":    //Dutch
                case "hu-HU":    //Hungarian
                case "sk-SK":    //Slovakian
                    LabelLeftFuncFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "fr-FR":     // French
                    LabelLeftFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "ru-RU":     // Russian
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "de-DE":
                    LabelLeftFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "cs-CZ":   //Czech
                    LabelLeftFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "it-IT":    // Italy
                    LabelLeftFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 14 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;              
                case "bg-BG":    //Bulgarian
                    LabelLeftFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "ro-RO":    //Romanian
                    LabelLeftFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "fi-FI":    //Finnish                    
                    LabelLeftFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "pl-PL":    //Polish
                    LabelLeftFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 10 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "da-DK":    //DanishL
                case "nb-NO":    //Norwegian Bokmal
                case "sv-SE":    //Swedish
                    LabelLeftFont = new System.Drawing.Font("", 12 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "pt-BR":    //Portuguese BR
                    LabelLeftFont = new System.Drawing.Font("", 10 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 11 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                // Portuguese (Portugal) and Greek share the same four sizes.
                case "pt-PT":    // Portuguese/el-GR Greek
                case "el-GR":    // Greek
                    LabelLeftFont = new System.Drawing.Font("", 10 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 11 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;
                case "es-ES":    // Spanish
                    LabelLeftFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelLeftFuncFont = new System.Drawing.Font("", 11 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFont = new System.Drawing.Font("", 13 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    LabelRightFuncFont = new System.Drawing.Font("", 11 * Common.DPIOffset, System.Drawing.FontStyle.Regular);
                    break;                   
                default:
                    break;
            }  
            Invalidate();
        }

        /// <summary>
        /// Lets check_btn_func refresh itself, then brings the icons and captions in line with its
        /// state.
        /// </summary>
        public void UpdateUI()
        {
            check_btn_func.UpdateChange();
            SwitchBtnFunction();
        }
        
        /// <summary>
        /// Changes only the check state, without writing the registry or redrawing. The icons and
        /// captions keep the old layout until SwitchBtnFunction runs through UpdateUI or the
        /// check-down message.
        /// </summary>
        public void SetToDefault()
        {
            check_btn_func.CheckStatus = Convert.ToBoolean(ElanRegistry.RegDefaultSetting.ButtonSet.SwapButton_Enable);            
        }

        /// <summary>
        /// Writes the swap flag to the program's user key, then writes the control-panel value as
        /// the string "1" or "0". It then swaps the system buttons with SwapMouseButton (true
        /// becomes 1, false becomes 0) and last notifies ETDCtrl. The notice comes after the system
        /// change, so the receiving window can read the new state.
        /// </summary>
        public void ApplyToSet()
        {
            ElanRegistry.SaveDataToHCU(SwapButtonEventStr, new object[] { check_btn_func.CheckStatus }, 1);
            if (check_btn_func.CheckStatus == true)
            {               
                ElanRegistry.SaveDataToHCUCtrlPanel(SwapMouseButtonStr, new object[]{"1"}, 1);
            }
            else
            {               
                ElanRegistry.SaveDataToHCUCtrlPanel(SwapMouseButtonStr, new object[]{"0"}, 1);
            }

            SwapMouseButton(Convert.ToInt32(check_btn_func.CheckStatus));            
            BRIVERIA_BroadcastToETDCtrl();
           
        }

        /// <summary>
        /// Reloads both registry sets and treats the control-panel swap value as the truth. It
        /// shows that value in the box and writes it back to the program's key, so the two keys
        /// agree again. It does not call SwitchBtnFunction.
        /// </summary>
        public void CancelToSet()
        {
            ElanRegistry.GetUserReg();
            ElanRegistry.GetHCUCtrlPanelReg();
            check_btn_func.CheckStatus = Convert.ToBoolean(ElanRegistry.RegUserSetting.ButtonSet.CtrlPanelSwapButton_Enable);

            ElanRegistry.SaveDataToHCU(SwapButtonEventStr, new object[] { check_btn_func.CheckStatus }, 1);
        }

        /// <summary>
        /// When the box is checked, the two function icons and captions trade sides. The left
        /// picture area then shows the right-button icon and text, and the right area shows the
        /// left ones. Invalidate is needed because the captions are painted, not held in controls.
        /// </summary>
        void SwitchBtnFunction()
        {
            
            if (check_btn_func.CheckStatus == true)
            {
                PicRightFuncIcon.Image = Properties.Resources.PicLeftIcon;   
                PicLeftFuncIcon.Image = Properties.Resources.PicRightIcon;
                LabelLeftFuncText = resources.GetString("right_function_text");
                LabelRightFuncText = resources.GetString("left_function_text");
            }
            else
            {
                PicLeftFuncIcon.Image = Properties.Resources.PicLeftIcon;               
                PicRightFuncIcon.Image = Properties.Resources.PicRightIcon;
                LabelLeftFuncText = resources.GetString("left_function_text");
                LabelRightFuncText = resources.GetString("right_function_text");
            }
            Invalidate();
        }

        /// <summary>
        /// Looks up the top-level window of the standard dialog class "#32770" whose title is
        /// ETDCtrl. It then posts the registered RegUISwapButton message to it with both parameters
        /// zero.
        /// </summary>
        private void BRIVERIA_BroadcastToETDCtrl()
       {
		       ETDCtrl_HWnd = new IntPtr();
		       ETDCtrl_HWnd = FindWindow("#32770","ETDCtrl");
		       PostMessage(ETDCtrl_HWnd, RegUISwapButton, UIntPtr.Zero, IntPtr.Zero);
       }

       /// <summary>
       /// Draws the four captions with antialiasing, each centered in its rectangle by its
       /// StringFormat. The fields must already be set, so InitializeSet has to run before the
       /// first paint.
       /// </summary>
       private void Touchpad_Paint(object sender, PaintEventArgs e)
       {  
           Graphics s = e.Graphics;            
           
           s.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;          
           s.DrawString(LabelLeftText, LabelLeftFont, Brushes.Black, LabelLeftRect, strFormat);
           s.DrawString(LabelRightText, LabelRightFont, Brushes.Black, LabelRightRect, strFormat);  
           s.DrawString(LabelLeftFuncText, LabelLeftFuncFont, Brushes.Black, LabelLeftFuncRect, LeftFuncFormat);  
           s.DrawString(LabelRightFuncText, LabelRightFuncFont, Brushes.Black, LabelRightFuncRect, RightFuncFormat);    
           GC.Collect();         
       }

       /// <summary>
       /// ReleaseCapture frees the mouse capture that the control takes on mouse-down, so the
       /// system move loop can track the pointer. The SC_MOVE + HTCAPTION command is sent to this
       /// control's Parent, so the hosting window is what moves.
       /// </summary>
       private void Touchpad_MouseDown(object sender, MouseEventArgs e)
       {            
            ReleaseCapture();
            SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

       /// <summary>
       /// Same move behavior for presses on the frame picture. Its handler uses this control's
       /// Parent, not the label's.
       /// </summary>
       private void PicPageFrame_MouseDown(object sender, MouseEventArgs e)
       {
           ReleaseCapture();
           SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

       /// <summary>
       /// Same move behavior for presses on the notebook picture.
       /// </summary>
       private void PicNB_MouseDown(object sender, MouseEventArgs e)
       {           
           ReleaseCapture();
           SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

       /// <summary>
       /// Same move behavior as the other mouse-down handlers.
       /// </summary>
       private void PicPad2_MouseDown(object sender, MouseEventArgs e)
       {          
           ReleaseCapture();
           SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

       /// <summary>
       /// Same move behavior for the right-button picture.
       /// </summary>
       private void PicRight_MouseDown(object sender, MouseEventArgs e)
       {
           ReleaseCapture();
           SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

       /// <summary>
       /// Same move behavior for the left-button picture.
       /// </summary>
       private void PicLeft_MouseDown(object sender, MouseEventArgs e)
       {
           ReleaseCapture();
           SendMessage(Parent.Handle, WM_SYSCOMMAND, (UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
       }

        /// <summary>
        /// Disposes the component container if one was created, then the base control and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the seven child controls and wires the paint and mouse-down events. Only
        /// PicPageFrame, PicNB and the control itself get MouseDown handlers here. Most positions
        /// and sizes set here are replaced later by InitializeSet. Controls added first sit on top,
        /// so PicPageFrame, added last, lies beneath the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.PicPageFrame = new System.Windows.Forms.Label();
            this.PicNB = new System.Windows.Forms.Label();
            this.PicLeftFuncIcon = new System.Windows.Forms.Label();
            this.PicRightFuncIcon = new System.Windows.Forms.Label();
            this.PicLeft = new System.Windows.Forms.Label();
            this.PicRight = new System.Windows.Forms.Label();
            this.check_btn_func = new TELSAFEN.Component.FunctionPage.item.CheckLabelNormal();
            this.SuspendLayout();
            // 
            // PicPageFrame
            // 
            this.PicPageFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicPageFrame.Image = global::TELSAFEN.Properties.Resources.nb_only;
            this.PicPageFrame.Location = new System.Drawing.Point(0, 34);
            this.PicPageFrame.Name = "PicPageFrame";
            this.PicPageFrame.Size = new System.Drawing.Size(749, 338);
            this.PicPageFrame.TabIndex = 0;
            this.PicPageFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicPageFrame_MouseDown);
            // 
            // PicNB
            // 
            this.PicNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicNB.Location = new System.Drawing.Point(264, 89);
            this.PicNB.Name = "PicNB";
            this.PicNB.Size = new System.Drawing.Size(851, 352);
            this.PicNB.TabIndex = 2;
            this.PicNB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicNB_MouseDown);
            // 
            // PicLeftFuncIcon
            // 
            this.PicLeftFuncIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicLeftFuncIcon.Image = global::TELSAFEN.Properties.Resources.PicLeftIcon;
            this.PicLeftFuncIcon.Location = new System.Drawing.Point(40, 89);
            this.PicLeftFuncIcon.Name = "PicLeftFuncIcon";
            this.PicLeftFuncIcon.Size = new System.Drawing.Size(197, 197);
            this.PicLeftFuncIcon.TabIndex = 3;
            // 
            // PicRightFuncIcon
            // 
            this.PicRightFuncIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicRightFuncIcon.Image = global::TELSAFEN.Properties.Resources.PicRightIcon;
            this.PicRightFuncIcon.Location = new System.Drawing.Point(84, 161);
            this.PicRightFuncIcon.Name = "PicRightFuncIcon";
            this.PicRightFuncIcon.Size = new System.Drawing.Size(197, 197);
            this.PicRightFuncIcon.TabIndex = 4;
            // 
            // PicLeft
            // 
            this.PicLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicLeft.Image = global::TELSAFEN.Properties.Resources.PicLeftRight;
            this.PicLeft.Location = new System.Drawing.Point(158, 50);
            this.PicLeft.Name = "PicLeft";
            this.PicLeft.Size = new System.Drawing.Size(67, 67);
            this.PicLeft.TabIndex = 5;
            // 
            // PicRight
            // 
            this.PicRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PicRight.Image = global::TELSAFEN.Properties.Resources.PicLeftRight;
            this.PicRight.Location = new System.Drawing.Point(124, 198);
            this.PicRight.Name = "PicRight";
            this.PicRight.Size = new System.Drawing.Size(67, 67);
            this.PicRight.TabIndex = 6;
            // 
            // check_btn_func
            // 
            this.check_btn_func.AutoSize = true;
            this.check_btn_func.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.check_btn_func.BackColor = System.Drawing.Color.Transparent;
            this.check_btn_func.CheckStatus = false;
            this.check_btn_func.ItemTag = ((uint)(0u));
            this.check_btn_func.Location = new System.Drawing.Point(0, 0);
            this.check_btn_func.Margin = new System.Windows.Forms.Padding(4);
            this.check_btn_func.Name = "check_btn_func";
            this.check_btn_func.Size = new System.Drawing.Size(37, 25);
            this.check_btn_func.TabIndex = 1;
            // 
            // Touchpad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PicRight);
            this.Controls.Add(this.PicLeft);
            this.Controls.Add(this.PicRightFuncIcon);
            this.Controls.Add(this.PicLeftFuncIcon);
            this.Controls.Add(this.PicNB);
            this.Controls.Add(this.check_btn_func);
            this.Controls.Add(this.PicPageFrame);
            this.DoubleBuffered = true;
            this.Name = "Touchpad";
            this.Size = new System.Drawing.Size(1118, 441);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Touchpad_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Touchpad_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
