/*
 * Names the kind of an import as a ulong, with values running without gaps from Nenhum at 0 to
 * AcompanhamentoDeServicos at 66. Variants of one subject share a name prefix joined by
 * underscores and sit side by side, so MovimentoFiscal spans 15 through 31. Every value is
 * explicit, so inserting a member mid-list does not shift the others, but a new member must not
 * reuse a number already taken.
 */
namespace Radar.API.Model.Empresarial.Dados.Importacao {
    public enum TipoImportacao : ulong {
        Nenhum = 0,
        /// <summary>
        /// The two account-plan imports, Contabil at 1 and Gerencial at 2, differ only by suffix.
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
        MovimentoContabil = 13,
        MovimentoContabil_Exclusao = 14,
        /// <summary>
        /// Entrada, Saida, ServicosPrestados and ServicosTomados each have Inclusao, Exclusao and
        /// Alteracao kinds; all but ServicosTomados also have XML kinds.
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
        /// <summary>
        /// MovimentosDeEstoque at 40 comes before its four suffixed variants at 41 through 44.
        /// </summary>
        MovimentosDeEstoque = 40,
        MovimentosDeEstoque_Entrada = 41,
        MovimentosDeEstoque_Saida = 42,
        MovimentosDeEstoque_EntradaDaProducao = 43,
        MovimentosDeEstoque_BaixaParaProducao = 44,
        PedidosDeVenda = 45,
        PedidosDeVenda_Liberacao = 46,
        NotasFiscais = 47,
        Orcamentos = 48,
        GerenciamentoContratosDeCompras = 49,
        OrdensDeCompras = 50,
        RegistroDeEntradas = 51,
        SolicitacaoDeCompra = 52,
        /// <summary>
        /// The Producao_ kinds run from 53 through 58.
        /// </summary>
        Producao_ApontamentosDaProducao = 53,
        Producao_ApontamentosDeOperacao = 54,
        Producao_FichasTecnicas = 55,
        Producao_OrdensDeProducao = 56,
        Producao_MetasDeProducao = 57,
        Producao_EnsaiosDeProduto_Insumos = 58,
        Manutencao_ApontamentosDeContadores = 59,
        RubricasProgramadas = 60,
        Afd = 61,
        MovimentosDoAssistec = 62,
        AssistecEquipamentos = 63,
        MovimentosDoAtendimentoTecnico = 64,
        ContratosDoGerenciador = 65,
        AcompanhamentoDeServicos = 66
    }
}
