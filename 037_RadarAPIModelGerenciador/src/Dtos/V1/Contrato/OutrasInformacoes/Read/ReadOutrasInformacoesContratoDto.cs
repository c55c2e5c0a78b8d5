/*
 * Read-side copy of the create record, with the same fields and caps, but the witnesses are typed
 * as ReadTestemunhaDto.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Read;

public record ReadOutrasInformacoesContratoDto
{
    public ReadTestemunhaDto Testemunha1 { get; set; }
    public ReadTestemunhaDto Testemunha2 { get; set; }

    [MaxLength(5000)]
    public string AnotacoesGerais { get; set; }

    [MaxLength(1000)]
    public string DescricaoNotaFiscal { get; set; }

    [MaxLength(500)]
    public string DadosAdicionaisNF { get; set; }
    /// <summary>
    /// Id lists hold plain strings with no per-item length check.
    /// </summary>
    public List<string> IdRepresentantes { get; set; }
    public List<string> IdVendedores { get; set; }
}
