/*
 * Holds the delivery address and contact of an order being created, limiting field lengths and
 * numeric ranges.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoLocalEntregaDto
{
    public TipoPessoaDto TipoPessoa { get; set; }

    public string CpfCnpj { get; set; }

    public string InscricaoEstadual { get; set; }

    [MaxLength(60)]
    public string Nome { get; set; }

    /// <summary>
    /// The pattern allows only digits, so "12345-678" fails on the hyphen, while an empty or null
    /// value passes both this check and MaxLength.
    /// </summary>
    [MaxLength(10)]
    [RegularExpression("^\\d*$", ErrorMessage = "Somente caracteres numéricos são permitidos.")]
    public string Cep { get; set; }

    [MaxLength(60)]
    public string Logradouro { get; set; }

    public bool SemNumero { get; set; }

    [MaxLength(60)]
    [RegularExpression("^\\d*$", ErrorMessage = "Somente caracteres numéricos são permitidos.")]
    public string Numero { get; set; }

    [MaxLength(60)]
    public string Complemento { get; set; }

    [MaxLength(60)]
    public string Bairro { get; set; }

    [Range(0, 99999)]
    public int? Ddd { get; set; }

    /// <summary>
    /// The range allows up to nine digits; an omitted phone stays 0, which still passes, as does a
    /// null Ddd.
    /// </summary>
    [Range(0, 999999999)]
    public int Telefone { get; set; }

    public string IdMunicipio { get; set; }

    [MaxLength(60)]
    public string Email { get; set; }

    [MaxLength(2000)]
    public string Observacoes { get; set; }
}
