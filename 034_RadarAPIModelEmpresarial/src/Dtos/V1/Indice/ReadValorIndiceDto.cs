/*
 * One dated value of an index, as returned in read results.
 */
using System;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice
{
    public record ReadValorIndiceDto
    {
        public DateOnly Data { get; set; }

        public double Valor { get; set; }
    }
}
