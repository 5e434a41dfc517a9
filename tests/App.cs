using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TELSAFEN.Component.FunctionPage.item;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELSAFEN.Tests
{
    /// <summary>
    /// Drives the settings window as a user would: the registry as the driver installer leaves it,
    /// window messages through the Windows stand-in, and the form's private parts by name.
    /// </summary>
    static class App
    {
        public const string Brirarel = @"Software\Brirarel";
        public const string CtrlPanelMouse = @"Control Panel\Mouse";
        public static readonly string[] Gestures =
        {
            "Tap_One_Finger_Enable", "Tap_Activate_Enable", "Drag_Enable", "Tap_Two_Finger_Enable", "SC_Enable",
            "Zoom_Enable", "Rotation_Enable", "ThreeFingerMoveUp_Enable", "ThreeFingerMoveDown_Enable", "ThreeFingerMoveRight_Enable",
            "Win8EdgeSwipeRight_Enable", "Win8EdgeSwipeTop_Enable", "Win8EdgeSwipeLeft_Enable",
            "Win8EdgeAdvance_Left_Return_End_Enable", "Win8EdgeAdvance_Left_Return_Middle_Enable",
        };
        static readonly string[] DisplayFlags = { "Zoom_Display", "Rotation_Display", "Swipe_Display", "EdgeSwipeWin8_Display" };

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern uint RegisterWindowMessage(string name);
        [DllImport("user32.dll")]
        public static extern int SwapMouseButton(int swap);

        /// <summary>
        /// Every gesture on and every display flag set, the button swap and USB-mouse options off,
        /// in HKCU and as the HKLM defaults; then the changes each test asks for.
        /// </summary>
        public static void Seed(Action<RegistryKey> user = null, Action<RegistryKey> defaults = null)
        {
            foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                root.DeleteSubKeyTree(Brirarel, false);
                using (RegistryKey key = root.CreateSubKey(Brirarel))
                {
                    foreach (string name in Gestures)
                        key.SetValue(name, 1, RegistryValueKind.DWord);
                    foreach (string name in DisplayFlags)
                        key.SetValue(name, 1, RegistryValueKind.DWord);
                    key.SetValue("SwapButton_Enable", 0, RegistryValueKind.DWord);
                    key.SetValue("DisableWhenDetectUSBMouse", 0, RegistryValueKind.DWord);
                    (root == Registry.CurrentUser ? user : defaults)?.Invoke(key);
                }
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CtrlPanelMouse))
                key.SetValue("SwapMouseButtons", "0");
        }

        public static object User(string name, string path = Brirarel)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
                return key.GetValue(name);
        }

        /// <summary>Shows the form and waits for the start delay to reveal it.</summary>
        public static T Show<T>(T form) where T : MainForm
        {
            form.Show();
            Pump(() => Get<bool>(form, "bMainReady") && (form.unPageMode != 0 || Page(form, "Gesture").Visible));
            return form;
        }

        /// <summary>Starts the window as Program.Main does once its checks have passed.</summary>
        public static MainForm Start(params string[] args)
        {
            return Show(new MainForm(args));
        }

        /// <summary>Lets the gesture page's start thread finish before the form goes away.</summary>
        public static void Close(MainForm form)
        {
            Control gesture = Page(form, "Gesture");
            if (gesture.Parent == null)
                gesture.Parent = form;
            Pump(() => Get<bool>(gesture, "bReady"));
            form.Dispose();
        }

        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static Control Page(MainForm form, string name)
        {
            return Get<Control>(form, name);
        }

        public static CheckLabelBar Row(MainForm form, string page, string row)
        {
            return Get<CheckLabelBar>(Page(form, page), row);
        }

        public static CheckLabelNormal Tick(MainForm form, string page, string tick)
        {
            return Get<CheckLabelNormal>(Page(form, page), tick);
        }

        /// <summary>A left press and release, as the window system delivers them.</summary>
        public static void Click(Control control)
        {
            SendMessage(control.Handle, 0x0201, (UIntPtr)1, IntPtr.Zero);
            SendMessage(control.Handle, 0x0202, UIntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>The pointer entering the control (Mono's WM_MOUSE_ENTER).</summary>
        public static void Hover(Control control)
        {
            SendMessage(control.Handle, 0x0401, UIntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>Hovers a button of the form, then clicks it.</summary>
        public static void Press(MainForm form, string button)
        {
            Control control = Get<Control>(form, button);
            Hover(control);
            Click(control);
        }

        public static Color Colour(Image image)
        {
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }

        public static Color Resource(string name)
        {
            Type resources = typeof(MainForm).Assembly.GetType("TELSAFEN.Properties.Resources");
            return Colour((Image)resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }
    }
}
