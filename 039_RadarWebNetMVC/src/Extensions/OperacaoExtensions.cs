/*
 * Combines two values by TipoOperacao: Adicao adds and Subtracao subtracts. Any other value
 * returns the first operand unchanged, so 5m.Add(2m, TipoOperacao.Subtracao) gives 3m.
 */
using System;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Extensions
{
	public static class OperacaoExtensions
	{
		public static TimeSpan Add(this TimeSpan value1, TimeSpan value2, TipoOperacao operacao)
		{
			switch (operacao)
			{
				case TipoOperacao.Adicao: return value1.Add(value2);
				case TipoOperacao.Subtracao: return value1.Subtract(value2);
				default: return value1;
			}
		}

		public static decimal Add(this decimal value1, decimal value2, TipoOperacao operacao)
		{
			switch (operacao)
			{
				case TipoOperacao.Adicao: return value1 + value2;
				case TipoOperacao.Subtracao: return value1 - value2;
				default: return value1;
			}
		}
	}
}
