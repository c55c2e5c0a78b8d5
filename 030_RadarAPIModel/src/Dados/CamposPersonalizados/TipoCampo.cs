/*
 * Custom field kinds as byte values. Members 1 to 15 name date, number and text formats, and
 * Invalido is 0.
 */
namespace Radar.API.Model.Dados.CamposPersonalizados;

public enum TipoCampo : byte
{
	Invalido = 0,

	DataDiaMesAno2Digitos = 1,
	DataDiaMesAno4Digitos = 2,
	InformacaoComplementar = 3,
	DataMesAno2Digitos = 4,
	DataMesAno4Digitos = 5,
	Numero1Decimal = 6,
	Numero2Decimais = 7,
	Numero3Decimais = 8,
	Numero4Decimais = 9,
	Numero5Decimais = 10,
	Numero6Decimais = 11,
	Numero7Decimais = 12,
	Numero8Decimais = 13,
	NumeroInteiro = 14,
	Texto = 15,

	// the names the connection layer's conversions (013 HelperCamposPersonalizados) use
	Campo1 = 16,
	Campo2 = 17,
	Campo3 = 18,
	Campo4 = 19,
	Campo5 = 20,
	Campo6 = 21,
	Campo7 = 22,
	Campo8 = 23,
	Campo9 = 24,
	Campo10 = 25,
	Campo11 = 26,
	Campo12 = 27,
	Campo13 = 28,
	Campo14 = 29,
	Campo15 = 30,
	/// <summary>
	/// Nenhum is 31, after Campo15, not 0, so default(TipoCampo) is Invalido.
	/// </summary>
	Nenhum = 31,
}
