/*
 * Describes one representative for reading: it extends ReadDtoBaseRalviRia and nests detail,
 * financial, extra, address, contact and Labuta records. The MaxLength attributes are
 * data-annotation metadata, so they cap a string only where a validator or mapper applies them.
 * Strings without the attribute, such as the Id fields, have no cap. Every nested object and list
 * is nullable, so consumers must handle a missing section.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;

public record ReadRepresentanteDto : ReadDtoBaseRalviRia
{
    [MaxLength(10)]
    public string? Codigo { get; set; }

    /// <summary>
    /// A cap of 18 fits a punctuated CNPJ: 14 digits plus four separators.
    /// </summary>
    [MaxLength(18)]
    public string? CpfCnpj { get; set; }

    public TipoPessoaDto TipoPessoa { get; set; }

    [MaxLength(28)]
    public string? Classificacao { get; set; }

    [MaxLength(28)]
    public string? ClassificacaoParalela { get; set; }

    [MaxLength(80)]
    public string? RazaoSocial { get; set; }

    [MaxLength(50)]
    public string? NomeFantasia { get; set; }

    public string? IdEmpresaGrupo { get; set; }

    [MaxLength(30)] 
    public string? Contato { get; set; }

    [MaxLength(1000)]
    public string? Email { get; set; }

    [MaxLength(64)]
    public string? Homepage { get; set; }

    public bool Inativo { get; set; }

    /// <summary>
    /// DateOnly is a value type, so an unset value is default(DateOnly), not null.
    /// </summary>
    public DateOnly AtivoInativoDesde { get; set; }

    public CaracteristicasDto[]? Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }

    public string? IdCategoria2 { get; set; }

    public string? IdCategoria3 { get; set; }

    public List<ReadEnderecoDto>? Enderecos { get; set; }

    public ReadInscricoesLegaisDto? InscricoesLegais { get; set; }

    public ReadInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

    public ReadRepresentanteDetalhesDto? Detalhes { get; set; }

    public ReadRepresentanteInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

    public ReadInformacoesExtrasDto? InformacoesExtras { get; set; }

    public ReadRepresentanteInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

    public List<ReadContatoDto>? Contatos { get; set; }

    public List<ReadLabutaDto>? Labutas { get; set; }
}
