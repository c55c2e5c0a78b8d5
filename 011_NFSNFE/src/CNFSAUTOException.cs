/*
 * Exception that carries an HRESULT. The one-string and inner-exception constructors set it to
 * 0x80004004, the two-argument constructor stores a caller-supplied code, and GetHRESULT returns
 * whichever was set.
 */
using System;

class CNFSAUTOException : Exception, IDisposable
{
    public CNFSAUTOException(string descricao) : base(descricao)
        {
            // unchecked is needed because 0x80004004 is above int.MaxValue, so the cast would not
            // compile without it; the bits are kept and HResult becomes negative.
            this.HResult = unchecked((int)0x80004004);
        }

        /// <summary>
        /// hr is stored unchanged, with no check on its range or sign.
        /// </summary>
        public CNFSAUTOException(string descricao, int hr) : base(descricao)
        {
            this.HResult = hr;
        }

        public CNFSAUTOException(string descricao, CNFSAUTOException innerException) : base(descricao, innerException)
        {
            this.HResult = unchecked((int)0x80004004);
        }

        void FinalRelease()
        {
            
        }

        public int GetHRESULT()
        {
            return HResult;
        }


        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                this.FinalRelease();
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
}
