/*
 * Module identifiers as ushort values. Invalido is 0, the default of an unset Module.
 */
namespace Radar.API.Model.Core;

public enum Module : ushort
{
	/// <summary>
	/// Every member from 0 to 39 has its own value, so casting a number in that range picks exactly
	/// one name.
	/// </summary>
	Invalido = 0,

	Comercial = 1,
	Compras = 2,
	Conciliacao = 3,
	Contabil = 4,
	Custos = 5,
	Empresarial = 6,
	Estoque = 7,
	Executivo = 8,
	Financeiro = 9,

	Folha = 10,
	GED = 11,
	Gerenciador = 12,
	IRPJ = 13,
	Manutencao = 14,
	NFCe = 15,
	Orcamento = 16,
	Ponto = 17,
	Producao = 18,
	Qualidade = 19,

	// the names the connection layer's conversions (013 Module1.ConvertModulo) use
	None = 20,
	Security = 21,
	Administrative = 22,
	Cadastral = 23,
	Refectory = 24,
	Monitoring = 25,
	Login = 26,
	Registration = 27,
	CheckPoint = 28,
	Parking = 29,
	Visitors = 30,
	Documents = 31,
	Force = 32,
	Patrimonial = 33,
	Elevators = 34,
	Locations = 35,
	Time = 36,
	Reports = 37,
	Integration = 38,
	Alarms = 39,
}
