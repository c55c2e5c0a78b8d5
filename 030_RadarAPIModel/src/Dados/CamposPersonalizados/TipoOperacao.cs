/*
 * Operations that custom fields attach to, as uint values, each name prefixed by its module, with
 * Invalido as 0.
 */
namespace Radar.API.Model.Dados.CamposPersonalizados;

public enum TipoOperacao : uint
{
	Invalido = 0,
	Qualidade_FaseQualidade = 1,
	Qualidade_NaoConformidade = 2,
	Qualidade_AcaoCorretiva = 3,
	Qualidade_RegistroMelhoria = 4,
	Producao_EspecificacaoTecnicaProcesso = 5,
	Producao_EspecificacaoTecnicaRecurso = 6,
	Producao_DesenvProdutosRegistro = 7,
	Producao_DesenvProdutosProduto = 8,
	Producao_DesenvProdutosAvaliacao = 9,
	Producao_EnsaioProdutoConclusao = 10,
	Comercial_AcompanhamentoProcesso = 11,
	/// <summary>
	/// Comercial_Orcamento is 12 here and Empresarial_Especificacao is 13. TipoOperacaoDto has
	/// Comercial_Orcamento at 13, so casting by number and mapping by name give different members.
	/// </summary>
	Comercial_Orcamento = 12,
	Empresarial_Especificacao = 13,
	Manutencao_ApontamentoTarefa = 14,

	// the names the connection layer's conversions (013 HelperCamposPersonalizados) use
	Operacao1 = 15,
	Operacao2 = 16,
	Operacao3 = 17,
	Operacao4 = 18,
	Operacao5 = 19,
	Operacao6 = 20,
	Operacao7 = 21,
	Operacao8 = 22,
	Operacao9 = 23,
	Operacao10 = 24,
	Operacao11 = 25,
	Operacao12 = 26,
	Operacao13 = 27,
	Operacao14 = 28,
}
