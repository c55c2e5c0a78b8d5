/*
 * Holds the data for updating a client as a record that derives from UpdateRalviRiaDtoBase. Every
 * property it declares is nullable. The scalar client fields sit beside nested update objects for
 * addresses, contacts and the extra, registration, legal, financial and detail groups.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using Radar.API.Model.Core.Dto;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Update;

public record UpdateClienteDto : UpdateRalviRiaDtoBase
{
    /// <summary>
    /// MaxLength rejects only a non-null string longer than its limit, so null always passes, while
    /// a 29-character value fails here.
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

    public bool? Inativo { get; set; }
    /// <summary>
    /// DateOnly keeps only the calendar date, with no time of day or time zone.
    /// </summary>
    public DateOnly? AtivoInativoDesde { get; set; }

    public bool? VendaBloqueada { get; set; }

    public CaracteristicasDto[]? Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }
    public string? IdCategoria2 { get; set; }
    public string? IdCategoria3 { get; set; }

    public List<UpdateEnderecoDto>? Enderecos { get; set; }
    public UpdateInformacoesExtrasDto? InformacoesExtras { get; set; }
    public UpdateClienteInformacoesExtras2Dto? InformacoesExtras2 { get; set; }
    public UpdateInformacoesCadastraisDto? InformacoesCadastrais { get; set; }
    public UpdateInscricoesLegaisDto? InscricoesLegais { get; set; }
    public UpdateClienteInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }
    public UpdateDetalhesDto? Detalhes { get; set; }
    public List<UpdateContatoDto>? Contatos { get; set; }
}
