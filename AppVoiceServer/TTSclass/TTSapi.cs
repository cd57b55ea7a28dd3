/*
 * Exposes four native functions from PlayText.dll as static methods, so callers use them without
 * creating an instance.
 */
using System.Runtime.InteropServices;

namespace TTSclass
{
    public class TTSapi
    {
        [DllImport("PlayText.dll")]
        public static extern void SetTTSDelay(int delay);
        [DllImport("PlayText.dll")]
        public static extern int LoadHZK();
        [DllImport("PlayText.dll")]
        public static extern int UnLoadHZK();
        /// <summary>
        /// The string is marshalled with the default DllImport character set.
        /// </summary>
        [DllImport("PlayText.dll")]
        public static extern int PlayText(int Chsel, string m_playstr);
    }
}
