/*
 * Tags each domain area with a uint code from 6000 through 6053, one code per member, with no
 * gaps. All codes sit far from zero, so a value of zero never matches any member.
 */
namespace Radar.API.Model.Empresarial {

    public enum DomainType : uint {
        /// <summary>
        /// Invalido is 6000, not zero; default(DomainType) is 0 and has no name, so an unset field
        /// does not read as Invalido.
        /// </summary>
        Invalido = 6000,
        Estado = 6001,
        Municipio = 6002,
        Indice = 6003,
        Comprador = 6004,
        Portador = 6005,
        Veiculo = 6006,
        Vendedor = 6007,
        TipoVencimento = 6008,
        GradeContabil = 6009,
        Departamento = 6010,
        Historico = 6011,
        NaturezaOperacao = 6012,
        Documento = 6013,
        CondicaoPagamento = 6014,
        TipoPeriodo = 6015,
        Filial = 6016,
        Cliente = 6017,
        Fornecedor = 6018,
        Representante = 6019,
        Transportadora = 6020,
        Mensagem = 6021,
        Grade = 6022,
        ItemGrade = 6023,
        UnidadeMedidaProduto = 6024,
        UnidadeMedidaServico = 6025,
        Produto = 6026,
        PlanoContabil = 6027,
        PlanoGerencial = 6028,
        FormaPagamento = 6029,
        TipoCobranca = 6030,
        TipoRecurso = 6031,
        Recurso = 6032,
        GrupoRecurso = 6033,
        NaturezaEFDReinf = 6034,
        GrupoNaturezaEFDReinf = 6035,
        CadastroRalviRia = 6036,
        Pessoa = 6037,
        TipoRecolhimento = 6038,
        Servico = 6039,
        InformacaoComplementar = 6040,
        Usuario = 6041,
        TabelaPrecoVendaProduto = 6042,
        TabelaPrecoVendaServico = 6043,
        CategoriaProduto = 6044,
        UnidadeLogistica = 6045,
        CategoriaTELVOZO = 6046,
        Motorista = 6047,
        OperacaoComercial = 6048,
        Contato = 6049,
        Requisitante = 6050,
        Importacao = 6051,
        InformacaoBancariaPix = 6052,
        /// <summary>
        /// The last code, 6053, brings the count to 54 members; a new area would take 6054 to keep
        /// the codes free of gaps.
        /// </summary>
        InformacaoBancaria = 6053
    }
}
