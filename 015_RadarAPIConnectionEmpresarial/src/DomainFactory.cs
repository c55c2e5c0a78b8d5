/*
 * Turns a numeric domain type code into a fresh domain object: GetDomain switches over codes 6001
 * to 6053, builds the matching WKDomainBase subclass and returns it, or null for any other code.
 * For every domain class whose source appears alongside, the code its OnGetDomainType returns is
 * the very case that builds it, so a code read back from an object leads to the same class. The
 * factory keeps no state and caches nothing between calls.
 */
using Radar.API.Connection.Empresarial;

namespace Radar.API.Connection.Empresarial
{
    /// <summary>
    /// GetDomain is static, so callers need no instance of this class.
    /// </summary>
    public class DomainFactory
    {
        /// <summary>
        /// Each call constructs a new instance, so two calls with the same code return distinct
        /// objects, and the caller owns and must dispose what it receives. For example, 6022 yields
        /// a new DomainGrade, while 0, 6000 or 6054 yield null.
        /// </summary>
        public static WKDomainBase GetDomain(uint ulType)
        {
            WKDomainBase domainBase;

            // Codes run contiguously from 6001 to 6053, one class per code. A new domain needs a
            // case here whose value equals what its OnGetDomainType returns, or objects built by
            // code will report a different type.
            switch (ulType)
            {
                case 6001u: { domainBase = new DomainEstado(); break; }
                case 6002u: { domainBase = new DomainMunicipio(); break; }
                case 6003u: { domainBase = new DomainIndice(); break; }
                case 6004u: { domainBase = new DomainComprador(); break; }
                case 6005u: { domainBase = new DomainPortador(); break; }
                case 6006u: { domainBase = new DomainVeiculo(); break; }
                case 6007u: { domainBase = new DomainVendedor(); break; }
                case 6008u: { domainBase = new DomainTipoVencimento(); break; }
                case 6009u: { domainBase = new DomainGradeContabil(); break; }
                case 6010u: { domainBase = new DomainDepartamento(); break; }
                case 6011u: { domainBase = new DomainHistorico(); break; }
                case 6012u: { domainBase = new DomainNaturezaOperacao(); break; }
                case 6013u: { domainBase = new DomainDocumento(); break; }
                case 6014u: { domainBase = new DomainCondicaoPagamento(); break; }
                case 6015u: { domainBase = new DomainTipoPeriodo(); break; }
                case 6016u: { domainBase = new DomainFilial(); break; }
                case 6017u: { domainBase = new DomainCliente(); break; }
                case 6018u: { domainBase = new DomainFornecedor(); break; }
                case 6019u: { domainBase = new DomainRepresentante(); break; }
                case 6020u: { domainBase = new DomainTransportadora(); break; }
                case 6021u: { domainBase = new DomainMensagem(); break; }
                case 6022u: { domainBase = new DomainGrade(); break; }
                case 6023u: { domainBase = new DomainItemGrade(); break; }
                case 6024u: { domainBase = new DomainUnidadeMedidaProduto(); break; }
                case 6025u: { domainBase = new DomainUnidadeMedidaServico(); break; }
                case 6026u: { domainBase = new DomainProduto(); break; }
                case 6027u: { domainBase = new DomainPlanoContabil(); break; }
                case 6028u: { domainBase = new DomainPlanoGerencial(); break; }
                case 6029u: { domainBase = new DomainFormaPagamento(); break; }
                case 6030u: { domainBase = new DomainTipoCobranca(); break; }
                case 6031u: { domainBase = new DomainTipoRecurso(); break; }
                case 6032u: { domainBase = new DomainRecurso(); break; }
                case 6033u: { domainBase = new DomainGrupoRecurso(); break; }
                case 6034u: { domainBase = new DomainNaturezaEFDReinf(); break; }
                case 6035u: { domainBase = new DomainGrupoNaturezaEFDReinf(); break; }
                case 6036u: { domainBase = new DomainCadastroRalviRia(); break; }
                case 6037u: { domainBase = new DomainPessoa(); break; }
                case 6038u: { domainBase = new DomainTipoRecolhimento(); break; }
                case 6039u: { domainBase = new DomainServico(); break; }
                case 6040u: { domainBase = new DomainInformacaoComplementar(); break; }
                case 6041u: { domainBase = new DomainUsuario(); break; }
                case 6042u: { domainBase = new DomainTabelaPrecoVendaProduto(); break; }
                case 6043u: { domainBase = new DomainTabelaPrecoVendaServico(); break; }
                case 6044u: { domainBase = new DomainCategoriaProduto(); break; }
                case 6045u: { domainBase = new DomainUnidadeLogistica(); break; }
                case 6046u: { domainBase = new DomainCategoriaTELVOZO(); break; }
                case 6047u: { domainBase = new DomainMotorista(); break; }
                case 6048u: { domainBase = new DomainOperacaoComercial(); break; }
                case 6049u: { domainBase = new DomainContato(); break; }
                case 6050u: { domainBase = new DomainRequisitante(); break; }
                case 6051u: { domainBase = new DomainImportacao(); break; }
                case 6052u: { domainBase = new DomainInformacaoBancariaPix(); break; }
                case 6053u: { domainBase = new DomainInformacaoBancaria(); break; }

                // Unknown codes produce null rather than an exception, so callers must check the
                // result before calling anything on it.
                default:
                {
                    domainBase = null;
                    break;
                }
            }
            return domainBase;
        }
    }
}
