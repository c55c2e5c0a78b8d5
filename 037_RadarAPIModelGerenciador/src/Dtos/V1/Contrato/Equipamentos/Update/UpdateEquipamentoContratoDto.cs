using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Update;

/// <summary>
///     DTO de equipamento do contrato.
/// </summary>
public record UpdateEquipamentoContratoDto
{
    /// <summary>
    ///     Tipo do equipamento.
    /// </summary>
    public TipoEquipamentoDto? Tipo { get; set; }

    /// <summary>
    ///     Grade do produto associado ao equipamento.
    /// </summary>
    public ProdutoGradeDto? Produto { get; set; }

    /// <summary>
    ///     Identificador do equipamento no contrato.
    /// </summary>
    public string? IdEquipamento { get; set; }

    /// <summary>
    ///     Identificador da marca.
    /// </summary>
    public string? IdMarca { get; set; }

    /// <summary>
    ///     Identificador do modelo.
    /// </summary>
    public string? IdModelo { get; set; }

    /// <summary>
    ///     Identificador do tipo interno do equipamento no contrato.
    /// </summary>
    public string? IdTipo { get; set; }

    /// <summary>
    ///     Número de série do equipamento.
    /// </summary>
    [MaxLength(50)]
    public string? NumeroSerie { get; set; }

    /// <summary>
    ///     Número patrimonial do equipamento.
    /// </summary>
    public string? NumeroPatrimonial { get; set; }

    /// <summary>
    ///     Data final da garantia.
    /// </summary>
    public DateOnly? DataGarantia { get; set; }

    /// <summary>
    ///     Data final da garantia estendida.
    /// </summary>
    public DateOnly? DataGarantiaEstendida { get; set; }

    /// <summary>
    ///     Identificador da situação do equipamento.
    /// </summary>
    public string? IdSituacaoEquipamento { get; set; }

    /// <summary>
    ///     Comentários gerais sobre o equipamento.
    /// </summary>
    [MaxLength(30000)]
    public string? Comentario { get; set; }

    /// <summary>
    ///     CEP do endereço de atendimento.
    /// </summary>
    [MaxLength(10)]
    public string? Cep { get; set; }

    /// <summary>
    ///     Indica que o local não possui número.
    /// </summary>
    public bool? SemNumero { get; set; }

    /// <summary>
    ///     Número do endereço de atendimento.
    /// </summary>
    public string? Numero { get; set; }

    /// <summary>
    ///     Complemento do endereço de atendimento.
    /// </summary>
    [MaxLength(60)]
    public string? Complemento { get; set; }

    /// <summary>
    ///     Logradouro do endereço de atendimento.
    /// </summary>
    [MaxLength(40)]
    public string? Endereco { get; set; }

    /// <summary>
    ///     Bairro do endereço de atendimento.
    /// </summary>
    [MaxLength(60)]
    public string? Bairro { get; set; }

    /// <summary>
    ///     Identificador do município do endereço de atendimento.
    /// </summary>
    public string? IdMunicipio { get; set; }

    /// <summary>
    ///     Identificador do estado do endereço de atendimento.
    /// </summary>
    public string? IdEstado { get; set; }

    /// <summary>
    ///     DDD + telefone do endereço de atendimento.
    /// </summary>
    [MaxLength(17)]
    public string? DDDTelefone { get; set; }

    /// <summary>
    ///     E-mail do endereço de atendimento.
    /// </summary>
    [MaxLength(30000)]
    public string? Email { get; set; }

    /// <summary>
    ///     Nome do contato no endereço de atendimento.
    /// </summary>
    [MaxLength(50)]
    public string? Contato { get; set; }

    /// <summary>
    ///     Indica se o registro está inativo.
    /// </summary>
    public bool? Inativo { get; set; }
}
