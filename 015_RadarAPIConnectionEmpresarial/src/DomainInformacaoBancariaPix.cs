/*
 * A domain class over WKDomainBase that reports its type code and maps requested field names to a
 * flag mask, where only ChaveEnderecamento sets anything (bit 4).
 */
using System;

namespace Radar.API.Connection.Empresarial
{
    public class DomainInformacaoBancariaPix : WKDomainBase
    {
        public DomainInformacaoBancariaPix()
            : base()
        {
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    this.DisposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void DisposeManaged()
        {
            this.DisposeUnmanaged();
        }

        private void DisposeUnmanaged()
        {
        }

        protected override uint OnGetDomainType()
        {
            return 6052U;
        }

        protected override ulong OnGetFlags(string[] fields)
        {
            if (fields == null)
            {
                // With no field list the result is 4, the same as when ChaveEnderecamento is
                // requested explicitly.
                return 4UL;
            }
            ulong num = 0UL;
            foreach (string field in fields)
            {
                // The comparison ignores case under the invariant culture, and other names and
                // null entries leave the mask at 0; { "Tipo" } returns 0, while {
                // "chaveenderecamento", "Tipo" } returns 4.
                if (string.Compare(field, "ChaveEnderecamento",
                    StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    num |= 4UL;
                }
            }
            return num;
        }
    }
}
