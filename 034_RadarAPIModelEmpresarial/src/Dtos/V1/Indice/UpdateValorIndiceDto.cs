/*
 * One dated index value sent within an index update payload.
 */
using System;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice
{
    public record UpdateValorIndiceDto
    {
        public DateOnly Data { get; set; }

        public double Valor { get; set; }
    }
}
