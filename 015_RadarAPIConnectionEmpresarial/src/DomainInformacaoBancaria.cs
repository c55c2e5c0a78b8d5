/*
 * A domain class over WKDomainBase that reports its type code and turns requested field names into
 * a bit mask: bit 1 for Agencia or DigitoAgencia, bit 2 for ContaBancaria or DigitoContaBancaria.
 */
using System;

namespace Radar.API.Connection.Empresarial
{
    public class DomainInformacaoBancaria : WKDomainBase
    {
        public DomainInformacaoBancaria()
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
            return 6053U;
        }

        protected override ulong OnGetFlags(string[] fields)
        {
            if (fields == null)
            {
                // A null list selects both groups at once, 1 | 2 = 3.
                return 3UL;
            }
            ulong num = 0UL;
            foreach (string str in fields)
            {
                // Names match ignoring case under the invariant culture, so "agencia" counts. A
                // null entry compares unequal and is skipped, and any other name adds nothing.
                if (string.Compare(str, "Agencia", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(str, "DigitoAgencia", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    num |= 1UL;
                }
                if (string.Compare(str, "ContaBancaria", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(str, "DigitoContaBancaria", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    num |= 2UL;
                }
            }
            // Bits are OR-ed together, so duplicates leave the result unchanged; {
            // "DigitoContaBancaria", "Nome" } gives 2, { "Agencia", "ContaBancaria" } gives 3, and
            // an empty array gives 0.
            return num;
        }
    }
}
