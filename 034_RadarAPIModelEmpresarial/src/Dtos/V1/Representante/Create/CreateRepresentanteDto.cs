/*
 * Carries the input for creating a representante, adding its own fields to those inherited from
 * CreateRalviRiaDtoBase. The data annotation attributes only act when validation is run over the
 * record. The nested records and lists carry no attributes, so each may arrive null.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Create;

public record CreateRepresentanteDto: CreateRalviRiaDtoBase
{
    /// <summary>
    /// MaxLength only checks non-null strings, so a null value passes and these limits do not make
    /// a field required.
    /// </summary>
    [MaxLength(10)]
    public string Codigo { get; set; }

    [MaxLength(19)]
    public string CpfCnpj { get; set; }

    /// <summary>
    /// Required never fails on a non-nullable enum, because an omitted value becomes the enum's
    /// default member.
    /// </summary>
    [Required]
    public TipoPessoaDto TipoPessoa { get; set; }

    [MaxLength(28)]
    public string ClassificacaoParalela { get; set; }

    [MaxLength(28)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Required rejects null, empty and whitespace-only names, so together with MaxLength a valid
    /// name has 1 to 80 characters.
    /// </summary>
    [Required]
    [MaxLength(80)]
    public string RazaoSocial { get; set; }

    [MaxLength(50)]
    public string NomeFantasia { get; set; }

    public string IdEmpresaGrupo { get; set; }

    [MaxLength(30)]
    public string Contato { get; set; }

    [MaxLength(1000)]
    public string Email { get; set; }

    [MaxLength(64)]
    public string Homepage { get; set; }

    #region Novas Propriedades
    /// <summary>
    /// An omitted flag stays false, which marks the representante as active.
    /// </summary>
    public bool Inativo { get; set; } = false;

    /// <summary>
    /// Without a value this stays at DateOnly.MinValue.
    /// </summary>
    public DateOnly AtivoInativoDesde { get; set; }

    public CaracteristicasDto[] Caracteristicas { get; set; }
    #endregion


    #region Categorias
    public string IdCategoria1 { get; set; }
    public string IdCategoria2 { get; set; }
    public string IdCategoria3 { get; set; }
    #endregion


    #region Listas
    public List<CreateEnderecoDto> Enderecos { get; set; }
    #endregion

    /// <summary>
    /// apenas informações extras
    /// </summary>

    public CreateInformacoesExtrasDto InformacoesExtras { get; set; }
    public CreateRepresentanteInformacoesExtras2Dto InformacoesExtras2 { get; set; }

    public CreateInformacoesCadastraisDto InformacoesCadastrais { get; set; }

    public CreateInscricoesLegaisDto InscricoesLegais { get; set; }

    public CreateRepresentanteInformacoesFinanceirasDto InformacoesFinanceiras { get; set; }

    public CreateRepresentanteDetalhesDto Detalhes { get; set; }

    public List<CreateContatoDto> Contatos { get; set; }
}
