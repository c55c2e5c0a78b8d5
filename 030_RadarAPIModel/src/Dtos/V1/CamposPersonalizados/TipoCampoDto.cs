/*
 * Matches members 0 to 15 of the CamposPersonalizados TipoCampo by name and number, so casts
 * either way hold for those. Its values above 15 have no name here.
 */
namespace Radar.API.Model.Dtos.V1.CamposPersonalizados;

public enum TipoCampoDto : byte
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
}
