/*
 * Hosts a borderless settings window whose row of link-label menus switches between the gesture,
 * Metro-gesture, MD, TB and smart-display pages, and whose OK, Cancel, Apply and All Default
 * buttons push every page through ApplyToSet, CancelToSet or SetToDefault and then through
 * ElanRegistry. The constructor reads the registry and screen DPI, builds the page controls, sets
 * fonts, texts and pixel positions per UI culture in InitializeSet, and hides every control. It
 * then selects the start page from the first command-line argument and starts a worker thread that
 * reveals the UI through OpenUI about half a second later. ChangeMode shows one page control and
 * hides the rest, while PlayVideo drives an MCI helper that plays a demo clip next to the gesture
 * pages. WndProc replays that clip when it ends, enables Apply when a registered change message
 * arrives, and refreshes the gesture pages after a resume from sleep.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using TELSAFEN.Library;
using TELSAFEN.Component.FunctionPage;

namespace TELSAFEN
{
    /// <summary>
    /// Owns the page controls Gesture, MetroGesture, MD and TB, and re-parents whichever one is
    /// current onto itself. All state is held in instance fields except the static pMain and
    /// isBlockClickOnce, so one MainForm holds the whole window's state.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Visual states of the custom-drawn buttons. Their numeric values, 0 to 3, are cast to
        /// uint and passed to DrawButton, which builds one bitmap per state. Inside MainForm this
        /// name hides the WinForms Button type, so any use of that control type in this class must
        /// be fully qualified.
        /// </summary>
        private enum Button
        {
            DISABLE,
            NORMAL,
            OVER,
            DOWN
        }

        /// <summary>
        /// Page numbers shared by unPageMode, the first command-line argument and ChangeMode:
        /// gesture 0, TB 1, MD 2, SD 3, Metro 4. This order is not the on-screen menu order
        /// (gesture, Metro, TB, MD, SD), so callers must pass these values and not a tab position.
        /// </summary>
        private enum Page
        {
            GESTURE_PAGE,
            TB_PAGE,
            MD_PAGE,
            SD_PAGE,
            METRO_PAGE
        }

        /// <summary>
        /// Designer container. Dispose releases it, and with it the BtnTip tooltip, which
        /// InitializeComponent creates with this container as its owner.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel Menu_MD;
        private System.Windows.Forms.LinkLabel Menu_TB;
        private System.Windows.Forms.Label MenuLine1;
        private System.Windows.Forms.Label MenuLine2;
        private System.Windows.Forms.Label MenuLine3;
        private System.Windows.Forms.LinkLabel Menu_Gesture;
        private System.Windows.Forms.LinkLabel Menu_SD;
        /// <summary>
        /// All Default, OK, Cancel and Apply are Labels, not buttons. DrawButton supplies their
        /// background bitmaps, their Paint handlers draw the caption text, and the mouse handlers
        /// below fake hover, press and click.
        /// </summary>
        private System.Windows.Forms.Label AllDefaultBtn;
        private System.Windows.Forms.Label OKBtn;
        private System.Windows.Forms.Label CancelBtn;
        private System.Windows.Forms.ToolTip BtnTip;
        private System.Windows.Forms.Label ApplyBtn;
        private System.Windows.Forms.LinkLabel Menu_Metro;
        private System.Windows.Forms.Label MenuLine4;
        /// <summary>
        /// Public frame around the player area. ChangeMode shows it only on the gesture and Metro
        /// pages, and OpenUI sets its first visible state from isVideoActive.
        /// </summary>
        public System.Windows.Forms.Label VideoWnd;
        /// <summary>
        /// InitializeSet sizes it to 286 × 349 and parents it to VideoWnd at (11, 11), so it sits
        /// 11 px inside the 308 × 380 frame from the left and top.
        /// </summary>
        private System.Windows.Forms.Panel PanelPlayer;
        /// <summary>
        /// Title-bar replacements for the borderless form. Their images are swapped between normal,
        /// over and down resources by the handlers further down.
        /// </summary>
        private System.Windows.Forms.Label ClosePicBtn;
        private System.Windows.Forms.Label MinPicBtn;

        /// <summary>
        /// Localized string table. Its base name comes from comm.mf_ParserLangFile() at
        /// construction, and every GetString key in InitializeSet is looked up here. This is
        /// separate from the local ComponentResourceManager in InitializeComponent, which applies
        /// the designer layout.
        /// </summary>
        private System.Resources.ResourceManager resources;
        /// <summary>
        /// Static handle to this form. It is assigned in the constructor before the page controls
        /// are created, so anything that reads MainForm.pMain while they are built already finds
        /// this form.
        /// </summary>
        public static MainForm pMain;
        /// <summary>
        /// True on the gesture and Metro pages, false on the others. ChangeMode and the constructor
        /// set it, and OpenUI copies it into VideoWnd.Visible when the UI is first revealed.
        /// </summary>
        public bool isVideoActive;
        /// <summary>
        /// Raised in WndProc on every resume from suspend. Nothing in this class clears it again.
        /// </summary>
        public bool isS3Resume;
        /// <summary>
        /// Stays false until OpenUI runs, and MainForm_Paint draws the title only when it is true.
        /// This keeps the title hidden while the rest of the UI is still hidden.
        /// </summary>
        bool bMainReady;

        /// <summary>
        /// MCI wrapper through which all playback runs. The Open, Play, Stop, Hide and Close calls
        /// all receive a clip name taken from PlayList, together with this form as the owner
        /// window.
        /// </summary>
        MciLib cmdMci = new MciLib();
        Common comm = new Common();
        /// <summary>
        /// FileIndex selects the PlayList slot used outside single-file mode, and WndProc advances
        /// it modulo FileNumber on each completed play. With FileNumber at 1, (0 + 1) % 1 = 0, so
        /// the index stays on slot 0.
        /// </summary>
        private int FileIndex = 0;
        private int FileNumber = 1;
        /// <summary>
        /// Starts at 5, one for each Page value, and InitializeSet subtracts one for each hidden
        /// optional page (Metro, SD), leaving 3, 4 or 5. The constructor rejects a requested page
        /// number that is not below it, with the Metro exception described there.
        /// </summary>
        private uint MaxPage = 5;
        /// <summary>
        /// Four clip-name slots. PlayVideo copies a one-element array into slot 0, so in
        /// single-file mode only PlayList[0] changes, and slots 1 to 3 keep their initial empty
        /// strings unless other code writes them.
        /// </summary>
        private string[] PlayList = new string[4]
        {
            String.Empty,
            String.Empty,
            String.Empty,
            String.Empty
        };
        /// <summary>
        /// One-element arrays naming each demo clip as a relative file name. PlayVideo copies the
        /// matching array into PlayList, and cmdMci receives the name from there.
        /// </summary>
        string[] PlayList_Init_Tap = { "Init_Tap.avi" };
        string[] PlayList_1F_Tap = { "1F_Tap.avi" };
        string[] PlayList_1F_DBTap = { "1F_Activate.avi" };
        string[] PlayList_1F_DnD = { "1F_Drag.avi" };
        string[] PlayList_2F_Popup = { "2F_Popup.avi" };
        string[] PlayList_2F_Scroll = { "2F_Scroll.avi" };
        string[] PlayList_2F_Zoom = { "2F_Zoom.avi" };
        string[] PlayList_2F_Rotation = { "2F_Rotation.avi" };
        string[] PlayList_2F_Zoom_all = { "2F_Zoom_all.avi" };
        string[] PlayList_3F_SwitchWnd = { "3F_SwitchWnd.avi" };
        string[] PlayList_3F_ReturnDesk = { "3F_ReturnDesktop.avi" };
        string[] PlayList_3F_SwitchPage = { "3F_SwitchPage.avi" };
        string[] PlayList_3F_NormalSwitchWnd = { "3F_Changepage_tab.avi" };
        string[] PlayList_TopSwipe = { "1F_appbar_top.avi" };
        string[] PlayList_LeftSwipe = { "1F_changepage.avi" };
        string[] PlayList_RightSwipe = { "1F_charmbar.avi" };
        string[] PlayList_AppList = { "1F_applist.avi" };
        string[] PlayList_SnapView = { "1F_snapview.avi" };
        /// <summary>
        /// strFormat (near/near) positions the title; BtnTextFormat (center/center) centers the
        /// captions on the buttons. Both alignments are set in InitializeSet, which therefore has
        /// to run before the first paint.
        /// </summary>
        StringFormat strFormat = new StringFormat();
        StringFormat BtnTextFormat = new StringFormat();
        /// <summary>
        /// Captured once at construction. The constructor tests its Major and Minor numbers to
        /// decide whether the system is Windows 8 or later.
        /// </summary>
        OperatingSystem OSv = Environment.OSVersion;
        /// <summary>
        /// Font scale factor: 0.8 at exactly 120 DPI, otherwise 1.0. It multiplies every font size
        /// in InitializeSet and is published as Common.DPIOffset. The 96-DPI defaults below are
        /// overwritten with the values measured in the constructor.
        /// </summary>
        public float fDPIOffset = 1.0f;
        public float dpiX = 96.0f;
        public float dpiY = 96.0f;
        /// <summary>
        /// Milliseconds the worker thread waits before calling OpenUI. The constructor waits a
        /// third of this (MainLayoutExecutionTime) before returning.
        /// </summary>
        public int LayoutExecutionTime = 500;
        /// <summary>
        /// RegisterWindowMessage returns the same id for the same string to every caller in the
        /// session. Another window that registers the same name can therefore send these messages
        /// here, and WndProc compares incoming ids against these fields.
        /// </summary>
        uint RegBRIVERIAGetXYMax = RegisterWindowMessage("RegBRIVERIAGetXYMax");
        uint MSG_CHANGESET = RegisterWindowMessage("ChangeSet");
        uint MSG_CHECKENTER = RegisterWindowMessage("CheckItem_Mouse_Enter");

        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        static extern int GetWindowText(IntPtr hwnd, StringBuilder lpString, int maxLength);
        /// <summary>
        /// MainForm_MouseDown sends SC_MOVE plus HTCAPTION, i.e. 0xF010 + 0x2 = 0xF012, as the
        /// WM_SYSCOMMAND argument.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;
        /// <summary>
        /// Used twice: to start the window drag from MainForm_MouseDown, and to deliver
        /// MSG_CHANGESET to this window. SendMessage delivers synchronously, so WndProc has run by
        /// the time it returns.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// With SM_CXSCREEN and SM_CYSCREEN it returns the primary screen's width and height in
        /// pixels, which the constructor uses to center the window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int nIndex);
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int MoveWindow(IntPtr hWnd, int x, int y, int nWidth, int nHeight, bool BRePaint);
        /// <summary>
        /// Called from field initializers, so the registered message ids already exist before the
        /// constructor body runs.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);
        
        private const int SW_HIDE = 0;
        private const int SW_NORMAL = 1;
        private const int SW_MAXIMIZE = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("User32.dll")]
        static extern void SetActiveWindow(IntPtr hWnd);       
        [DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        private const int WM_WTSSESSION_CHANGE = 0x02B1;
        private const int WTS_CONSOLE_CONNECT = 1;
        private const int WTS_CONSOLE_DISCONNECT = 2;
        private const int WTS_REMOTE_CONNECT = 3;
        private const int WTS_REMOTE_DISCONNECT = 4;
        private const int WTS_SESSION_LOGON = 5;
        private const int WTS_SESSION_LOGOFF = 6;
        private const int WTS_SESSION_LOCK = 7;
        private const int WTS_SESSION_UNLOCK = 8;
        private const int WTS_SESSION_REMOTE_CONTROL = 9;
        /// <summary>
        /// WndProc reacts only to the resume code (7) of these power notifications.
        /// </summary>
        private const int WM_POWERBROADCAST = 0x0218;
        private const int PBT_APMSUSPEND = 4;
        private const int PBT_APMRESUMESUSPEND = 7;
        private const int PBT_APMRESUMEAUTOMATIC = 18;

        /// <summary>
        /// Order matters here. The registry and DPI are read before InitializeComponent and the
        /// page controls, so fonts, the DPI factor and the edge-swipe flag are ready. The page
        /// controls exist before InitializeSet and ChangeMode touch them, and every control stays
        /// hidden until the worker thread calls OpenUI. args may be empty, and only args[0] is
        /// read.
        /// </summary>
        public MainForm(string[] args)
        {
            Common.InitStatus = false;
            // Windows 8 reports version 6.2, so 6.1 gives false while 6.2, 6.3 or 10.0 give true.
            // The result is mirrored into Common.WIN8Version for code outside this form.
            if ((OSv.Version.Major > 6) || ((OSv.Version.Major == 6) && (OSv.Version.Minor >= 2)))
            {
                isWIN8Version = true;
            }
            else
            {
                isWIN8Version = false;
            }
            Common.WIN8Version = isWIN8Version;

            // All three registry loads complete before any page control is built. The edge-swipe
            // flag read below comes from RegUserSetting, which these loads fill.
            ElanRegistry.GetDefaultReg();
            ElanRegistry.GetUserReg();
            ElanRegistry.GetHCUCtrlPanelReg();
            // This Graphics for the form is created here to read the screen DPI, and it is kept in
            // the public graphics field.
            graphics = this.CreateGraphics();
            dpiX = graphics.DpiX;
            dpiY = graphics.DpiY;
            // Only exactly 120 DPI switches the factor. For example, a 14-point menu font becomes
            // 14 × 0.8 = 11.2 points, while 96, 144 or any other DPI keeps 1.0.
            if (dpiX == 120.0f) //0.80x
                fDPIOffset = 0.8f;
            else                //1.00x
                fDPIOffset = 1.0f;
            Common.DPIOffset = fDPIOffset;

            // The resource base name returned by mf_ParserLangFile decides which language table
            // the GetString calls in InitializeSet read from.
            resources = new System.Resources.ResourceManager(comm.mf_ParserLangFile(), typeof(MainForm).Assembly);            

            // Assigned before InitializeComponent and before the page controls are constructed.
            pMain = this;
            isVideoActive = true;
            isS3Resume = false;
            MainLayoutExecutionTime = LayoutExecutionTime / 3;
            // Applies the designer layout and resources first. InitializeSet later overrides most
            // sizes, positions and fonts in code.
            InitializeComponent();
            Gesture = new Gesture();
            MD = new Mouse();
            TB = new Touchpad();
            // MetroGesture is created only on Windows 8 or later. On earlier systems it stays null
            // and bEdgeSwipeWin8Display stays false, which keeps the Metro menu hidden and its
            // page unreachable.
            if (isWIN8Version)
            {
                MetroGesture = new MetroGesture();
                bEdgeSwipeWin8Display = Convert.ToBoolean(ElanRegistry.RegUserSetting.Win8EdgeSwipe.EdgeSwipeWin8_Display);
            }

            // Must follow the page construction and the edge-swipe read, because it lays out and
            // counts the Metro menu based on that flag.
            InitializeSet();

            // Everything starts hidden. OpenUI turns these back on from the worker thread's
            // delayed call, so the user never sees the half-built layout.
            Menu_MD.Visible = false;
            Menu_TB.Visible = false;
            Menu_Gesture.Visible = false;
            Menu_SD.Visible = false;
            Menu_Metro.Visible = false;
            AllDefaultBtn.Visible = false;
            OKBtn.Visible = false;
            CancelBtn.Visible = false;
            ApplyBtn.Visible = false;
            VideoWnd.Hide();
            PanelPlayer.Visible = false;
            ClosePicBtn.Visible = false;
            MinPicBtn.Visible = false;
            MenuLine1.Visible = false;
            MenuLine2.Visible = false;
            MenuLine3.Visible = false;
            MenuLine4.Visible = false;
            bMainReady = false;

            // Centers the window on the primary screen. For example, a 1920 × 1080 screen and the
            // 931 × 691 form give x = (1920 − 931) / 2 = 494 and y = (1080 − 691) / 2 = 194, using
            // integer division.
            MoveWindow(this.Handle, (GetSystemMetrics(SM_CXSCREEN) - this.Width) / 2,
           (GetSystemMetrics(SM_CYSCREEN) - this.Height) / 2, this.Width, this.Height, true);

            // MaxPage was already reduced by InitializeSet, so this bound counts only the pages
            // that are enabled. Example: with neither Metro nor smart-display pages, MaxPage is 3,
            // so an argument of 3 or 4 falls back to the gesture page. The Metro page keeps its
            // number 4 whenever it is shown, and 3 opens the smart-display page only when it is.
            if (args.Length > 0)
            {
                // If parsing fails, TryParse stores 0, which is the gesture page. So "abc", "-1"
                // or an empty argument all open the gesture page.
                UInt32.TryParse(args[0], out unPageMode);
                // With both optional pages enabled, MaxPage is 5: the values 0 to 4 pass, while 7
                // falls back to the gesture page.
                if ((unPageMode >= MaxPage && !(unPageMode == (uint)Page.METRO_PAGE && bEdgeSwipeWin8Display))
                    || (unPageMode == (uint)Page.SD_PAGE && !bSmartDisplay))
                    unPageMode = (uint)Page.GESTURE_PAGE;
            }
            else
            {
                unPageMode = (uint)Page.GESTURE_PAGE;
            }

            // Sets the same value ChangeMode sets for the chosen page, before ChangeMode is
            // called.
            if (unPageMode == (uint)Page.GESTURE_PAGE)
            {
                isVideoActive = true;
            }
            else
            {
                isVideoActive = false;
            }
            // Runs while every control is still hidden, so the chosen page control is parented and
            // positioned before OpenUI reveals the menus and buttons.
            ChangeMode(unPageMode);
            // Worker thread whose only job is to delay OpenUI. It is started after ChangeMode so
            // that isVideoActive already reflects the start page when OpenUI reads it.
            CreateImgThread = new Thread(new System.Threading.ThreadStart(DoThread));
            // Must be true before Start, otherwise the loop in DoThread would exit without calling
            // OpenUI.
            bPaintNow = true;
            CreateImgThread.Start();
            // The constructor blocks for only MainLayoutExecutionTime (166 ms), while the worker
            // thread waits the full 500 ms. The constructor therefore returns well before OpenUI
            // is invoked back onto the UI thread. Lengthening this wait to 500 ms or more would
            // make the two waits overlap.
            Thread.Sleep(MainLayoutExecutionTime);
        }

        /// <summary>
        /// Standard designer pattern. Only the components container is released here, and only on
        /// an explicit Dispose(true).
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
        /// Designer-generated construction: creates every control, wires the Paint and mouse
        /// handlers, and applies positions and texts from the form's resources. The form is
        /// borderless and has no control box, so ClosePicBtn, MinPicBtn and the drag in
        /// MainForm_MouseDown take the caption's place. TransparencyKey makes pixels painted in
        /// Fuchsia see-through. AutoScaleMode None turns off automatic scaling, so the only DPI
        /// adjustment is fDPIOffset applied to fonts. The menus show the current page in
        /// VisitedLinkColor because ChangeMode toggles LinkVisited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Menu_Gesture = new System.Windows.Forms.LinkLabel();
            this.Menu_SD = new System.Windows.Forms.LinkLabel();
            this.Menu_MD = new System.Windows.Forms.LinkLabel();
            this.Menu_TB = new System.Windows.Forms.LinkLabel();
            this.MenuLine1 = new System.Windows.Forms.Label();
            this.MenuLine2 = new System.Windows.Forms.Label();
            this.MenuLine3 = new System.Windows.Forms.Label();
            this.AllDefaultBtn = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Label();
            this.CancelBtn = new System.Windows.Forms.Label();
            this.ApplyBtn = new System.Windows.Forms.Label();
            this.BtnTip = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Metro = new System.Windows.Forms.LinkLabel();
            this.MenuLine4 = new System.Windows.Forms.Label();
            this.VideoWnd = new System.Windows.Forms.Label();
            this.PanelPlayer = new System.Windows.Forms.Panel();
            this.ClosePicBtn = new System.Windows.Forms.Label();
            this.MinPicBtn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Menu_Gesture
            // 
            this.Menu_Gesture.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            resources.ApplyResources(this.Menu_Gesture, "Menu_Gesture");
            this.Menu_Gesture.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Gesture.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Menu_Gesture.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Menu_Gesture.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.Menu_Gesture.Name = "Menu_Gesture";
            this.Menu_Gesture.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(133)))), ((int)(((byte)(209)))));
            this.Menu_Gesture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Menu_Gesture_LinkClicked);
            this.Menu_Gesture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_Gesture_MouseDown);
            // 
            // Menu_SD
            // 
            this.Menu_SD.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            resources.ApplyResources(this.Menu_SD, "Menu_SD");
            this.Menu_SD.BackColor = System.Drawing.Color.Transparent;
            this.Menu_SD.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Menu_SD.LinkColor = System.Drawing.Color.Black;
            this.Menu_SD.Name = "Menu_SD";
            this.Menu_SD.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(133)))), ((int)(((byte)(209)))));
            this.Menu_SD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_SD_MouseDown);
            // 
            // Menu_MD
            // 
            this.Menu_MD.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            resources.ApplyResources(this.Menu_MD, "Menu_MD");
            this.Menu_MD.BackColor = System.Drawing.Color.Transparent;
            this.Menu_MD.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Menu_MD.LinkColor = System.Drawing.Color.Black;
            this.Menu_MD.Name = "Menu_MD";
            this.Menu_MD.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(133)))), ((int)(((byte)(209)))));
            this.Menu_MD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Menu_MD_LinkClicked);
            this.Menu_MD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MD_MouseDown);
            // 
            // Menu_TB
            // 
            this.Menu_TB.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            resources.ApplyResources(this.Menu_TB, "Menu_TB");
            this.Menu_TB.BackColor = System.Drawing.Color.Transparent;
            this.Menu_TB.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Menu_TB.LinkColor = System.Drawing.Color.Black;
            this.Menu_TB.Name = "Menu_TB";
            this.Menu_TB.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(133)))), ((int)(((byte)(209)))));
            this.Menu_TB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Menu_TB_LinkClicked);
            this.Menu_TB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_TB_MouseDown);
            // 
            // MenuLine1
            // 
            resources.ApplyResources(this.MenuLine1, "MenuLine1");
            this.MenuLine1.Image = global::TELSAFEN.Properties.Resources.menu_line;
            this.MenuLine1.Name = "MenuLine1";
            // 
            // MenuLine2
            // 
            resources.ApplyResources(this.MenuLine2, "MenuLine2");
            this.MenuLine2.Image = global::TELSAFEN.Properties.Resources.menu_line;
            this.MenuLine2.Name = "MenuLine2";
            // 
            // MenuLine3
            // 
            resources.ApplyResources(this.MenuLine3, "MenuLine3");
            this.MenuLine3.Image = global::TELSAFEN.Properties.Resources.menu_line;
            this.MenuLine3.Name = "MenuLine3";
            // 
            // AllDefaultBtn
            // 
            this.AllDefaultBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.AllDefaultBtn, "AllDefaultBtn");
            this.AllDefaultBtn.Name = "AllDefaultBtn";
            this.AllDefaultBtn.Paint += new System.Windows.Forms.PaintEventHandler(this.AllDefaultBtn_Paint);
            this.AllDefaultBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AllDefaultBtn_MouseDown);
            this.AllDefaultBtn.MouseEnter += new System.EventHandler(this.AllDefaultBtn_MouseEnter);
            this.AllDefaultBtn.MouseLeave += new System.EventHandler(this.AllDefaultBtn_MouseLeave);
            this.AllDefaultBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AllDefaultBtn_MouseUp);
            // 
            // OKBtn
            // 
            this.OKBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.OKBtn, "OKBtn");
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Paint += new System.Windows.Forms.PaintEventHandler(this.OKBtn_Paint);
            this.OKBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OKBtn_MouseDown);
            this.OKBtn.MouseEnter += new System.EventHandler(this.OKBtn_MouseEnter);
            this.OKBtn.MouseLeave += new System.EventHandler(this.OKBtn_MouseLeave);
            this.OKBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OKBtn_MouseUp);
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Paint += new System.Windows.Forms.PaintEventHandler(this.CancelBtn_Paint);
            this.CancelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CancelBtn_MouseDown);
            this.CancelBtn.MouseEnter += new System.EventHandler(this.CancelBtn_MouseEnter);
            this.CancelBtn.MouseLeave += new System.EventHandler(this.CancelBtn_MouseLeave);
            this.CancelBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CancelBtn_MouseUp);
            // 
            // ApplyBtn
            // 
            this.ApplyBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ApplyBtn, "ApplyBtn");
            this.ApplyBtn.Name = "ApplyBtn";
            this.ApplyBtn.Paint += new System.Windows.Forms.PaintEventHandler(this.ApplyBtn_Paint);
            this.ApplyBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ApplyBtn_MouseDown);
            this.ApplyBtn.MouseEnter += new System.EventHandler(this.ApplyBtn_MouseEnter);
            this.ApplyBtn.MouseLeave += new System.EventHandler(this.ApplyBtn_MouseLeave);
            this.ApplyBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ApplyBtn_MouseUp);
            // 
            // Menu_Metro
            // 
            this.Menu_Metro.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            resources.ApplyResources(this.Menu_Metro, "Menu_Metro");
            this.Menu_Metro.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Metro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Menu_Metro.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Menu_Metro.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.Menu_Metro.Name = "Menu_Metro";
            this.Menu_Metro.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(133)))), ((int)(((byte)(209)))));
            this.Menu_Metro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Menu_Metro_LinkClicked);
            this.Menu_Metro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_Metro_MouseDown);
            // 
            // MenuLine4
            // 
            resources.ApplyResources(this.MenuLine4, "MenuLine4");
            this.MenuLine4.Image = global::TELSAFEN.Properties.Resources.menu_line;
            this.MenuLine4.Name = "MenuLine4";
            // 
            // VideoWnd
            // 
            resources.ApplyResources(this.VideoWnd, "VideoWnd");
            this.VideoWnd.Image = global::TELSAFEN.Properties.Resources.video_window;
            this.VideoWnd.Name = "VideoWnd";
            // 
            // PanelPlayer
            // 
            this.PanelPlayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            resources.ApplyResources(this.PanelPlayer, "PanelPlayer");
            this.PanelPlayer.Name = "PanelPlayer";
            // 
            // ClosePicBtn
            // 
            this.ClosePicBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ClosePicBtn, "ClosePicBtn");
            this.ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_normal;
            this.ClosePicBtn.Name = "ClosePicBtn";
            this.ClosePicBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClosePicBtn_MouseDown);
            this.ClosePicBtn.MouseEnter += new System.EventHandler(this.ClosePicBtn_MouseEnter);
            this.ClosePicBtn.MouseLeave += new System.EventHandler(this.ClosePicBtn_MouseLeave);
            this.ClosePicBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClosePicBtn_MouseUp);
            // 
            // MinPicBtn
            // 
            this.MinPicBtn.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.MinPicBtn, "MinPicBtn");
            this.MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_normal;
            this.MinPicBtn.Name = "MinPicBtn";
            this.MinPicBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinPicBtn_MouseDown);
            this.MinPicBtn.MouseEnter += new System.EventHandler(this.MinPicBtn_MouseEnter);
            this.MinPicBtn.MouseLeave += new System.EventHandler(this.MinPicBtn_MouseLeave);
            this.MinPicBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MinPicBtn_MouseUp);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::TELSAFEN.Properties.Resources.bg;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.VideoWnd);
            this.Controls.Add(this.PanelPlayer);
            this.Controls.Add(this.MenuLine4);
            this.Controls.Add(this.Menu_Metro);
            this.Controls.Add(this.ApplyBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.AllDefaultBtn);
            this.Controls.Add(this.MenuLine3);
            this.Controls.Add(this.MenuLine2);
            this.Controls.Add(this.MenuLine1);
            this.Controls.Add(this.Menu_TB);
            this.Controls.Add(this.Menu_MD);
            this.Controls.Add(this.Menu_SD);
            this.Controls.Add(this.Menu_Gesture);
            this.Controls.Add(this.MinPicBtn);
            this.Controls.Add(this.ClosePicBtn);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every message, handled here or not, still reaches base.WndProc at the end, so this
        /// override only adds behavior on top of the default processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // MCI posts this notification to the window handed to cmdMci. A wParam of 1 is MCI's
            // successful-completion code, meaning the clip reached its end.
            if (m.Msg == 0x3B9) // MM_MCINOTIFY
            {
                if (m.WParam.ToInt32() == 1)
                {
                    // play next video
                    FileIndex = (FileIndex + 1) % FileNumber;
                    // With FileNumber at 1 this restarts PlayList[0], so the clip keeps looping
                    // until StopVideo, another PlayVideo call or a page change interrupts it.
                    cmdMci.Play(PlayList[FileIndex], this);
                }
            }
            else if (m.Msg == RegBRIVERIAGetXYMax)
            {

            }
            else if (m.Msg == MSG_CHANGESET)
            {
                // Any sender of the registered ChangeSet message, including AllDefaultBtn_MouseUp,
                // enables Apply and gives it its normal background. ApplyBtn_MouseUp switches it
                // back to disabled after applying.
                ApplyBtn.Enabled = true;
                ApplyBtn.BackgroundImage = ApplyImage_normal;
            }
            else if (m.Msg == WM_WTSSESSION_CHANGE)
            {

            }
            else if (m.Msg == WM_POWERBROADCAST)
            {
                if (m.WParam.ToInt32() == PBT_APMSUSPEND)
                {

                }
                else if (m.WParam.ToInt32() == PBT_APMRESUMESUSPEND)
                {
                    // After a resume, a non-minimized form asks the current gesture or Metro page
                    // to run its hover routine again for its remembered item. A minimized form, or
                    // any other page, only gets the flag set.
                    isS3Resume = true;
                    if (this.WindowState != FormWindowState.Minimized)
                    {
                        if (unPageMode == (uint)Page.GESTURE_PAGE)
                        {
                            Gesture.GetOverItem2(Gesture.unCurrentEnter);
                        }
                        else if (unPageMode == (uint)Page.METRO_PAGE)
                        {
                            MetroGesture.GetOverItem(MetroGesture.unCurrentEnter);
                        }
                    }
                }
            }
            base.WndProc(ref m);
        }

        #region Related Element

        /// <summary>
        /// One flag per clip. PlayVideo calls cmdMci.Open the first time a clip is requested and
        /// sets its flag, so later requests skip Open and go straight to Play. The flags are
        /// public, so other code can read or change them.
        /// </summary>
        public bool Is_Init_Tap_FileOpened = false;
        public bool Is_1F_Tap_FileOpened = false;
        public bool Is_1F_DBTap_FileOpened = false;
        public bool Is_1F_DnD_FileOpened = false;
        public bool Is_2F_Popup_FileOpened = false;
        public bool Is_2F_Scroll_FileOpened = false;
        public bool Is_2F_Zoom_FileOpened = false;
        public bool Is_2F_Rotate_FileOpened = false;
        public bool Is_2F_Zoom_all_FileOpened = false;
        public bool Is_3F_SwitchWnd_FileOpened = false;
        public bool Is_3F_ReturnDesk_FileOpened = false;
        public bool Is_3F_SwitchPage_FileOpened = false;
        public bool Is_3F_NormalSwitchWnd_FileOpened = false;
        public bool Is_TopSwipe_FileOpened = false;
        public bool Is_LeftSwipe_FileOpened = false;
        public bool Is_RightSwipe_FileOpened = false;
        public bool Is_AppList_FileOpened = false;
        public bool Is_SnapView_FileOpened = false;

        /// <summary>
        /// Hover flags: each is set by its button's MouseEnter and cleared by its MouseLeave. The
        /// MouseUp handlers act only while the flag is set; otherwise they just restore the normal
        /// image.
        /// </summary>
        bool bMinBtn;
        bool bCloseBtn;
        bool bAllDefaultBtn;
        bool bOKBtn;
        bool bCancelBtn;
        bool bApplyBtn;
        /// <summary>
        /// Set to true by OK, Cancel and Close just before Application.Exit, so other code can see
        /// that one of those buttons caused the exit.
        /// </summary>
        public bool bCloseWnd = false;
        /// <summary>
        /// Loop condition for DoThread. It is set true in the constructor and cleared after the
        /// single OpenUI call.
        /// </summary>
        bool bPaintNow;
        Thread CreateImgThread;
        /// <summary>
        /// Current page as a Page value cast to uint. It is written by the constructor and the menu
        /// MouseDown handlers, and read by ChangeMode callers and by the resume handling in
        /// WndProc.
        /// </summary>
        public uint unPageMode = (uint)Page.GESTURE_PAGE;

        /// <summary>
        /// Title font, anchor and localized text, drawn by MainForm_Paint at (195, 48) with
        /// strFormat once bMainReady is true.
        /// </summary>
        Font TPTitleFont;
        Point TPTitleLocation;
        string TPTitleText;
        
        /// <summary>
        /// Text rectangles in each label's own coordinates. They start at (0, 0) and match the
        /// label's size, so the centered caption sits in the middle of the whole button.
        /// AdjustUILayout resizes AllDefaultBtnRect together with AllDefaultBtn.
        /// </summary>
        RectangleF OKBtnRect;
        Font OKBtnFont;
        string OKBtnText;
        RectangleF CancelBtnRect;
        Font CancelBtnFont;
        string CancelBtnText;
        RectangleF ApplyBtnRect;
        Font ApplyBtnFont;
        string ApplyBtnText;
        RectangleF AllDefaultBtnRect;
        Font AllDefaultBtnFont;
        string AllDefaultBtnText;

        /// <summary>
        /// True on Windows 6.2 and later. It gates creating MetroGesture, the Metro menu text and
        /// layout, and every MetroGesture call in the handlers.
        /// </summary>
        public bool isWIN8Version = false;
        /// <summary>
        /// Decides whether the SD menu entry and MenuLine3 are laid out, shown and counted in
        /// MaxPage, and whether page 3 is accepted on the command line.
        /// </summary>
        bool bSmartDisplay = false;
        /// <summary>
        /// Read from the user registry settings, and only on Windows 8 or later. It controls the
        /// Metro menu's text, position and visibility, its share of MaxPage, the reveal in OpenUI,
        /// and whether All Default resets MetroGesture.
        /// </summary>
        bool bEdgeSwipeWin8Display = false;
        public int nMainFormOffset = 0;
        public Graphics graphics;

        /// <summary>
        /// Button bitmaps built once by DrawButton: normal, over and down for each of the four
        /// buttons, plus a disabled image for Apply only. AdjustUILayout may replace the three All
        /// Default images with wider ones.
        /// </summary>
        Image OKImage_normal, CancelImage_normal, ApplyImage_normal, DefaultImage_normal;
        Image OKImage_over, CancelImage_over, ApplyImage_over, DefaultImage_over;
        Image OKImage_down, CancelImage_down, ApplyImage_down, DefaultImage_down;
        Image ApplyImage_dis;
        #endregion

        /// <summary>
        /// A third of LayoutExecutionTime, 500 / 3 = 166 in integer division.
        /// </summary>
        int MainLayoutExecutionTime;
        /// <summary>
        /// Culture name such as "de-DE", read once in InitializeSet. It selects the font sizes, the
        /// right-to-left menu layout for "ar-SA" and "he-IL", and the All Default width.
        /// </summary>
        private string userUICulture;
        /// <summary>
        /// Page controls. They are null until the constructor creates them, and MetroGesture stays
        /// null before Windows 8, which is why most handlers test for null before using them.
        /// </summary>
        Gesture Gesture = null;
        Mouse MD = null;
        Touchpad TB = null;
        MetroGesture MetroGesture = null;
        public static bool isBlockClickOnce = false;

        /// <summary>
        /// Runs once from the constructor after the page controls exist. It picks fonts by UI
        /// culture, loads localized strings, sets fixed pixel sizes and positions, builds the
        /// button images, shows or hides the optional Metro and SD menus while trimming MaxPage to
        /// match, and finally widens All Default for some cultures. Cultures are matched by exact
        /// name, so for example "de-AT" falls to the default sizes.
        /// </summary>
        private void InitializeSet()
        {
            userUICulture = CultureInfo.CurrentUICulture.Name;

            // The title is 48 points in every case. Menu labels range from 10 to 16 points and
            // buttons use 12 or 14 points, each multiplied by fDPIOffset. For example, "de-DE" at
            // 120 DPI gives 10 × 0.8 = 8-point menus, while unknown cultures get 14-point menus
            // and 12-point buttons.
            switch (userUICulture)
            {
                case "th-TH":   //Thai
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 16 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 16 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 16 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 16 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 16 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 14 * fDPIOffset, FontStyle.Regular);    //Thai
                    break;
                case "el-GR":   //Greek
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //Greek
                    break;
                case "nb-NO":   //Norwegian
                case "sl-SI":   //Sloven
                case "da-DK":   //Danish
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //Norwegian //Sloven //Danish
                    break;
                case "pt-PT":   //Portuguese
                case "sv-SE":   //Swedish
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //Portuguese  //Swedish
                    break;
                case "fr-FR":   //France
                case "pl-PL":   //Polish
                case "tr-TR":   //Turkish
                case "ru-RU":   //Russian
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 11 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 11 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 11 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 11 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 11 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //France //Polish //Turkish //Russian
                    break;
                case "de-DE":   //German
                case "sk-SK":   //Slovakian
                case "es-ES":   //Spain
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 10 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 10 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 10 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 10 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 10 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //German //Slovak //Spanish
                    break;
                case "zh-HK":   //ChineseTW
                case "zh-TW":
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //ChineseTW
                    break;
                case "zh-CN":   //ChineseCN     
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //ChineseCN    
                    break;
                case "ko-KR":   //Korea
                case "ja-JP":   //Japan
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 13 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //Korea  //Japan
                    break;
                default:
                    TPTitleFont = new Font("", 48 * fDPIOffset, FontStyle.Regular);
                    Menu_Gesture.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_Metro.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_SD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_MD.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    Menu_TB.Font = new Font("", 14 * fDPIOffset, FontStyle.Regular);
                    OKBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    CancelBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    ApplyBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);
                    AllDefaultBtnFont = new Font("", 12 * fDPIOffset, FontStyle.Regular);    //English
                    break;
            }

            // Every string below comes from the language table chosen in the constructor, looked
            // up by key.
            TPTitleText = resources.GetString("main_title_text");

            // Windows 8 and later show a different gesture menu caption. Menu_Metro receives its
            // text only when it will be shown.
            if (isWIN8Version)
            {
                Menu_Gesture.Text = resources.GetString("page_general_text");
                if (bEdgeSwipeWin8Display)
                {
                    Menu_Metro.Text = resources.GetString("page_metro_text");
                }
            }
            else 
            {
                Menu_Gesture.Text = resources.GetString("page_gesture_text");
            }

            Menu_SD.Text = resources.GetString("page_smart_text");
            Menu_MD.Text = resources.GetString("page_mouse_text");
            Menu_TB.Text = resources.GetString("page_touchpad_text");
            BtnTip.SetToolTip(MinPicBtn, resources.GetString("min_tip_text"));
            BtnTip.SetToolTip(ClosePicBtn, resources.GetString("close_tip_text"));
            OKBtnText = resources.GetString("btn_ok_text");
            CancelBtnText = resources.GetString("btn_cancel_text");
            ApplyBtnText = resources.GetString("btn_apply_text");
            AllDefaultBtnText = resources.GetString("btn_alldefault_text");

            // Fixing these alignments here is what makes the Paint handlers center the button
            // captions and anchor the title at its top-left point.
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Near;
            BtnTextFormat.Alignment = StringAlignment.Center;
            BtnTextFormat.LineAlignment = StringAlignment.Center;


            // Fixed pixel layout for a 931 × 691 window. None of the positions below are scaled by
            // DPI; only fonts are.
            this.Size = new Size(931, 691);
            TPTitleLocation = new Point(195, 48);

            // Minimize and close are 22 px squares 6 px apart: 858 + 22 = 880, and close starts at
            // 886.
            MinPicBtn.Size = new Size(22, 22);
            MinPicBtn.Location = new Point(858, 9);
            ClosePicBtn.Size = new Size(22, 22);
            ClosePicBtn.Location = new Point(886, 9);


            // Once PanelPlayer's parent is VideoWnd, its Location is measured from VideoWnd's
            // corner, not from the form's.
            VideoWnd.Size = new Size(308, 380);
            VideoWnd.Location = new Point(32, 213);
            PanelPlayer.Size = new Size(286, 349);
            PanelPlayer.Location = new Point(11, 11);
            PanelPlayer.Parent = VideoWnd;


            // Menu separators are 1 × 17 px images. The 14 px gaps used below are measured from
            // their edges.
            MenuLine1.Size = new Size(1, 17);
            MenuLine2.Size = new Size(1, 17);
            MenuLine3.Size = new Size(1, 17);
            MenuLine4.Size = new Size(1, 17);


            // Arabic and Hebrew lay the menu row out right to left. The rightmost item ends at x
            // 886, and each next item is placed 14 px left of the previous one. For example, an 80
            // px Menu_MD without SD gives Menu_MD at 806, MenuLine2 at 806 − 1 − 14 = 791, and
            // Menu_TB ending at 777. Widths are read after Text and Font are set above, so the
            // layout follows whatever size those give the labels.
            if ((userUICulture == "ar-SA") || (userUICulture == "he-IL"))
            {
                if (bSmartDisplay)
                {
                    Menu_SD.Location = new Point(886 - Menu_SD.Width, 130);
                    MenuLine3.Location = new Point(Menu_SD.Left - MenuLine3.Width - 14, 130);
                    Menu_MD.Location = new Point(MenuLine3.Left - Menu_MD.Width - 14, 130);
                }
                else
                {
                    Menu_MD.Location = new Point(886 - Menu_MD.Width, 130);
                }
                MenuLine2.Location = new Point(Menu_MD.Left - MenuLine2.Width - 14, 130);
                Menu_TB.Location = new Point(MenuLine2.Left - Menu_TB.Width - 14, 130);
                if (isWIN8Version)
                {
                    if (bEdgeSwipeWin8Display)
                    {
                        MenuLine4.Location = new Point(Menu_TB.Left - MenuLine4.Width - 14, 130);
                        Menu_Metro.Location = new Point(MenuLine4.Left - Menu_Metro.Width - 14, 130);
                        MenuLine1.Location = new Point(Menu_Metro.Left - MenuLine1.Width - 14, 130);
                    }
                    else
                    {
                        MenuLine1.Location = new Point(Menu_TB.Left - MenuLine1.Width - 14, 130);
                    }
                }
                else
                {
                    MenuLine1.Location = new Point(Menu_TB.Left - MenuLine1.Width - 14, 130);
                }
                Menu_Gesture.Location = new Point(MenuLine1.Left - Menu_Gesture.Width - 14, 130);
            }
            else
            {
                // Left-to-right chain starting at x 198, with 14 px on each side of every
                // separator. For example, a 90 px Menu_Gesture without Metro puts MenuLine1 at 198
                // + 90 + 14 = 302 and Menu_TB at 302 + 1 + 14 = 317.
                Menu_Gesture.Location = new Point(198, 130);
                if (isWIN8Version)
                {
                    if (bEdgeSwipeWin8Display)
                    {
                        MenuLine4.Location = new Point(Menu_Gesture.Left + Menu_Gesture.Width + 14, 130);
                        Menu_Metro.Location = new Point(MenuLine4.Left + MenuLine4.Width + 14, 130);
                        MenuLine1.Location = new Point(Menu_Metro.Left + Menu_Metro.Width + 14, 130);
                    }
                    else
                    {
                        MenuLine1.Location = new Point(Menu_Gesture.Left + Menu_Gesture.Width + 14, 130);
                    }
                }
                else
                {
                    MenuLine1.Location = new Point(Menu_Gesture.Left + Menu_Gesture.Width + 14, 130);
                }
                Menu_TB.Location = new Point(MenuLine1.Left + MenuLine1.Width + 14, 130);
                MenuLine2.Location = new Point(Menu_TB.Left + Menu_TB.Width + 14, 130);
                Menu_MD.Location = new Point(MenuLine2.Left + MenuLine2.Width + 14, 130);
                if (bSmartDisplay)
                {
                    MenuLine3.Location = new Point(Menu_MD.Left + Menu_MD.Width + 14, 130);
                    Menu_SD.Location = new Point(MenuLine3.Left + MenuLine3.Width + 14, 130);
                }                
            }


            // Bottom row: OK at 538, Cancel at 664 and Apply at 790, each 116 px wide with 10 px
            // between them (538 + 116 + 10 = 664). Apply therefore ends at 906, and All Default
            // sits alone at the left edge.
            OKBtn.Size = new Size(116, 32);
            OKBtn.Location = new Point(538, 651);
            OKBtnRect.Size = new Size(116, 32);
            OKBtnRect.Location = new Point(0, 0);
            CancelBtn.Size = new Size(116, 32);
            CancelBtn.Location = new Point(664, 651);
            CancelBtnRect.Size = new Size(116, 32);
            CancelBtnRect.Location = new Point(0, 0);
            ApplyBtn.Size = new Size(116, 32);
            ApplyBtn.Location = new Point(790, 651);
            ApplyBtnRect.Size = new Size(116, 32);
            ApplyBtnRect.Location = new Point(0, 0);
            AllDefaultBtn.Size = new Size(166, 32);
            AllDefaultBtn.Location = new Point(26, 650);
            AllDefaultBtnRect.Size = new Size(166, 32);
            AllDefaultBtnRect.Location = new Point(0, 0);
            // Apply starts disabled with the disabled image. Only the ChangeSet message handled in
            // WndProc enables it again.
            ApplyBtn.Enabled = false;

            // The bitmaps are built after the sizes are set, because DrawButton takes each label's
            // current size. A later resize needs new images, as AdjustUILayout does for All
            // Default.
            OKImage_normal = DrawButton(OKBtn.Size, (uint)Button.NORMAL);
            OKImage_over = DrawButton(OKBtn.Size, (uint)Button.OVER);
            OKImage_down = DrawButton(OKBtn.Size, (uint)Button.DOWN);

            CancelImage_normal = DrawButton(CancelBtn.Size, (uint)Button.NORMAL);
            CancelImage_over = DrawButton(CancelBtn.Size, (uint)Button.OVER);
            CancelImage_down = DrawButton(CancelBtn.Size, (uint)Button.DOWN);

            ApplyImage_dis = DrawButton(ApplyBtn.Size, (uint)Button.DISABLE);
            ApplyImage_normal = DrawButton(ApplyBtn.Size, (uint)Button.NORMAL);
            ApplyImage_over = DrawButton(ApplyBtn.Size, (uint)Button.OVER);
            ApplyImage_down = DrawButton(ApplyBtn.Size, (uint)Button.DOWN);

            DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
            DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
            DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);

            OKBtn.BackgroundImage = OKImage_normal;
            CancelBtn.BackgroundImage = CancelImage_normal;
            ApplyBtn.BackgroundImage = ApplyImage_dis;
            AllDefaultBtn.BackgroundImage = DefaultImage_normal;

            // The Metro menu and its separator appear only on Windows 8 or later with the
            // edge-swipe display flag set. In every other case they are hidden and MaxPage drops
            // by one.
            if (isWIN8Version)
            {
                if (bEdgeSwipeWin8Display)
                {
                    MenuLine4.Show();
                    Menu_Metro.Show();
                }
                else
                {
                    MenuLine4.Hide();
                    Menu_Metro.Hide();
                    MaxPage--;
                }
            }
            else
            {
                MenuLine4.Hide();
                Menu_Metro.Hide();
                MaxPage--;
            }

            // Same treatment for the SD menu: if it is hidden, MaxPage drops by another one, so
            // both hidden leaves 3.
            if (bSmartDisplay)
            {
                MenuLine3.Show();
                Menu_SD.Show();
            }
            else
            {
                MenuLine3.Hide();
                Menu_SD.Hide();
                MaxPage--;
            }

            // Called last because it can overwrite the All Default size and images built just
            // above.
            AdjustUILayout(userUICulture);
        }

        /// <summary>
        /// Widens AllDefaultBtn from its default 166 px to between 200 and 380 px for cultures with
        /// longer captions, then rebuilds its three state images at the new width, since DrawButton
        /// bitmaps have a fixed size. The location stays at x 26, so the button grows to the right;
        /// at 380 px it ends at 406, still left of OK at 538. Cultures not listed keep 166 px.
        /// Resizing the paint rectangle as well keeps the caption centered.
        /// </summary>
        void AdjustUILayout(string MultiCountry)
        {
            switch (MultiCountry)//Culturename
            {
                case "ar-SA":   //Arabic
                    AllDefaultBtn.Size = new Size(200, 32);
                    AllDefaultBtnRect.Size = new Size(200, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                case "es-ES":   //Spain
                    AllDefaultBtn.Size = new Size(380, 32);
                    AllDefaultBtnRect.Size = new Size(380, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                case "bg-BG":  //Bulgarian
                case "ru-RU":   //Russian
                    AllDefaultBtn.Size = new Size(350, 32);
                    AllDefaultBtnRect.Size = new Size(350, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                case "nl-NL":   //Dutch
                case "ro-RO":   //Romanian
                    AllDefaultBtn.Size = new Size(280, 32);
                    AllDefaultBtnRect.Size = new Size(280, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                case "el-GR":   //Greek
                case "hu-HU":   //Hungarian
                case "it-IT":   //Italy
                case "ja-JP":   //Japanese
                case "pl-PL":   //Polish
                case "pt-PT":   //Portuguese
                case "sr-Latn-CS":    //SerbianLatin
                    AllDefaultBtn.Size = new Size(250, 32);
                    AllDefaultBtnRect.Size = new Size(250, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                case "hr-HR":   //Croatian
                case "cs-CZ":   //Czech
                case "fi-FI":   //Finnish
                case "fr-FR":   //France
                case "de-DE":   //German
                case "he-IL":   //Hebrew
                case "ko-KR":   //Korea
                case "pt-BR":   //PortugueseBrazil
                case "sk-SK":   //Slovakian
                case "sl-SI":   //Sloven
                case "sv-SE":   //Swedish
                case "tr-TR":   //Turkish
                case "th-TH":
                    AllDefaultBtn.Size = new Size(230, 32);
                    AllDefaultBtnRect.Size = new Size(230, 32);

                    DefaultImage_normal = DrawButton(AllDefaultBtn.Size, (uint)Button.NORMAL);
                    DefaultImage_over = DrawButton(AllDefaultBtn.Size, (uint)Button.OVER);
                    DefaultImage_down = DrawButton(AllDefaultBtn.Size, (uint)Button.DOWN);
                    AllDefaultBtn.BackgroundImage = DefaultImage_normal;
                    break;
                default:
                    break;
            }
        }

        private void ClosePicBtn_MouseEnter(object sender, EventArgs e)
        {
            bCloseBtn = true;
            ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_over;
        }

        private void ClosePicBtn_MouseLeave(object sender, EventArgs e)
        {
            bCloseBtn = false;
            ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_normal;
        }

        /// <summary>
        /// Only the left button shows the pressed image; other buttons leave the hover image in
        /// place.
        /// </summary>
        private void ClosePicBtn_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_down;
            }
        }

        /// <summary>
        /// A left-button release while the pointer is over Close cancels pending changes on each
        /// created page, with MetroGesture only on Windows 8 or later, and then exits. No registry
        /// save happens on this path. Without the hover flag the image is just reset to normal.
        /// </summary>
        private void ClosePicBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bCloseBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_over;
                    if (Gesture != null)
                    {
                        Gesture.CancelToSet();
                    }
                    if (isWIN8Version && MetroGesture != null)
                    {
                        MetroGesture.CancelToSet();
                    }
                    if (MD != null)
                    {
                        MD.CancelToSet();
                    }
                    if (TB != null)
                    {
                        TB.CancelToSet();
                    }
                    // Set before Application.Exit so the flag is already true while the exit
                    // closes the application's windows.
                    bCloseWnd = true;
                    Application.Exit();
                }
            }
            else
            {
                ClosePicBtn.Image = global::TELSAFEN.Properties.Resources.close_normal;
            }
        }

        private void MinPicBtn_MouseEnter(object sender, EventArgs e)
        {
            bMinBtn = true;
            MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_over;
        }

        private void MinPicBtn_MouseLeave(object sender, EventArgs e)
        {
            bMinBtn = false;
            MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_normal;
        }

        private void MinPicBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_down;
            }
        }

        /// <summary>
        /// A left-button release over the button minimizes the form through WindowState. The resume
        /// handling in WndProc skips its page refresh while the form stays minimized.
        /// </summary>
        private void MinPicBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bMinBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_over;
                    WindowState = FormWindowState.Minimized;
                }
            }
            else
            {
                MinPicBtn.Image = global::TELSAFEN.Properties.Resources.min_normal;
            }
        }

        private void AllDefaultBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                AllDefaultBtn.Image = DefaultImage_down;
            }
        }

        private void AllDefaultBtn_MouseEnter(object sender, EventArgs e)
        {
            bAllDefaultBtn = true;
            AllDefaultBtn.Image = DefaultImage_over;
        }

        private void AllDefaultBtn_MouseLeave(object sender, EventArgs e)
        {
            bAllDefaultBtn = false;
            AllDefaultBtn.Image = DefaultImage_normal;
        }

        /// <summary>
        /// Resets the Gesture page, then MetroGesture when its menu is shown, then MD and TB,
        /// refreshing each with UpdateUI. It then sends ChangeSet to this window, and because
        /// SendMessage is synchronous, Apply is already enabled when the handler returns. Gesture
        /// is called without a null test, so this handler expects the constructor to have created
        /// it.
        /// </summary>
        private void AllDefaultBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bAllDefaultBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    AllDefaultBtn.Image = DefaultImage_over;
                    Gesture.SetToDefault();
                    Gesture.UpdateUI();
                    if (isWIN8Version)
                    {
                        if (bEdgeSwipeWin8Display && MetroGesture != null)
                        {
                            MetroGesture.SetToDefault();
                            MetroGesture.UpdateUI();
                        }
                    }
                    if (MD != null)
                    {
                        MD.SetToDefault();
                        MD.UpdateUI();
                    }
                    if (TB != null)
                    {
                        TB.SetToDefault();
                        TB.UpdateUI();
                    }
                    SendMessage(this.Handle, MSG_CHANGESET, (UIntPtr)0, (IntPtr)0);
                }
            }
            else
            {
                AllDefaultBtn.BackgroundImage = DefaultImage_normal;
            }
        }

        private void OKBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                OKBtn.BackgroundImage = OKImage_down;
            }
        }

        private void OKBtn_MouseEnter(object sender, EventArgs e)
        {
            bOKBtn = true;
            OKBtn.BackgroundImage = OKImage_over;
        }

        private void OKBtn_MouseLeave(object sender, EventArgs e)
        {
            bOKBtn = false;
            OKBtn.BackgroundImage = OKImage_normal;
        }

        /// <summary>
        /// A left-button release over OK applies every created page, then calls the registry
        /// routines, marks bCloseWnd and exits. The registry calls come after each page's
        /// ApplyToSet, so the save step runs on whatever state those calls leave.
        /// </summary>
        private void OKBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bOKBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    OKBtn.BackgroundImage = OKImage_over;
                    if (Gesture != null)
                    {
                        Gesture.ApplyToSet();
                    }
                    if (isWIN8Version && MetroGesture != null)
                    {
                        MetroGesture.ApplyToSet();
                    }
                    if (MD != null)
                    {
                        MD.ApplyToSet();
                    }
                    if (TB != null)
                    {
                        TB.ApplyToSet();
                    }

                    //Write the paramater to register
                    ElanRegistry.GetUserReg();
                    ElanRegistry.SaveAllRegDataToHCU();
                    // Set before exit, the same as on the Cancel and Close paths.
                    bCloseWnd = true;
                    Application.Exit();
                }
            }
            else
            {
                OKBtn.BackgroundImage = OKImage_normal;
            }
        }

        private void CancelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CancelBtn.BackgroundImage = CancelImage_down;
            }
        }

        private void CancelBtn_MouseEnter(object sender, EventArgs e)
        {
            bCancelBtn = true;
            CancelBtn.BackgroundImage = CancelImage_over;
        }

        private void CancelBtn_MouseLeave(object sender, EventArgs e)
        {
            bCancelBtn = false;
            CancelBtn.BackgroundImage = CancelImage_normal;
        }

        /// <summary>
        /// Same flow as Close: cancel on each created page and exit, with no registry save.
        /// </summary>
        private void CancelBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bCancelBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    CancelBtn.BackgroundImage = CancelImage_over;
                    if (Gesture != null)
                    {
                        Gesture.CancelToSet();
                    }
                    if (isWIN8Version && MetroGesture != null)
                    {
                        MetroGesture.CancelToSet();
                    }
                    if (MD != null)
                    {
                        MD.CancelToSet();
                    }
                    if (TB != null)
                    {
                        TB.CancelToSet();
                    }
                    bCloseWnd = true;
                    Application.Exit();
                }
            }
            else
            {
                CancelBtn.BackgroundImage = CancelImage_normal;
            }
        }

        private void ApplyBtn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ApplyBtn.BackgroundImage = ApplyImage_down;
            }
        }

        private void ApplyBtn_MouseEnter(object sender, EventArgs e)
        {
            bApplyBtn = true;
            ApplyBtn.BackgroundImage = ApplyImage_over;
        }

        /// <summary>
        /// Restores the image that matches the enabled state, so a disabled Apply keeps its gray
        /// look after hovering.
        /// </summary>
        private void ApplyBtn_MouseLeave(object sender, EventArgs e)
        {
            bApplyBtn = false;
            if (!ApplyBtn.Enabled)
            {
                ApplyBtn.BackgroundImage = ApplyImage_dis;
            }
            else
            {
                ApplyBtn.BackgroundImage = ApplyImage_normal;
            }
        }

        /// <summary>
        /// Applies exactly like OK but keeps the window open. Apply is disabled and grayed first,
        /// and stays that way until the next ChangeSet message.
        /// </summary>
        private void ApplyBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (bApplyBtn)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (ApplyBtn.Enabled)
                    {
                        ApplyBtn.BackgroundImage = ApplyImage_dis;
                        ApplyBtn.Enabled = false;
                    }
                    if (Gesture != null)
                    {
                        Gesture.ApplyToSet();
                    }
                    if (isWIN8Version && MetroGesture != null)
                    {
                        MetroGesture.ApplyToSet();
                    }
                    if (MD != null)
                    {
                        MD.ApplyToSet();
                    }
                    if (TB != null)
                    {
                        TB.ApplyToSet();
                    }

                    //Write the paramater to register
                    ElanRegistry.GetUserReg();
                    ElanRegistry.SaveAllRegDataToHCU();
                }
            }
            else
            {
                ApplyBtn.BackgroundImage = ApplyImage_normal;
            }
        }

        /// <summary>
        /// The page switches on mouse press, not on click. The label's LinkClicked handler, if any,
        /// runs afterwards on release, when the new page is already in place.
        /// </summary>
        private void Menu_Gesture_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                unPageMode = (uint)Page.GESTURE_PAGE;
                ChangeMode(unPageMode);
            }
        }

        /// <summary>
        /// Menu_SD has only this press handler. Its page shows no page control, only the menus and
        /// buttons.
        /// </summary>
        private void Menu_SD_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                unPageMode = (uint)Page.SD_PAGE;
                ChangeMode(unPageMode);
            }
        }

        private void Menu_MD_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                unPageMode = (uint)Page.MD_PAGE;
                ChangeMode(unPageMode);
            }
        }

        private void Menu_TB_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                unPageMode = (uint)Page.TB_PAGE;
                ChangeMode(unPageMode);
            }
        }

        private void Menu_Metro_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                unPageMode = (uint)Page.METRO_PAGE;
                ChangeMode(unPageMode);
            }
        }

        /// <summary>
        /// Switches the visible page. The target page control is re-parented onto the form and
        /// placed, its menu label is marked visited so it draws in VisitedLinkColor, the other page
        /// controls are hidden, and the video frame is shown only for the gesture and Metro pages.
        /// An unknown number falls to default and changes nothing. Gesture and Metro sit at (340,
        /// 195), beside the video frame; MD and TB sit at (29, 189) with the frame hidden.
        /// </summary>
        private void ChangeMode(uint unMode)
        {
            switch (unMode)
            {
                case (uint)Page.GESTURE_PAGE:
                    {
                        Gesture.BackColor = Color.Transparent;
                        // The first assignment adds the control to this form's Controls; later
                        // assignments of the same parent leave it where it is.
                        Gesture.Parent = this;
                        Gesture.Location = new Point(340, 195);

                        Menu_Gesture.LinkVisited = true;
                        Menu_Metro.LinkVisited = false;
                        Menu_SD.LinkVisited = false;
                        Menu_MD.LinkVisited = false;
                        Menu_TB.LinkVisited = false;

                        isVideoActive = true;
                        if (isWIN8Version)
                        {
                            if (MetroGesture != null)
                            {
                                MetroGesture.Hide();
                            }
                        }
                        if (MD != null)
                        {
                            MD.Hide();
                        }
                        if (TB != null)
                        {
                            TB.Hide();
                        }
                        if (Gesture != null)
                        {
                            // Restarts the page at item 1 and runs its hover routine before
                            // showing it. The frame and the page appear only once Gesture.bReady
                            // is true; until then both stay hidden.
                            Gesture.unCurrentEnter = 1;
                            Gesture.GetOverItem(Gesture.unCurrentEnter);
                            if (Gesture.bReady)
                            {
                                VideoWnd.Show();
                                Gesture.Show();
                            }
                        }
                        break;
                    }
                case (uint)Page.SD_PAGE:
                    {
                        Menu_Gesture.LinkVisited = false;
                        Menu_Metro.LinkVisited = false;
                        Menu_SD.LinkVisited = true;
                        Menu_MD.LinkVisited = false;
                        Menu_TB.LinkVisited = false;

                        // No page control belongs to this page, so every page control and the
                        // video frame are hidden.
                        isVideoActive = false;

                        //Clear the old file name
                        cmdMci.curFileName = String.Empty;
                        VideoWnd.Hide();
                        if (Gesture != null)
                        {
                            Gesture.Hide();
                        }
                        if (isWIN8Version)
                        {
                            if (MetroGesture != null)
                            {
                                MetroGesture.Hide();
                            }
                        }
                        if (MD != null)
                        {
                            MD.Hide();
                        }
                        if (TB != null)
                        {
                            TB.Hide();
                        }
                        break;
                    }
                case (uint)Page.MD_PAGE:
                    {
                        // MD is dereferenced before the later null test, so this case relies on
                        // the constructor having created MD, which it always does.
                        MD.BackColor = Color.Transparent;
                        MD.Parent = this;
                        MD.Location = new Point(29, 189);

                        Menu_Gesture.LinkVisited = false;
                        Menu_Metro.LinkVisited = false;
                        Menu_SD.LinkVisited = false;
                        Menu_MD.LinkVisited = true;
                        Menu_TB.LinkVisited = false;

                        isVideoActive = false;

                        //Clear the old file name
                        cmdMci.curFileName = String.Empty;
                        VideoWnd.Hide();
                        if (Gesture != null)
                        {
                            Gesture.Hide();
                        }
                        if (isWIN8Version)
                        {
                            if (MetroGesture != null)
                            {
                                MetroGesture.Hide();
                            }
                        }
                        if (TB != null)
                        {
                            TB.Hide();
                        }
                        if (MD != null)
                        {
                            MD.Show();
                        }
                        break;
                    }
                case (uint)Page.TB_PAGE:
                    {
                        TB.BackColor = Color.Transparent;
                        TB.Parent = this;
                        TB.Location = new Point(29, 189);

                        Menu_Gesture.LinkVisited = false;
                        Menu_Metro.LinkVisited = false;
                        Menu_SD.LinkVisited = false;
                        Menu_MD.LinkVisited = false;
                        Menu_TB.LinkVisited = true;

                        isVideoActive = false;

                        //Clear the old file name
                        cmdMci.curFileName = String.Empty;
                        VideoWnd.Hide();
                        if (Gesture != null)
                        {
                            Gesture.Hide();
                        }
                        if (isWIN8Version)
                        {
                            if (MetroGesture != null)
                            {
                                MetroGesture.Hide();
                            }
                        }
                        if (MD != null)
                        {
                            MD.Hide();
                        }
                        if (TB != null)
                        {
                            TB.Show();
                        }
                        break;
                    }
                case (uint)Page.METRO_PAGE:
                    {
                        // This case relies on MetroGesture existing. The constructor accepts page
                        // 4 only when bEdgeSwipeWin8Display is true, which happens only alongside
                        // creating MetroGesture, and Menu_Metro is hidden otherwise.
                        MetroGesture.BackColor = Color.Transparent;
                        MetroGesture.Parent = this;
                        MetroGesture.Location = new Point(340, 195);

                        Menu_Gesture.LinkVisited = false;
                        Menu_Metro.LinkVisited = true;
                        Menu_SD.LinkVisited = false;
                        Menu_MD.LinkVisited = false;
                        Menu_TB.LinkVisited = false;

                        isVideoActive = true;
                        VideoWnd.Show();
                        if (Gesture != null)
                        {
                            Gesture.Hide();
                        }
                        if (MD != null)
                        {
                            MD.Hide();
                        }
                        if (TB != null)
                        {
                            TB.Hide();
                        }
                        if (isWIN8Version && MetroGesture != null)
                        {
                            // The Metro page starts from item 11, where the gesture page starts
                            // from 1, and runs its hover routine for it before being shown.
                            MetroGesture.unCurrentEnter = 11;
                            MetroGesture.GetOverItem(MetroGesture.unCurrentEnter);
                            MetroGesture.Show();
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a button bitmap of the given size from three slices: left cap, tiled middle and
        /// right cap, with a 10-pixel margin. Example: for 116x32, the middle covers x 10..106 and
        /// the right cap is drawn at x 106.
        /// </summary>
        Image DrawButton(Size size, uint unMode)
        {            
            // A new Bitmap starts fully transparent, so an unrecognized mode returns a blank image
            // of the requested size. The caller owns the returned bitmap.
            Image imgButton = new Bitmap(size.Width, size.Height);
            Graphics gButton = Graphics.FromImage(imgButton);
            Rectangle rect = new Rectangle(10, 0, size.Width - 20, size.Height);
            switch (unMode)
            {
                case (uint)Button.DISABLE:
                    {
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_l_dis, 0, 0);
                        using (ImageAttributes wrapMode = new ImageAttributes())
                        {
                            // The middle slice is scaled across the middle rectangle, and this
                            // flip wrap mode decides how pixels beyond the slice's edges are
                            // sampled during that scaling.
                            wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                            gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_m_dis, rect, 0, 0, global::TELSAFEN.Properties.Resources.briveria_bt_m_dis.Width, global::TELSAFEN.Properties.Resources.briveria_bt_m_dis.Height, GraphicsUnit.Pixel, wrapMode);

                        }
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_r_dis, size.Width - 10, 0);
                        break;
                    }
                case (uint)Button.NORMAL:
                    {
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_l_n, 0, 0);                        
                        using (ImageAttributes wrapMode = new ImageAttributes())
                        {
                            wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                            gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_m_n, rect, 0, 0, global::TELSAFEN.Properties.Resources.briveria_bt_m_n.Width, global::TELSAFEN.Properties.Resources.briveria_bt_m_n.Height, GraphicsUnit.Pixel, wrapMode);
                        }
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_r_n, size.Width - 10, 0);
                        break;
                    }
                case (uint)Button.OVER:
                    {
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_l_o, 0, 0);
                        using (ImageAttributes wrapMode = new ImageAttributes())
                        {
                            wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                            gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_m_o, rect, 0, 0, global::TELSAFEN.Properties.Resources.briveria_bt_m_o.Width, global::TELSAFEN.Properties.Resources.briveria_bt_m_o.Height, GraphicsUnit.Pixel, wrapMode);

                        }
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_r_o, size.Width - 10, 0);
                        break;
                    }
                case (uint)Button.DOWN:
                    {
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_l_p, 0, 0);
                        using (ImageAttributes wrapMode = new ImageAttributes())
                        {
                            wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                            gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_m_p, rect, 0, 0, global::TELSAFEN.Properties.Resources.briveria_bt_m_p.Width, global::TELSAFEN.Properties.Resources.briveria_bt_m_p.Height, GraphicsUnit.Pixel, wrapMode);

                        }
                        gButton.DrawImage(global::TELSAFEN.Properties.Resources.briveria_bt_r_p, size.Width - 10, 0);
                        break;
                    }
                default:
                    break;
            }     
            // Only the drawing surface is released here; the bitmap itself is returned to the
            // caller.
            gButton.Dispose();
            return imgButton;
        }

        /// <summary>
        /// Dragging the borderless window: releasing the mouse capture and sending WM_SYSCOMMAND
        /// with SC_MOVE plus HTCAPTION starts the system move loop. Any mouse button on the form's
        /// own background starts the drag, because e.Button is not checked. Clicks on child
        /// controls go to those controls instead.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, (System.UIntPtr)(SC_MOVE + HTCAPTION), IntPtr.Zero);
        }

        /// <summary>
        /// Maps a function name to its clip, puts the clip name in PlayList[0], opens it through
        /// cmdMci on first use only, switches to single-file mode and plays it. An unrecognized
        /// name falls to default and makes no MCI call. Because IsOneFile becomes true, StopVideo,
        /// HideVideo and CloseVideo then address PlayList[0].
        /// </summary>
        public void PlayVideo(string chkName, uint mode = 0)
        {
            switch (chkName)
            {
                case "Function_1F_Tap":
                    {
                        // CopyTo writes only slot 0, since each source array holds a single name;
                        // slots 1 to 3 are left untouched.
                        PlayList_1F_Tap.CopyTo(PlayList, 0);
                        if (Is_1F_Tap_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_1F_Tap_FileOpened = true;
                        }
                        // Setting this before Play makes the Stop, Hide and Close helpers below
                        // pick slot 0 for this clip.
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_1F_Activate":
                    {
                        PlayList_1F_DBTap.CopyTo(PlayList, 0);
                        if (Is_1F_DBTap_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_1F_DBTap_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_1F_Drag":
                    {
                        PlayList_1F_DnD.CopyTo(PlayList, 0);
                        if (Is_1F_DnD_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_1F_DnD_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_2F_Popup":
                    {
                        PlayList_2F_Popup.CopyTo(PlayList, 0);
                        if (Is_2F_Popup_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_2F_Popup_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_2F_Scroll":
                    {
                        PlayList_2F_Scroll.CopyTo(PlayList, 0);
                        if (Is_2F_Scroll_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_2F_Scroll_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_2F_Zoom":
                    {
                        PlayList_2F_Zoom.CopyTo(PlayList, 0);
                        if (Is_2F_Zoom_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_2F_Zoom_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_2F_Zoom_all":
                    {
                        PlayList_2F_Zoom_all.CopyTo(PlayList, 0);
                        if (Is_2F_Zoom_all_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_2F_Zoom_all_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_2F_Rotation":
                    {
                        PlayList_2F_Rotation.CopyTo(PlayList, 0);
                        if (Is_2F_Rotate_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_2F_Rotate_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_3F_SwitchWnd":
                    {
                        PlayList_3F_SwitchWnd.CopyTo(PlayList, 0);
                        if (Is_3F_SwitchWnd_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_3F_SwitchWnd_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_3F_ReturnDesk":
                    {
                        PlayList_3F_ReturnDesk.CopyTo(PlayList, 0);
                        if (Is_3F_ReturnDesk_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_3F_ReturnDesk_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_3F_SwitchPage":
                    {
                        PlayList_3F_SwitchPage.CopyTo(PlayList, 0);
                        if (Is_3F_SwitchPage_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_3F_SwitchPage_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_3F_NormalSwitchWnd":
                    {
                        PlayList_3F_NormalSwitchWnd.CopyTo(PlayList, 0);
                        if (Is_3F_NormalSwitchWnd_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_3F_NormalSwitchWnd_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_Swipe_Right":
                    {
                        PlayList_RightSwipe.CopyTo(PlayList, 0);
                        if (Is_RightSwipe_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_RightSwipe_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_Swipe_Top":
                    {
                        PlayList_TopSwipe.CopyTo(PlayList, 0);
                        if (Is_TopSwipe_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_TopSwipe_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_Swipe_Left":
                    {
                        PlayList_LeftSwipe.CopyTo(PlayList, 0);
                        if (Is_LeftSwipe_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_LeftSwipe_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }
                case "Function_AppList":
                    {
                        PlayList_AppList.CopyTo(PlayList, 0);
                        if (Is_AppList_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_AppList_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }

                case "Function_SnapView":
                    {
                        PlayList_SnapView.CopyTo(PlayList, 0);
                        if (Is_SnapView_FileOpened == false)
                        {
                            cmdMci.Open(PlayList[0], this);
                            Is_SnapView_FileOpened = true;
                        }
                        cmdMci.IsOneFile = true;
                        cmdMci.Play(PlayList[0], this);
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Stops the clip in PlayList[0] in single-file mode, otherwise the one at FileIndex. In
        /// this class FileIndex changes only in WndProc.
        /// </summary>
        public void StopVideo()
        {
            if (cmdMci.IsOneFile)
            {
                cmdMci.Stop(PlayList[0]);
            }
            else
            {
                cmdMci.Stop(PlayList[FileIndex]);
            }
        }

        /// <summary>
        /// Same slot choice as StopVideo, passed to cmdMci.Hide. The MD and TB LinkClicked handlers
        /// call it after switching away from the video pages.
        /// </summary>
        public void HideVideo()
        {
            if (cmdMci.IsOneFile)
            {
                cmdMci.Hide(PlayList[0]);
            }
            else
            {
                cmdMci.Hide(PlayList[FileIndex]);
            }
        }

        /// <summary>
        /// Same slot choice again, passed to cmdMci.Close.
        /// </summary>
        public void CloseVideo()
        {
            if (cmdMci.IsOneFile)
            {
                cmdMci.Close(PlayList[0]);
            }
            else
            {
                cmdMci.Close(PlayList[FileIndex]);
            }
        }

        /// <summary>
        /// Puts the gesture page back on item 1 and reruns its hover routine. This is the same
        /// start the gesture case of ChangeMode performs.
        /// </summary>
        public void InitVideo()
        {
            Gesture.unCurrentEnter = 1;
            Gesture.GetOverItem(Gesture.unCurrentEnter);
        }

        /// <summary>
        /// Load fires once, before the form is first shown. It runs InitVideo whatever page the
        /// constructor selected, so Gesture's item 1 is entered even when another page is current.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            InitVideo();
        }

        /// <summary>
        /// Draws the localized title straight onto the form, anti-aliased, in a dark gray brush.
        /// Nothing is drawn before OpenUI sets bMainReady, so the title first appears on a paint
        /// after that.
        /// </summary>
        private void MainForm_Paint(object sender, PaintEventArgs e)
        {
            if (bMainReady)
            {
                Graphics gMainForm = e.Graphics;
                SolidBrush sbMainForm = new SolidBrush(Color.FromArgb(50, 50, 50));
                gMainForm.TextRenderingHint = TextRenderingHint.AntiAlias;
                gMainForm.DrawString(TPTitleText, TPTitleFont, sbMainForm, TPTitleLocation.X, TPTitleLocation.Y, strFormat);
                sbMainForm.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Draws the caption over the label's background bitmap, centered by BtnTextFormat within
        /// OKBtnRect. The same pattern is used for Cancel, Apply and All Default.
        /// </summary>
        private void OKBtn_Paint(object sender, PaintEventArgs e)
        {
            Graphics gOKBtn = e.Graphics;
            gOKBtn.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            gOKBtn.DrawString(OKBtnText, OKBtnFont, Brushes.Black, OKBtnRect, BtnTextFormat);
            GC.Collect();
        }

        /// <summary>
        /// The caption is gray while Apply is disabled and black once enabled. Changing Enabled
        /// repaints the label, so the caption color follows every ChangeSet message and every
        /// apply.
        /// </summary>
        private void ApplyBtn_Paint(object sender, PaintEventArgs e)
        {
            Graphics gApplyBtn = e.Graphics;
            gApplyBtn.TextRenderingHint = TextRenderingHint.AntiAlias;
            if (ApplyBtn.Enabled)
            {
                gApplyBtn.DrawString(ApplyBtnText, ApplyBtnFont, Brushes.Black, ApplyBtnRect, BtnTextFormat);
            }
            else
            {
                gApplyBtn.DrawString(ApplyBtnText, ApplyBtnFont, Brushes.Gray, ApplyBtnRect, BtnTextFormat);
            }
            GC.Collect();
        }

        private void CancelBtn_Paint(object sender, PaintEventArgs e)
        {
            Graphics gCancelBtn = e.Graphics;
            gCancelBtn.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            gCancelBtn.DrawString(CancelBtnText, CancelBtnFont, Brushes.Black, CancelBtnRect, BtnTextFormat);
            GC.Collect();
        }

        private void AllDefaultBtn_Paint(object sender, PaintEventArgs e)
        {
            Graphics gAllDefaultBtn = e.Graphics;
            gAllDefaultBtn.TextRenderingHint = TextRenderingHint.AntiAlias;
            gAllDefaultBtn.DrawString(AllDefaultBtnText, AllDefaultBtnFont, Brushes.Black, AllDefaultBtnRect, BtnTextFormat);
            GC.Collect();
        }

        /// <summary>
        /// Runs on release, after Menu_MD_MouseDown has already switched the page. It hides the MCI
        /// video and then repaints MD.
        /// </summary>
        private void Menu_MD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HideVideo();
                MD.Invalidate();
            }
        }

        /// <summary>
        /// Repaints the gesture page after the press has switched to it. The video keeps running
        /// because this page shows the frame.
        /// </summary>
        private void Menu_Gesture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Gesture.Invalidate();
            }
        }

        private void Menu_Metro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MetroGesture.Invalidate();
            }
        }

        /// <summary>
        /// Same as the MD link: the video is hidden and the TB page is repainted after the switch.
        /// </summary>
        private void Menu_TB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HideVideo();
                TB.Invalidate();
            }
        }

        /// <summary>
        /// Worker-thread body. The loop runs exactly once, because bPaintNow is cleared after the
        /// first pass: it sleeps LayoutExecutionTime (500 ms), then calls OpenUI, which moves the
        /// work onto the UI thread.
        /// </summary>
        public void DoThread()
        {
            while (bPaintNow)
            {
                Thread.Sleep(LayoutExecutionTime);
                OpenUI();
                bPaintNow = false;
            }
        }

        /// <summary>
        /// Reveals the controls hidden by the constructor. The optional menus and separators appear
        /// only when their flags allow, and VideoWnd takes the value of isVideoActive at this
        /// moment, so a page chosen in the first half-second is respected. bMainReady is set last,
        /// which lets MainForm_Paint draw the title from then on.
        /// </summary>
        private void OpenUI()
        {
            // Invoke is synchronous: the worker blocks until the UI thread has finished this
            // method, and only then clears bPaintNow.
            if (this.InvokeRequired) { this.Invoke(new System.Windows.Forms.MethodInvoker(OpenUI)); return; }
            Menu_MD.Visible = true;
            Menu_TB.Visible = true;
            Menu_Gesture.Visible = true;
            if (bSmartDisplay)
            {
                Menu_SD.Visible = true;
                MenuLine3.Visible = true;
            }
            if (bEdgeSwipeWin8Display)
            {
                Menu_Metro.Visible = true;
                MenuLine4.Visible = true;
            }
            MenuLine1.Visible = true;
            MenuLine2.Visible = true;
            AllDefaultBtn.Visible = true;
            OKBtn.Visible = true;
            CancelBtn.Visible = true;
            ApplyBtn.Visible = true;
            VideoWnd.Visible = isVideoActive;
            PanelPlayer.Visible = true;
            ClosePicBtn.Visible = true;
            MinPicBtn.Visible = true;
            bMainReady = true;
        }
    }
}
