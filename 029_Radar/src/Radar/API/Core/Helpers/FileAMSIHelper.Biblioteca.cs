/*
 * Loads amsi.dll at run time and binds its AmsiInitialize, AmsiUninitialize and AmsiScanBuffer
 * exports to delegates kept in instance fields. UnloadAMSI clears those delegates and frees the
 * library handle, and LoadAMSI calls it when an export is missing, so no half-bound state is left.
 * IsAvailable only checks the OS and whether the file is in the system directory.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Radar.API.Core.Helpers
{
    /// <summary>
    /// Carga e descarga da biblioteca do AMSI (amsi.dll), que só existe no Windows.
    /// </summary>
    public partial class FileAMSIHelper
    {
        private const string AMSI_DLL = "amsi.dll";

        /// <summary>
        /// Fora do Windows o AMSI não existe, e a resposta é sempre false.
        /// </summary>
        public static bool IsAvailable()
        {
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }

            // Only the file's presence is checked here; whether it loads and exposes the needed
            // exports is decided later by LoadAMSI.
            return File.Exists(Path.Combine(Environment.SystemDirectory, AMSI_DLL));
        }

        private bool LoadAMSI()
        {
            _amsiLib = LoadLibrary(AMSI_DLL);

            if (_amsiLib == IntPtr.Zero)
            {
                return false;
            }

            var initialize = GetProcAddress(_amsiLib, "AmsiInitialize");
            var uninitialize = GetProcAddress(_amsiLib, "AmsiUninitialize");
            var scanBuffer = GetProcAddress(_amsiLib, "AmsiScanBuffer");

            // All three exports are required, so one missing export frees the library and reports
            // failure.
            if (initialize == IntPtr.Zero || uninitialize == IntPtr.Zero || scanBuffer == IntPtr.Zero)
            {
                UnloadAMSI();
                return false;
            }

            _amsiInitialize = Marshal.GetDelegateForFunctionPointer<AmsiInitializeDelegate>(initialize);
            _amsiUninitialize = Marshal.GetDelegateForFunctionPointer<AmsiUninitializeDelegate>(uninitialize);
            _amsiScanBuffer = Marshal.GetDelegateForFunctionPointer<AmsiScanBufferDelegate>(scanBuffer);

            return true;
        }

        private void UnloadAMSI()
        {
            // The delegates are cleared before the library is freed, so none of them is left
            // pointing into unloaded code.
            _amsiInitialize = null;
            _amsiUninitialize = null;
            _amsiScanBuffer = null;

            if (_amsiLib != IntPtr.Zero)
            {
                FreeLibrary(_amsiLib);
                // Resetting the handle makes a second UnloadAMSI call do nothing.
                _amsiLib = IntPtr.Zero;
            }
        }
    }
}
