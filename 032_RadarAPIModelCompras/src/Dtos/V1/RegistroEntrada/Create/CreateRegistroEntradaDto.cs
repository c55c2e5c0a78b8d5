using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// DTO para criação de registro de entrada fiscal (documento de recebimento).
/// </summary>
public record CreateRegistroEntradaDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Identificador da filial.
    /// </summary>
    [Required]
    public string IdFilial { get; set; } = null!;

    /// <summary>
    /// Indica se é uma entrada própria (emissão interna).
    /// </summary>
    public bool Propria { get; set; } = false;

    /// <summary>
    /// Situação do documento fiscal de entrada.
    /// </summary>
    public TipoSituacaoDto Situacao { get; set; }

    /// <summary>
    /// Indicador do tipo de NF (eletrônica ou não).
    /// </summary>
    [Required]
    public TipoIndicadorNFDto IndicadorNF { get; set; }

    /// <summary>
    /// Finalidade da nota fiscal.
    /// </summary>
    public TipoFinalidadeDto Finalidade { get; set; }

    /// <summary>
    /// Chave de acesso da NFe.
    /// </summary>
    public string? ChaveAcesso { get; set; }

    /// <summary>
    /// Número do documento fiscal.
    /// </summary>
    [MaxLength(15)]
    public string NumeroDocumento { get; set; } = null!;

    /// <summary>
    /// Identificador do tipo de documento fiscal.
    /// </summary>
    [Required]
    public string IdDocumento { get; set; } = null!;

    /// <summary>
    /// Identificador da natureza de operação para produtos.
    /// </summary>
    public string? IdNaturezaOperacaoProduto { get; set; } = null!;

    /// <summary>
    /// Identificador da natureza de operação para serviços.
    /// </summary>
    public string IdNaturezaOperacaoServico { get; set; } = null!;

    /// <summary>
    /// Data de entrada da mercadoria.
    /// </summary>
    [Required]
    public DateOnly DataEntrada { get; set; }

    /// <summary>
    /// Data de emissão do documento fiscal.
    /// </summary>
    [Required]
    public DateOnly DataEmissao { get; set; }

    /// <summary>
    /// Data de escrituração extemporânea (se aplicável).
    /// </summary>
    public DateOnly DataEscrituracaoExtemporanea { get; set; }

    /// <summary>
    /// Identificador do fornecedor/cliente.
    /// </summary>
    [Required]
    public string IdFornecedorCliente { get; set; } = null!;

    /// <summary>
    /// Identificador do possuidor/proprietário da mercadoria.
    /// </summary>
    public string? IdPossuidorProprietario { get; set; } = null!;

    /// <summary>
    /// Identificador do pré-registro (se aplicável).
    /// </summary>
    public string? IdPreRegistro { get; set; } = null!;

    /// <summary>
    /// Código da NFSE (se aplicável).
    /// </summary>
    [MaxLength(60)]
    public string? CodigoNfse { get; set; } = null!;

    /// <summary>
    /// Identificador do contrato (se aplicável).
    /// </summary>
    public string? IdContrato { get; set; } = null!;

    /// <summary>
    /// Identificador do recebimento de produtos (se aplicável).
    /// </summary>
    public string? IdRecebimentoProdutos { get; set; } = null!;

    /// <summary>
    /// Identificador da classificação.
    /// </summary>
    public string? IdClassificacao { get; set; } = null!;

    /// <summary>
    /// Identificador do gerencial.
    /// </summary>
    public string? IdGerencial { get; set; } = null!;

    /// <summary>
    /// Histórico da movimentação.
    /// </summary>
    public Radar.API.Model.Dtos.V1.HistoricoMovimento.CreateHistoricoMovimentoDto? Historico { get; set; } = null!;

    /// <summary>
    /// Número do documento contábil.
    /// </summary>
    public int NumeroDocumentoContabil { get; set; } = 0;

    /// <summary>
    /// Identificador do local de estocagem.
    /// </summary>
    public string? IdLocalEstocagem { get; set; } = null!;

    /// <summary>
    /// Identificador do requisitante.
    /// </summary>
    public string? IdRequisitante { get; set; } = null!;

    /// <summary>
    /// Identificador do departamento.
    /// </summary>
    public string? IdDepartamento { get; set; } = null!;

    /// <summary>
    /// Identificador do comprador.
    /// </summary>
    public string? IdComprador { get; set; } = null!;

    /// <summary>
    /// Consumo faturado (para energia elétrica).
    /// </summary>
    public double ConsumoFaturado { get; set; } = 0;

    /// <summary>
    /// Lista de documentos referenciados.
    /// </summary>
    public List<CreateRegistroEntradaDocumentoReferenciadoDto>? DocumentosReferenciados { get; set; } = default!;

    /// <summary>
    /// Lista de itens do documento fiscal.
    /// </summary>
    [Required]
    public List<CreateRegistroEntradaItemDto> Itens { get; set; } = default!;

    /// <summary>
    /// Dados de energia elétrica (se aplicável).
    /// </summary>
    public CreateRegistroEntradaEnergiaDto? Energia { get; set; } = null!;

    /// <summary>
    /// Dados de comunicação (se aplicável).
    /// </summary>
    public CreateRegistroEntradaComunicacaoDto? Comunicacao { get; set; } = null!;

    /// <summary>
    /// Totais do documento fiscal.
    /// </summary>
    public CreateRegistroEntradaTotalDto? Total { get; set; } = null!;

    /// <summary>
    /// Dados de transporte.
    /// </summary>
    public CreateRegistroEntradaTransporteDto? Transporte { get; set; } = null!;

    /// <summary>
    /// Complemento da NFSE (se aplicável).
    /// </summary>
    public CreateRegistroEntradaComplementoDto? Complemento { get; set; } = default!;

    /// <summary>
    /// Condição de pagamento.
    /// </summary>
    public CreateRegistroEntradaCondicaoPagamentoDto? CondicaoPagamento { get; set; } = null!;

    /// <summary>
    /// Município de origem (para serviços).
    /// </summary>
    public CreateRegistroEntradaMunicipioDto? Origem { get; set; }

    /// <summary>
    /// Município de destino (para serviços).
    /// </summary>
    public CreateRegistroEntradaMunicipioDto? Destino { get; set; }

    /// <summary>
    /// Tipo de integração.
    /// </summary>
    public TipoIntegradoDto Integrado { get; set; }
}
