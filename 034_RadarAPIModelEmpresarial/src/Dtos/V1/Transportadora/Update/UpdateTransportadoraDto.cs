/*
 * Carries the fields a request may send to change a transportadora record, on top of the members
 * inherited from UpdateRalviRiaDtoBase. Every property is nullable, so a payload may leave any of
 * them out. Related data is grouped into nested Update DTOs, such as addresses, contacts, legal
 * registrations and financial settings.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Update;

public record UpdateTransportadoraDto : UpdateRalviRiaDtoBase
{
    /// <summary>
    /// These MaxLength limits take effect only when DataAnnotations validation runs over the
    /// record, and they reject an over-long value rather than trimming it.
    /// </summary>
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

    /// <summary>
    /// Inativo and AtivoInativoDesde are separate nullables, so either can be sent without the
    /// other.
    /// </summary>
    public bool? Inativo { get; set; }

    public DateOnly? AtivoInativoDesde { get; set; }

    public CaracteristicasDto[]? Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }

    public string? IdCategoria2 { get; set; }

    public string? IdCategoria3 { get; set; }

    /// <summary>
    /// A null list and an empty list are different values here.
    /// </summary>
    public List<UpdateEnderecoDto>? Enderecos { get; set; }

    public UpdateInformacoesExtrasDto? InformacoesExtras { get; set; }

    public UpdateTransportadoraInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

    public UpdateInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

    public UpdateInscricoesLegaisDto? InscricoesLegais { get; set; }

    public UpdateTransportadoraInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

    public List<UpdateContatoDto>? Contatos { get; set; }
}
