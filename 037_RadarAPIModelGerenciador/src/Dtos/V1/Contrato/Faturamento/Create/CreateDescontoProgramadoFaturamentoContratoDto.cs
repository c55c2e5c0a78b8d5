/*
 * Adds a product discount type and value alongside the inherited service ones, so one record
 * carries both.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create;

public record CreateDescontoProgramadoFaturamentoContratoDto : CreateDescontoProgramadoDto
{
    public TipoDescontoDto TipoDescontoProduto { get; set; }

    public double ValorDescontoProduto { get; set; }
}
