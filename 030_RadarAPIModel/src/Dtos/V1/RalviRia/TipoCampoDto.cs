/*
 * Same names and byte values as the RalviRia TipoCampo for 0 to 10.
 */
namespace Radar.API.Model.Dtos.V1.RalviRia;

public enum TipoCampoDto : byte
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
}
