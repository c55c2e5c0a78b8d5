using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;


/// <summary>
/// Nota fiscal eletrônica do módulo Funcional WebAdmin.
/// Obs: Pertence à camada de apresentação com o intuito de diminuir a potencia da classe igual
/// a da camada de domínio (que encapsula a de persistência). Deve ser utilizada como uma interface
/// </summary>
public record ReadNotaFiscalDto : ReadDtoBaseRalviRia
{

    /// <summary>
    /// Informações Identificação da NF
    /// Chave de Acesso, 44 caracteres numéricos - 43 para quando cUF=41
    /// Descrição: Código numérico (44 Caracteres numéricos 43 para cUF=41) que compõe a Chave de Acesso da NF-e 
    /// </summary>
    public string Chave { get; set; }

    /// <summary>
    /// Origem da NF: Interna/Importada/Fiscal
    /// </summary>
    public string OrigemNF { get; set; }

    /// <summary>
    /// Nota Fiscal referente aos pedidos do cliente/fornecedor selecionado.
    /// </summary>
    public List<ReadNotaFiscalPedidoDto> Pedidos { get; set; }

    /// <summary>
    /// Identificação da filial.
    /// </summary>
    public string IdFilial { get; set; }

    /// <summary>
    /// Código fiscal de operação e prestação do serviço código. Os dois primeiros dígitos deverão indicar o código do
    /// Estado de Origem e os dois últimos o código do Estado de Destino. 
    /// </summary>
    public TipoNfDto Tipo { get; set; }

    /// <summary>
    /// Finalidade emissão da NF-e:
    /// 1-NF-e normal, 
    /// 2-NF-e complementar, 
    /// 3-NF-e de ajuste, 
    /// 4–Devolução/Retorno.
    /// Para a NFC-e “1-Normal”. 
    /// Para a NFS-e “” 
    /// Descrição: Informar a finalidade da emissão da NF-e:
    /// 0 normal
    /// 1 NF-e normal, 
    /// 2 NF-e complementar, 
    /// 3 NF-e de ajuste, 
    /// 4 Devolução/Retorno
    /// </summary>
    public TipoFinalidadeNfDto Finalidade { get; set; }

    /// <summary>
    /// Se a finalidade for 2, então usa essa tag para informar o complemento.
    /// Caso contrário, usa a tag Finalidade para informar o complemento.
    /// </summary>
    public TipoFinalidadeNfNormalComplementoDto FinalidadeNfNormalComplemento { get; set; }

    /// <summary>
    /// Se a finalidade for 3, então usa essa tag para informar o ajuste.
    /// Caso contrário, usa a tag finalidadeNfNormalComplementoDto para informar o complemento.
    /// </summary>
    public TipoFinalidadeNfAjusteComplementoDto FinalidadeNfAjusteComplemento { get; set; }

    /// <summary>
    /// Série do documento fiscal
    /// Descrição: Série do documento fiscal, é uma sequência (inteira) a ser utilizada para
    /// série de notas fiscais utilizadas pela empresa 
    /// </summary>
    public string Serie { get; set; }

    /// <summary>
    /// Número do documento fiscal
    /// Descrição: Número do documento fiscal, é uma sequência (inteira) pertencente a uma série notas
    /// fiscais utilizadas pela empresa 
    /// </summary>
    public int Numero { get; set; }

    /// <summary>
    /// Id do documento gerado na Api para emissão desse NFe
    /// </summary>
    public string IdDocumento { get; set; }

    ///<summary>
    /// Versão do leiaute do arquivo XML. A versão do leiaute será definida pela SEFAZ de cada estado. 
    ///Em caso de alteração da tabela de UF, os demais estados obrigatoriamente deverão adaptar suas aplicações. 
    ///Em cada NF-e o fisco utilizará a versão mais atualizada da tabela de UF.
    ///</summary>
    public string Leiaute { get; set; }

    /// <summary>
    /// Data de Hora da emissão do documento fiscal
    /// Descrição: Data e hora de emissão do documento fiscal.
    /// Formato AAAA-MM-DDTHH:mm:ssTZD (UTC) onde TZD pode ser +hh:mm ou -hh:mm.
    /// UTC (Universal Time Coordinated) 
    /// </summary>
    public DateTime DataEmissao { get; set; }

    /// <summary>
    /// Data e hora da saída ou da entrada da mercadoria/produto. Formato AAAA-MM-DDTHH:mm:ssTZD (UTC)
    /// onde TZD pode ser +hh:mm ou -hh:mm. UTC (Universal Time Coordinated) 
    /// </summary>
    public DateTime DataEntradaSaida { get; set; }

    /// <summary>
    /// Indicador de presença do comprador no estabelecimento comercial no momento da operação.
    /// 0 = Não se aplica - Ex.: Nota Fiscal complementar ou de ajuste;
    /// 1 = Operação presencial;
    /// 2 = Operação não presencial, pela Internet;
    /// 3 = Operação não presencial, Teleatendimento;
    /// 4 = NFC-e em operação com entrega em domicílio;
    /// 9 = Operação não presencial, outros.
    /// </summary>
    public TipoIndicadorPresencaCompradorNfDto IndicadorPresencaComprador { get; set; }

    /// <summary>
    /// Id do Cliente/Fornecedor que será emitida a NF
    /// </summary>
    public string IdClienteFornecedor { get; set; }

    ///<summary>
    ///Indicador de operação com Consumidor final.
    /// </summary>
    public TipoIndicadorConsumidorFinalNfDto ConsumidorFinal { get; set; }

    /// <summary>
    /// Informações do local de entrega / Recebedor
    /// </summary>
    public ReadNotaFiscalLocalEntregaDto? LocalEntrega { get; set; }
    
    /// <summary>
    /// Informações do local de embarque (onde vai embarcar a mercadoria na transportadora).
    /// </summary>
    public ReadNotaFiscalLocalEmbarqueDto? LocalEmbarque { get; set; }

    /// <summary>
    /// Vendedores
    /// </summary>
    public List<ReadNotaFiscalVendedorRepresentanteDto> Vendedores { get; set; }

    /// <summary>
    /// Representantes
    /// </summary>
    public List<ReadNotaFiscalVendedorRepresentanteDto> Representantes { get; set; }

    /// <summary>
    /// Identificado da operação comercia utilizada (obrigatoriamente informada, caso contrário a NF não será emitida).
    /// </summary>
    public string IdOperacaoComercial { get; set; }

    /// <summary>
    /// Identificado da natureza de operação de produtos utilizada (obrigatoriamente informada, caso contrário a NF não será emitida).
    /// </summary>
    public string IdNaturezaOperacaoProduto { get; set; }

    /// <summary>
    /// Identificado da natureza de operação de serviços utilizada (Caso na nfe constem somente produtos não será enviado na integração).
    /// </summary>
    public string IdNaturezaOperacaoServico { get; set; }

    /// <summary>
    /// Identificado da classificação
    /// </summary>
    public string IdClassificacao { get; set; }

    /// <summary>
    /// Texto referente ao histórico e dados adicionais da NF
    /// </summary>
    public ReadHistoricoMovimentoDto Historico { get; set; }

    /// <summary>
    /// Intermediador da operação
    /// </summary>
    public ReadNotaFiscalIntermediadorDto? Intermediador { get; set; }

    /// <summary>
    /// Itens da NF (Produtos ou Serviços)
    /// </summary>
    public List<ReadNotaFiscalItemDto> Itens { get; set; }

    /// <summary>
    /// Dados do faturamento.
    /// </summary>
    public ReadNotaFiscalFaturamentoDto? Faturamento { get; set; }

    /// <summary>
    /// Total
    /// </summary>
    public ReadNotaFiscalTotalDto? Total { get; set; }

    /// <summary>
    /// Dados do transporte.
    /// </summary>
    public ReadNotaFiscalTransporteDto? Transporte { get; set; }

    /// <summary>
    /// Dados do frete transportador autônomo (para CTe).
    /// </summary>
    public ReadNotaFiscalFreteTransportadorAutonomoDto? FreteTransportadorAutonomo { get; set; }

    /// <summary>
    /// Dados do volume.
    /// </summary>
    public ReadNotaFiscalVolumeDto? Volume { get; set; }

    /// <summary>
    /// Complementos da NF.
    /// </summary>
    public ReadNotaFiscalComplementoDto? Complemento { get; set; }

    /// <summary>
    /// Dados da NFe.
    /// </summary>
    public ReadNotaFiscalNfeDto? Nfe { get; set; }

    /// <summary>
    /// Dados da NFSe.
    /// </summary>
    public ReadNotaFiscalNfseDto? Nfse { get; set; }

    /// <summary>
    /// Não se aplica - Ex.: Nota Fiscal complementar ou de ajuste informar “0” ou não informar a TAG;
    /// Caso operação normal = 1 (apenas informado para Substituição tributária Referente ao ressarcimento do ICMS pelas UF)
    /// OBS: Se esse número for maior que 0, os itens devem conter o campo NfReferidaItem.
    /// </summary>
    public uint ItemNfReferida { get; set; }

    /// <summary>
    /// Notas referidas em outros documentos.
    /// </summary>
    public List<ReadNotaFiscalReferidaDto> NfsReferidas { get; set; }

    /// <summary>
    /// Informar o tipo do rateio das despesas acessórias (Desabilitado, Nota e Itens).
    /// </summary>
    public TipoRateioNfDto TipoRateio { get; set; }

    /// <summary>
    /// Rateios das despesas acessórias.
    /// </summary>
    public List<ReadNotaFiscalRateioDto> Rateios { get; set; }

    /// <summary>
    /// Extra details of the invoice. Like the other optional sections, it is declared nullable, so
    /// it may be null and readers must check it before use. As a member of a record, it is part of
    /// the generated equality, which compares it with the default equality comparer of its type.
    /// </summary>
    public ReadNotaFiscalInformacoesExtrasDto? InformacoesExtras { get; set; }
}
