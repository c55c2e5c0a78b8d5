/*
 * Carries an update payload in which every member is nullable, so a client may send any subset of
 * two witness entries, three length-capped text fields and two lists of id strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Update;

public record UpdateOutrasInformacoesContratoDto
{
    public UpdateTestemunhaDto? Testemunha1 { get; set; }
    public UpdateTestemunhaDto? Testemunha2 { get; set; }

    /// <summary>
    /// MaxLength applies only when data-annotation validation runs on this record; a 5001-character
    /// value here fails it.
    /// </summary>
    [MaxLength(5000)]
    public string? AnotacoesGerais { get; set; }

    [MaxLength(1000)]
    public string? DescricaoNotaFiscal { get; set; }

    [MaxLength(500)]
    public string? DadosAdicionaisNF { get; set; }

    public List<string>? IdRepresentantes { get; set; }
    public List<string>? IdVendedores { get; set; }
}
