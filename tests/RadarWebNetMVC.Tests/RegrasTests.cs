/*
 * Checks two extension methods: a decimal Add that adds or subtracts according to TipoOperacao,
 * and GetHoraSemSegundos.
 */
using System;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using WK.Radar.Objetos;
using Xunit;

namespace RadarWebNetMVC.Tests
{
    /// <summary>Rules the time-tracking page rests on: the day total by operation, the punch minute.</summary>
    public class RegrasTests
    {
        [Theory]
        [InlineData(1.5, 0.5, TipoOperacao.Adicao, 2.0)]
        [InlineData(1.5, 0.5, TipoOperacao.Subtracao, 1.0)]
        [InlineData(0.25, 1.0, TipoOperacao.Subtracao, -0.75)]
        public void TotalDoDia_SomaOuSubtraiConformeAOperacao(double total, double horas, TipoOperacao operacao, double esperado)
        {
            // Attribute rows cannot hold decimals, so doubles are cast. The third row shows that a
            // subtraction may go negative.
            Assert.Equal((decimal)esperado, ((decimal)total).Add((decimal)horas, operacao));
        }

        [Fact]
        public void Marcacao_GravaAHoraSemOsSegundos()
        {
            // Seconds are dropped, not rounded: 59 seconds still give the same minute.
            Assert.Equal(new DateTime(2026, 11, 3, 8, 1, 0), new DateTime(2026, 11, 3, 8, 1, 59).GetHoraSemSegundos());
        }
    }
}
