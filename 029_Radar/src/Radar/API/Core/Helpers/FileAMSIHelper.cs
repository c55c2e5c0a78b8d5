/*
 * Wraps the Windows Antimalware Scan Interface, called through function delegates rather than
 * static imports, to check byte buffers for malicious content. The constructor checks
 * availability, loads the entry points and opens one context. Verifica reuses that context for
 * every scan. Dispose closes the context and unloads the library only on explicit disposal. The
 * shared state is the context handle, the library handle, three delegates and the _initialized
 * flag, which gates both scanning and teardown.
 */
using System;
using System.Runtime.InteropServices;

namespace Radar.API.Core.Helpers
{
    public partial class FileAMSIHelper : IDisposable
    {
        /// <summary>
        /// Set only after AmsiInitialize returns 0, so a constructor that throws leaves nothing for
        /// Dispose to uninitialize.
        /// </summary>
        private bool _initialized;
        private IntPtr _amsiContext = IntPtr.Zero;
        private IntPtr _amsiLib = IntPtr.Zero;

        #region DLLImports

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        /// <summary>
        /// GetProcAddress takes an ANSI export name, hence CharSet.Ansi here while LoadLibrary uses
        /// Unicode.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, uint ordinal);

        #endregion DLLImports

        #region Delegates

        private delegate int AmsiInitializeDelegate(
            [MarshalAs(UnmanagedType.LPWStr)] string appName,
            out IntPtr context);

        private delegate int AmsiScanBufferDelegate(
            IntPtr context,
            byte[] buffer,
            uint length,
            [MarshalAs(UnmanagedType.LPWStr)] string contentName,
            IntPtr session,
            out AMSI_RESULT result);

        private delegate void AmsiUninitializeDelegate(IntPtr context);

        #endregion Delegates

        private AmsiInitializeDelegate _amsiInitialize;
        private AmsiUninitializeDelegate _amsiUninitialize;
        private AmsiScanBufferDelegate _amsiScanBuffer;

        public FileAMSIHelper(string appName)
        {
            if (!IsAvailable())
            {
                throw new Exception("AMSI não está instalado no sistema.");
            }

            if (!LoadAMSI())
            {
                throw new Exception("Falha ao carregar AMSI.");
            }

            // If _amsiInitialize is still null here, this call throws NullReferenceException. Any
            // nonzero return is treated as failure.
            var initializeResult = _amsiInitialize(appName, out _amsiContext);

            if (initializeResult != 0)
            {
                // Clears whatever the failed call wrote so no stale handle survives.
                _amsiContext = IntPtr.Zero;
                throw new Exception("Falha ao inicializar AMSI.");
            }

            _initialized = true;
        }

        public bool Verifica(byte[] buffer, string contentName)
        {
            // False is returned here without any scan, the same value a clean result gives.
            if (!_initialized || buffer == null || _amsiScanBuffer == null)
            {
                return false;
            }

            // An empty array is scanned with length 0. Passing IntPtr.Zero as the session scans
            // each buffer without relating it to earlier calls.
            var scanResult = _amsiScanBuffer(_amsiContext, buffer, (uint)buffer.Length, contentName, IntPtr.Zero, out var result);

            // Any nonzero HRESULT throws, unlike the silent false above.
            if (scanResult != 0)
            {
                throw new InvalidOperationException($"Falha ao escanear o buffer. Código de erro: {scanResult}");
            }

            // Any value of 32768 or above counts as malicious; every other result returns false.
            return result >= AMSI_RESULT.AMSI_RESULT_DETECTED;
        }

        #region Bibliotecas

        /// <summary>
        /// Values are compared through their underlying int, so codes that have no name here still
        /// order correctly against AMSI_RESULT_DETECTED.
        /// </summary>
        private enum AMSI_RESULT
        {
            AMSI_RESULT_CLEAN = 0,
            AMSI_RESULT_NOT_DETECTED = 1,
            AMSI_RESULT_DETECTED = 32768
        }

        #endregion Bibliotecas

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Cleared below, so a second Dispose call does not uninitialize the same context
            // twice.
            if (_initialized)
            {
                _amsiUninitialize?.Invoke(_amsiContext);
                _amsiContext = IntPtr.Zero;
                _initialized = false;
            }

            // The finalizer passes false, so UnloadAMSI runs only from Dispose(), while the
            // context is released on both paths.
            if (disposing)
            {
                UnloadAMSI();
            }
        }

        ~FileAMSIHelper()
        {
            Dispose(false);
        }
    }
}
