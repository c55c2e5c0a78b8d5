using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;

/// <summary>
/// Carrier read view. MaxLength is DataAnnotations metadata: it is checked only when validation
/// runs on the object, never on assignment. The 18-character CpfCnpj limit fits a formatted CNPJ,
/// e.g. 00.000.000/0000-00 is 14 digits plus 4 separators. As a record, equality compares
/// Caracteristicas and the lists by reference, not by content.
/// </summary>
public record ReadTransportadoraDto : ReadDtoBaseRalviRia
{
    /// <summary>Código da transportadora (máximo: 10 caracteres)</summary>
    /// <example>001</example>
    [MaxLength(length: 10)]
    public string Codigo { get; set; }

    /// <summary>CPF/CNPJ (máximo: 18 caracteres)</summary>
    [MaxLength(length: 18)]
    public string CpfCnpj { get; set; }

    /// <summary>
    /// This has no summary or length limit, and nothing in this record keeps it consistent with
    /// CpfCnpj.
    /// </summary>
    public TipoPessoaDto TipoPessoa { get; set; }

    /// <summary>Classificação (máximo: 28 caracteres)</summary>
    /// <example>21</example>
    [MaxLength(length: 28)]
    public string Classificacao { get; set; }

    /// <summary>Classificação paralela (máximo: 28 caracteres)</summary>
    /// <example>VI</example>
    [MaxLength(length: 28)]
    public string ClassificacaoParalela { get; set; }

    /// <summary>Razão Social (máximo: 80 caracteres)</summary>
    /// <example>COMERCIO DE MANTIMENTOS LTDA ME</example>
    [MaxLength(length: 80)]
    public string RazaoSocial { get; set; }

    /// <summary>Nome Fantasia (máximo: 50 caracteres)</summary>
    /// <example>PRIMO BEM</example>
    [MaxLength(length: 50)]
    public string NomeFantasia { get; set; }

    /// <summary>Generic Id do Grupo Empresarial</summary>
    /// <example>7f2df521-8d5a-43fc-81ba-18a31387819e</example>
    public string IdEmpresaGrupo { get; set; }

    /// <summary>Contato (máximo: 30 caracteres)</summary>
    /// <example>SR. JOSE</example>
    [MaxLength(length: 30)]
    public string Contato { get; set; }

    /// <summary>E-mail (máximo: 1000 caracteres)</summary>
    [MaxLength(length: 1000)]
    public string Email { get; set; }

    /// <summary>Homepage (máximo: 64 caracteres)</summary>
    [MaxLength(length: 64)]
    public string Homepage { get; set; }

    /// <summary>Indica se a transportadora está ativa ou inativa</summary>
    /// <example>true/false</example>
    public bool Inativo { get; set; }

    /// <summary>Inativo desde a data de (somente quando inativo = true)</summary>
    /// <example>2017-03-21</example>
    public DateOnly AtivoInativoDesde { get; set; }

    /// <summary>
    /// AtivoInativoDesde above is a non-nullable DateOnly, so it holds a value even when Inativo is
    /// false, DateOnly.MinValue (0001-01-01) unless set. VendaBloqueada, like Inativo, defaults to
    /// false.
    /// </summary>
    public bool VendaBloqueada { get; set; }

    /// <summary>Características da transportadora</summary>
    public CaracteristicasDto[] Caracteristicas { get; set; }

    /// <summary>GenericId da Categoria de Nível 1</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdCategoria1 { get; set; }

    /// <summary>GenericId da Categoria de Nível 2</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdCategoria2 { get; set; }

    /// <summary>GenericId da Categoria de Nível 3</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdCategoria3 { get; set; }

    /// <summary>Endereços</summary>
    public List<ReadEnderecoDto> Enderecos { get; set; }

    /// <summary>Inscrições Legais</summary>
    public ReadInscricoesLegaisDto InscricoesLegais { get; set; }

    /// <summary>Informações Cadastrais</summary>
    public ReadInformacoesCadastraisDto InformacoesCadastrais { get; set; }

    /// <summary>Informações Financeiras</summary>
    public ReadTransportadoraInformacoesFinanceirasDto InformacoesFinanceiras { get; set; }

    /// <summary>Informações Extras</summary>
    public ReadInformacoesExtrasDto InformacoesExtras { get; set; }

    /// <summary>Informações Extras 2</summary>
    public ReadTransportadoraInformacoesExtras2Dto InformacoesExtras2 { get; set; }

    /// <summary>Contatos</summary>
    public List<Contato.ReadContatoDto> Contatos { get; set; }

    /// <summary>Labutas</summary>
    public List<ReadLabutaDto> Labutas { get; set; }
}
