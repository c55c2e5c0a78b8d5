/*
 * Read-side record of a nota fiscal's delivery location: person type, document, registration,
 * name, address, phone and notes, passed through without validation.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalLocalEntregaDto
{
    public TipoPessoaDto TipoPessoa { get; set; }

    public string CpfCnpj { get; set; }

    public string InscricaoEstadual { get; set; }

    public string Nome { get; set; }

    public string Cep { get; set; }

    public string Logradouro { get; set; }

    public bool SemNumero { get; set; }

    public string Numero { get; set; }

    public string Complemento { get; set; }

    public string Bairro { get; set; }

    /// <summary>
    /// Ddd and Telefone are ints, so an unset value reads as 0, not null, and leading zeros are not
    /// kept.
    /// </summary>
    public int Ddd { get; set; }

    public int Telefone { get; set; }

    public string IdMunicipio { get; set; }

    public string Email { get; set; }

    public string Observacoes { get; set; }
}
