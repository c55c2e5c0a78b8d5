/*
 * Input for a contract's extra details. It holds two witnesses, free-text notes and invoice texts
 * whose MaxLength caps apply when DataAnnotations validation runs, and lists of representative and
 * seller ids.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Create;

public record CreateOutrasInformacoesContratoDto
{
    public CreateTestemunhaDto Testemunha1 { get; set; }
    public CreateTestemunhaDto Testemunha2 { get; set; }

    [MaxLength(5000)]
    public string AnotacoesGerais { get; set; }

    [MaxLength(1000)]
    public string DescricaoNotaFiscal { get; set; }

    [MaxLength(500)]
    public string DadosAdicionaisNF { get; set; }
    /// <summary>
    /// Nothing is Required here, so null lists and null witnesses pass validation, and the lists
    /// have no count limit.
    /// </summary>
    public List<string> IdRepresentantes { get; set; }
    public List<string> IdVendedores { get; set; }
}
