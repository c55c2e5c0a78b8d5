/*
 * Import kinds over the default int, numbered 1 to 66 with no gaps and grouped by area: charts of
 * accounts, registers, fiscal, financial, stock, sales, purchasing, production and others. Nenhum
 * (0) is also what an unset field of this type holds, because default(enum) is 0.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao
{
    public enum TipoImportacaoDto
    {
        Nenhum = 0,

        /// <summary>
        /// The accounting chart and the management chart are separate kinds, not one kind with a
        /// mode.
        /// </summary>
        PlanoDeContas_Contabil = 1,
        PlanoDeContas_Gerencial = 2,

        Clientes = 3,
        Fornecedores = 4,

        Produtos = 5,
        Servicos = 6,

        Documentos = 7,
        TabelasDePreco = 8,

        Indices = 9,
        RequisicoesInternas = 10,
        Transportadoras = 11,
        Representantes = 12,

        /// <summary>
        /// Inclusion and exclusion of accounting movements are separate values rather than bits of
        /// a combinable flag set.
        /// </summary>
        MovimentoContabil = 13,
        MovimentoContabil_Exclusao = 14,

        /// <summary>
        /// Fiscal movement kinds split first by direction (entry, exit, services provided, services
        /// taken), then by operation or XML source.
        /// </summary>
        MovimentoFiscal_Entrada_Inclusao = 15,
        MovimentoFiscal_Entrada_Exclusao = 16,
        MovimentoFiscal_Entrada_Alteracao = 17,
        MovimentoFiscal_Entrada_ImportacaoXmlNfeNfce = 18,
        MovimentoFiscal_Saida_Inclusao = 19,
        MovimentoFiscal_Saida_Exclusao = 20,
        MovimentoFiscal_Saida_Alteracao = 21,
        MovimentoFiscal_Saida_ImportacaoXmlNfeNfce = 22,
        MovimentoFiscal_Saida_ImportacaoXmlCte = 23,
        MovimentoFiscal_Saida_ImportacaoXmlCfeSat = 24,
        MovimentoFiscal_ServicosPrestados_Inclusao = 25,
        MovimentoFiscal_ServicosPrestados_Exclusao = 26,
        MovimentoFiscal_ServicosPrestados_Alteracao = 27,
        MovimentoFiscal_ServicosPrestados_NfseXml = 28,
        MovimentoFiscal_ServicosTomados_Inclusao = 29,
        MovimentoFiscal_ServicosTomados_Exclusao = 30,
        MovimentoFiscal_ServicosTomados_Alteracao = 31,

        Naturezas_Inclusao = 32,
        Inventario_Inclusao = 33,

        ContasAReceber = 34,
        BaixasDeContasAReceber = 35,
        ContasAPagar = 36,
        BaixasDeContasAPagar = 37,
        Tesouraria = 38,
        AdiantamentosParaViagens = 39,

        MovimentosDeEstoque = 40,
        /// <summary>
        /// MovimentosDeEstoque (40) is its own kind, distinct from the four directional variants 41
        /// to 44.
        /// </summary>
        MovimentosDeEstoque_Entrada = 41,
        MovimentosDeEstoque_Saida = 42,
        MovimentosDeEstoque_EntradaDaProducao = 43,
        MovimentosDeEstoque_BaixaParaProducao = 44,

        PedidosDeVenda = 45,
        PedidosDeVenda_Liberacao = 46,
        NotasFiscais = 47,

        Orcamentos = 48,

        //Radar.Compras:
        GerenciamentoContratosDeCompras = 49,
        /// <summary>
        /// Purchasing kinds 49 to 52 continue the sequence straight after Orcamentos (48).
        /// </summary>
        OrdensDeCompras = 50,
        RegistroDeEntradas = 51,
        SolicitacaoDeCompra = 52,

        // Importações de movimentos do Radar.Producao:
        Producao_ApontamentosDaProducao = 53,
        Producao_ApontamentosDeOperacao = 54,
        Producao_FichasTecnicas = 55,
        Producao_OrdensDeProducao = 56,
        Producao_MetasDeProducao = 57,
        Producao_EnsaiosDeProduto_Insumos = 58,

        /// <summary>
        /// Values 59 to 61 follow the production block without a heading of their own.
        /// </summary>
        Manutencao_ApontamentosDeContadores = 59,
        RubricasProgramadas = 60,
        Afd = 61,

        //Importações do Asssitec:
        MovimentosDoAssistec = 62,
        AssistecEquipamentos = 63,
        MovimentosDoAtendimentoTecnico = 64,
        ContratosDoGerenciador = 65,
        /// <summary>
        /// AcompanhamentoDeServicos (66) is the highest value in use.
        /// </summary>
        AcompanhamentoDeServicos = 66
    }
}
