/*
 * Extends the entry read record with one more optional product reference.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

public record ReadBaixaApontamentoEfetuadoDto : ReadEntradaApontamentoEfetuadoDto
{
    public ProdutoServicoDto? ProdutoSubstituido { get; set; }
}
