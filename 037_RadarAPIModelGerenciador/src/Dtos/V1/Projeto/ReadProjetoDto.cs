/*
 * Output shape of a Projeto on ReadDtoBase, holding one optional IdCliente where the filter takes
 * a list.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Projeto;

public record ReadProjetoDto : ReadDtoBase
{
    public bool Inativo { get; set; }
    public string Nome { get; set; } = null!;
    public string Codigo { get; set; } = null!;
    public string? IdCliente { get; set; }
}
