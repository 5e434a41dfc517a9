/*
 * Plays the gesture demo clips through winmm's MCI command strings. Each clip is opened once
 * under an alias of its own (its file name without extension) in a child window of the owner.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TELSAFEN.Library
{
    public class MciLib
    {
        [DllImport("winmm.dll")]
        private static extern int mciSendString(string lpszCommand, StringBuilder lpszReturnString, int cchReturn, IntPtr hwndCallback);

        /// <summary>
        /// Set by MainForm when the play list holds a single clip.
        /// </summary>
        public bool IsOneFile;
        /// <summary>
        /// The clip playing now; emptied by MainForm when a page without video opens.
        /// </summary>
        public string curFileName = String.Empty;

        private static string Alias(string file)
        {
            return Path.GetFileNameWithoutExtension(file);
        }

        public void Open(string file, Control owner)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            mciSendString("open \"" + path + "\" type avivideo alias " + Alias(file) + " parent " + owner.Handle + " style child", null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// Hides the clip that played before, then plays this one from the start. The owner gets
        /// MM_MCINOTIFY when it ends.
        /// </summary>
        public void Play(string file, Control owner)
        {
            if (curFileName != String.Empty && curFileName != file)
            {
                Stop(curFileName);
                Hide(curFileName);
            }
            mciSendString("window " + Alias(file) + " state show", null, 0, IntPtr.Zero);
            mciSendString("play " + Alias(file) + " from 0 notify", null, 0, owner.Handle);
            curFileName = file;
        }

        public void Stop(string file)
        {
            mciSendString("stop " + Alias(file), null, 0, IntPtr.Zero);
        }

        public void Hide(string file)
        {
            mciSendString("window " + Alias(file) + " state hide", null, 0, IntPtr.Zero);
        }

        public void Close(string file)
        {
            mciSendString("close " + Alias(file), null, 0, IntPtr.Zero);
        }
    }
}
