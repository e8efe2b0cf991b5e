/*
 * Sends raw bytes straight to a port device: CreateFile opens it by name, and the handle is
 * wrapped in a FileStream for the write.
 */
using System;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;

namespace Ber
{
    public class PrintFactory
    {
        const short FILE_ATTRIBUTE_NORMAL = 0x80;
        const short INVALID_HANDLE_VALUE = -1;
        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint CREATE_NEW = 1;
        const uint CREATE_ALWAYS = 2;
        const uint OPEN_EXISTING = 3;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        public static bool sendTextToLPT(string LPTNev, byte[] adat)
        {
            // Opens the existing device for writing with no sharing. If CreateFile returns
            // INVALID_HANDLE_VALUE (-1), the method returns false without writing.
            IntPtr ptr = CreateFile(LPTNev, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (ptr.ToInt32() != INVALID_HANDLE_VALUE)
            {
                // The SafeFileHandle owns the native handle, so disposing the stream closes it. An
                // exception from Write propagates instead of returning false.
                using (FileStream filestream = new FileStream(new SafeFileHandle(ptr, true), FileAccess.ReadWrite))
                {
                    filestream.Write(adat, 0, adat.Length);
                    filestream.Close();
                    return true;
                }
            }
            return false;
        }
    }
}
