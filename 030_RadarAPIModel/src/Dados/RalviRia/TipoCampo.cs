/*
 * Field kinds as byte values. Members 1 to 10 name input formats and Invalido is 0.
 */
namespace Radar.API.Model.Dados.RalviRia;

public enum TipoCampo : byte
{
	Invalido = 0,

	Alfanumerico = 1,
	Checkbox = 2,
	DataDiaMesAno = 3,
	DataMesAno = 4,
	HoraMinuto = 5,
	InformacoesComplementares = 6,
	Numerico = 7,
	Valor2Decimais = 8,
	Valor4Decimais = 9,
	Valor8Decimais = 10,

	// the names the connection layer's conversions (013 HelperRalviRia) use
	Campo1 = 11,
	Campo2 = 12,
	Campo3 = 13,
	Campo4 = 14,
	Campo5 = 15,
	Campo6 = 16,
	Campo7 = 17,
	Campo8 = 18,
	Campo9 = 19,
	Campo10 = 20,
	/// <summary>
	/// Nenhum is 21, not 0, so default stays Invalido.
	/// </summary>
	Nenhum = 21,
}
