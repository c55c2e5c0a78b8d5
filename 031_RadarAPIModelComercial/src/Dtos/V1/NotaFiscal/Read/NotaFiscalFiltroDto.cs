/*
 * Carries the criteria for searching invoices: paired lower and upper bounds for issue date,
 * number, total value and NFS-e number, length-limited key and code strings, and nullable lists of
 * related identifiers. It is a record deriving from FiltroDtoBase and has no logic of its own.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record NotaFiscalFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Each range bound is a non-nullable value type, so an omitted bound keeps its default:
    /// DateOnly.MinValue for dates, and 0 for numbers and values.
    /// </summary>
    public DateOnly DataEmissaoInicial { get; set; }
    public DateOnly DataEmissaoFinal { get; set; }
    public uint NumeroInicial { get; set; }
    public uint NumeroFinal { get; set; }
    public double ValorTotalInicial { get; set; }
    public double ValorTotalFinal { get; set; }
    public ulong NumeroNfseInicial { get; set; }
    public ulong NumeroNfseFinal { get; set; }
    
    /// <summary>
    /// MaxLength is checked only where DataAnnotations validation runs, and the property itself
    /// still accepts longer strings.
    /// </summary>
    [MaxLength(50)]
    public string? ChaveAcessoNfse { get; set; }
    
    [MaxLength(44)]
    public string? ChaveAcessoNfe { get; set; }
    
    [MaxLength(20)]
    public string? CodigoPedido { get; set; }
    
    [MaxLength(24)]
    public string? CodigoRastreio { get; set; }
    
    public string? IdFilial { get; set; }
    public List<string>? IdClientesFornecedores { get; set; }
    public List<string>? IdVendedores { get; set; }
    public List<string>? IdRepresentantes { get; set; }
    public List<string>? IdTransportadoras { get; set; }
    public List<ProdutoGradeDto>? Produtos { get; set; }
    public string? IdServico { get; set; }
    public List<string>? IdNaturezaOperacaoProdutos { get; set; }
    public List<string>? IdNaturezaOperacaoServicos { get; set; }
    public TipoNfDto[]? Tipos { get; set; }
}
