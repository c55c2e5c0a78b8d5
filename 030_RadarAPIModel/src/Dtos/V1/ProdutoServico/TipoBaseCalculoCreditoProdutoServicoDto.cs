/*
 * Credit calculation base kinds as byte codes, with Invalido as 0 and 1 to 13 for the kinds.
 */
namespace Radar.API.Model.Dtos.V1.ProdutoServico;

public enum TipoBaseCalculoCreditoProdutoServicoDto : byte
{
	Invalido = 0,
	AquisicaoBensRevenda = 1,
	AquisicaoBensUtilizadosInsumo = 2,
	AquisicaoServicosUtilizadosInsumo = 3,
	EnergiaEletricaTermicaInclusiveFormaVapor = 4,
	ArmazenagemMercadoriaFreteOperacaoVenda = 5,
	MaquinasEquipamentosOutrosBensIncorporadosAtivoImobilizadoCreditoBaseValorAquisicao = 6,
	OutrasOperacoesDireitoCredito = 7,
	AtividadeTransporteCargasSubcontratacao = 8,
	AlugueisPredios = 9,
	AlugueisMaquinasEquipamentos = 10,
	ContraprestacoesArrendamentoMercantil = 11,
	AtividadeImobiliariaCustoIncorridoUnidadeImobiliaria = 12,
	/// <summary>
	/// Thirteen is the highest value. A larger byte still casts without error but has no name.
	/// </summary>
	AtividadePrestacaoServicosConservacaoValeTransporteValeRefeicaoValeAlimentacao = 13,
}
