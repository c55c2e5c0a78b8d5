/*
 * Query filter for Projeto on FiltroDtoBase, with optional Nome and Codigo that have no length
 * limits, a list IdsCliente and a Situacao.
 */
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Projeto;

public record ProjetoFiltroDto : FiltroDtoBase
{
    public string? Nome { get; set; }

    public string? Codigo { get; set; }

    public List<string>? IdsCliente { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }

}
