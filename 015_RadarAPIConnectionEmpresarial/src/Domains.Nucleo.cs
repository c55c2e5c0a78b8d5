using System.Runtime.InteropServices;

namespace Radar.API.Connection.Empresarial;

// The other halves of the partial Domain* classes: what each releases on Dispose. The domains
// below hold no native data of their own (Dispose2 has nothing to free); the others free their
// native data handler, when they have one.

public partial class DomainFornecedor { private void Dispose2() { } }
public partial class DomainHistorico { private void Dispose2() { } }
public partial class DomainIndice { private void Dispose2() { } }
public partial class DomainMensagem { private void Dispose2() { } }
public partial class DomainMunicipio { private void Dispose2() { } }
public partial class DomainPessoa { private void Dispose2() { } }
public partial class DomainRepresentante { private void Dispose2() { } }
public partial class DomainTipoCobranca { private void Dispose2() { } }
public partial class DomainTransportadora { private void Dispose2() { } }
public partial class DomainVendedor { private void Dispose2() { } }

public unsafe partial class DomainMotorista
{
    private void caxf()
    {
        if (m_pTrataDados != null)
        {
            NativeMemory.Free(m_pTrataDados);
            m_pTrataDados = null;
        }
    }
}

public unsafe partial class DomainOperacaoComercial
{
    private void caxh()
    {
        if (m_pTrataDados != null)
        {
            NativeMemory.Free(m_pTrataDados);
            m_pTrataDados = null;
        }
    }
}

public partial class DomainFilial
{
    private new unsafe void ReleaseUnmanaged()
    {
        if (m_pTrataDados != null)
        {
            NativeMemory.Free(m_pTrataDados);
            m_pTrataDados = null;
        }
    }
}

public partial class DomainVeiculo
{
    private new unsafe void ReleaseUnmanaged()
    {
        if (m_pTrataDados != null)
        {
            NativeMemory.Free(m_pTrataDados);
            m_pTrataDados = null;
        }
    }
}
