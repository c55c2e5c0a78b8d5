using System.Collections.Generic;

namespace Consulta
{
    public class DadosTipoPessoaCLI : DadosTipoPessoaBaseCLI
    {
    }

    public class DadosInstrucaoCLI : DadosInstrucaoBaseCLI
    {
    }

    /// <summary>
    /// One slip of the bank's collection query: its stage, beneficiary, slip data and the actions
    /// allowed on it, each created here so a missing section reads empty.
    /// </summary>
    public class DadosDetalhadoCLI : DadosCobrancaItauBaseCLI
    {
        public DadosBeneficiarioBaseCLI beneficiario;
        public DadosBoletoCLI dado_boleto;
        public DadosAcoesPermitidasCLI acoes_permitidas;

        public DadosDetalhadoCLI()
        {
            this.beneficiario = new DadosBeneficiarioBaseCLI();
            this.dado_boleto = new DadosBoletoCLI();
            this.acoes_permitidas = new DadosAcoesPermitidasCLI();
        }
    }
}
