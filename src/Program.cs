using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace TELSAFEN
{
    static class Program
    {
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);

        private const int ERROR_ALREADY_EXISTS = 183;

        [DllImport("Kernel32.dll", EntryPoint = "CreateMutex", SetLastError = true)]
        public static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, bool InitialOwner, string MutexName);

        [DllImport("Kernel32.dll", EntryPoint = "ReleaseMutex", SetLastError = true)]
        public static extern bool ReleaseMutex(IntPtr hMutex);

        [DllImport("Kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            RegistryKey briraRel = Registry.CurrentUser.OpenSubKey(@"Software\Brirarel", false);
            // Without this HKCU key the tool exits without showing anything.
            if (briraRel == null)
            {
                return;
            }
#region 檢查UIAgent是否存在
            if (!IsMainAPExist())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(args));
            }
#endregion
        }

        public static bool IsMainAPExist()
        {
            // On the false path the handle is kept open, so the name stays held until this process
            // exits.
            IntPtr ip = Program.CreateMutex(IntPtr.Zero, true, "BRIVERIA Smart Gesture");
            if (ip == IntPtr.Zero)
            {
                throw new ApplicationException(@"Failure creating mutex: " + Marshal.GetLastWin32Error().ToString("X"));
            }
            // CreateMutex still returns a handle when the name already exists, so only the last
            // error tells a second instance apart. It must be read straight after the call, before
            // any other Win32 call overwrites it.
            // The mutex then belongs to the first instance, so this handle is only closed.
            if (Marshal.GetLastWin32Error() == ERROR_ALREADY_EXISTS)
            {
                Program.CloseHandle(ip);
                return true;
            }
            return false;
        }
    }
}
