using System.Runtime.InteropServices;

namespace Radar.API.Connection
{
    /// <summary>
    /// The part of DomainRalviRia that frees the core's RalviRia record and data handler.
    /// </summary>
    public partial class DomainRalviRia
    {
        private void Cleanup()
        {
            FreeNative();
        }

        private unsafe void FreeNative()
        {
            if (m_pDadosRalviRiaCadastro != null)
            {
                NativeMemory.Free(m_pDadosRalviRiaCadastro);
                m_pDadosRalviRiaCadastro = null;
            }
            if (m_pTrataDados != null)
            {
                NativeMemory.Free(m_pTrataDados);
                m_pTrataDados = null;
            }
        }
    }
}
