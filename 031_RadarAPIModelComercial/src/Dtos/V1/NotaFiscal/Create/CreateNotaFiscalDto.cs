using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Tipo que será gravado a nota fiscal
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoGravacaoNfDto"/>
    /// </remarks>
    public TipoGravacaoNfDto TipoGravacao { get; set; }

    /// <summary>
    /// Identificador único da Filial
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    public string IdFilial { get; set; }

    /// <summary>
    /// Tipo da nota fiscal
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoNfDto"/>
    /// </remarks>
    public TipoNfDto Tipo { get; set; }

    /// <summary>
    /// Finalidade para a emissão da NF-e
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoFinalidadeNfDto"/>
    /// </remarks>
    public TipoFinalidadeNfDto Finalidade { get; set; }

    /// <summary>
    /// Finalidade para a emissão da NF-e quando for igual a 1-Normal ou 2-Complementar
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoFinalidadeNfNormalComplementoDto"/>
    /// </remarks>
    public TipoFinalidadeNfNormalComplementoDto FinalidadeNfNormalComplemento { get; set; }

    /// <summary>
    /// Finalidade para a emissão da NF-e quando for igual a 3-Ajuste
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoFinalidadeNfAjusteComplementoDto"/>
    /// </remarks>
    public TipoFinalidadeNfAjusteComplementoDto FinalidadeNfAjusteComplemento { get; set; }

    /// <summary>
    /// Indicador de presença do comprador no estabelecimento comercial no momento da operação
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoIndicadorPresencaCompradorNfDto"/>
    /// </remarks>
    public TipoIndicadorPresencaCompradorNfDto IndicadorPresencaComprador { get; set; }

    /// <summary>
    /// Número da Nota Fiscal
    /// </summary>
    /// <remarks>
    /// Caso seja informado <b>0</b> o sistema efetua a numeração automática<br/>
    /// Devido a Legislação da Sefaz tem que ser utilizada <b>numeração sequencial</b>.<br/>
    /// Se caso seja utilizada a numeração automática o sistema guarda controle da sequência.
    /// </remarks>
    public int Numero { get; set; }

    /// <summary>
    /// Identificador único do Documento Origem
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    public string IdDocumento { get; set; }

    /// <summary>
    /// Descrição da leiaute
    /// </summary>
    /// <remarks>
    /// Exemplo: NF e 4M 200
    /// </remarks>
    [MaxLength(20)]
    public string Leiaute { get; set; }

    /// <summary>
    /// Data efetiva de emissão da NF
    /// </summary>
    public DateTime DataEmissao { get; set; }

    /// <summary>
    /// Data em se efetiva a saída da mercadoria da empresa
    /// </summary>
    public DateTime DataEntradaSaida { get; set; }

    /// <summary>
    /// Identificador único da Operação Comercial
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    public string IdOperacaoComercial { get; set; }

    /// <summary>
    /// Identificador único da Natureza da Operação do Produto
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    public string IdNaturezaOperacaoProduto { get; set; }

    /// <summary>
    /// Identificador único da Classificação
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    public string IdClassificacao { get; set; }

    /// <summary>
    /// Identificador único do Cliente / Fornecedor
    /// </summary>
    /// <remarks>
    /// Como se trata de um UUID, por convenção o Guid deve ser gerado no browser utilizando Suid.js   
    /// Exemplo: ec4c2c05-0c9a-4f50-8f6d-81beec7b8736
    /// </remarks>
    [Required]
    public string IdClienteFornecedor { get; set; }

    /// <summary>
    /// Indicador de Consumidor Final
    /// </summary>
    /// <remarks>
    /// Enum do tipo <see cref="TipoIndicadorConsumidorFinalNfCreateDto"/>
    /// </remarks>
    public TipoIndicadorConsumidorFinalNfCreateDto? ConsumidorFinal { get; set; }

    /// <summary>
    /// Endereço de Entrega
    /// </summary>
    public CreateNotaFiscalLocalEntregaDto LocalEntrega { get; set; }

    /// <summary>
    /// Coleção de Vendedores
    /// </summary>
    public List<CreateNotaFiscalVendedorRepresentanteDto> Vendedores { get; set; }

    /// <summary>
    /// Coleção de Representantes
    /// </summary>
    public List<CreateNotaFiscalVendedorRepresentanteDto> Representantes { get; set; }

    /// <summary>
    /// Descrição do Histórico
    /// </summary>
    public CreateHistoricoMovimentoDto Historico { get; set; }

    /// <summary>
    /// Intermediador
    /// </summary>
    public CreateNotaFiscalIntermediadorDto Intermediador { get; set; }

    /// <summary>
    /// Complemento da NF
    /// </summary>
    public CreateNotaFiscalComplementoDto Complemento { get; set; }

    /// <summary>
    /// Tipo de Rateio
    /// </summary>
    public CreateTipoRateioNfDto TipoRateio { get; set; }

    /// <summary>
    /// Lista de itens
    /// </summary>
    [Required]
    [MinLength(1)]
    [MaxLength(990)]
    public List<CreateNotaFiscalItemDto> Itens { get; set; }

    /// <summary>
    /// Totais da Nota Fiscal
    /// </summary>
    public CreateNotaFiscalTotalDto Total { get; set; }

    /// <summary>
    /// Transportador / Forma de Frete / Veículo
    /// </summary>
    public CreateNotaFiscalTransporteDto Transporte { get; set; }

    /// <summary>
    /// Transportador Autônomo / Valor do Serviço
    /// </summary>
    public CreateNotaFiscalFreteTransportadorAutonomoDto FreteTransportadorAutonomo { get; set; }

    /// <summary>
    /// Volumes Transportados
    /// </summary>
    public CreateNotaFiscalVolumeDto Volume { get; set; }

    /// <summary>
    /// Dados de Faturamento
    /// </summary>
    public CreateNotaFiscalFaturamentoDto Faturamento { get; set; }

    /// <summary>
    /// Detalhamento de Rateio
    /// </summary>
    public List<CreateNotaFiscalRateioDto> Rateios { get; set; }

    /// <summary>
    /// Código do item da NF referenciada
    /// </summary>
    public uint ItemNfReferida { get; set; }

    /// <summary>
    /// Informação das Notas Fiscais Referidas (NF-ref) da devolução ou complementar
    /// </summary>
    public List<CreateNotaFiscalReferidaDto> NfsReferidas { get; set; }

    /// <summary>
    /// Informações Extras
    /// </summary>
    public CreateNotaFiscalInformacoesExtrasDto InformacoesExtras { get; set; }
}
