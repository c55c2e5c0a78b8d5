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
	Comercial_Orcamento = 12,
	Empresarial_Especificacao = 13,
	Manutencao_ApontamentoTarefa = 14,
}
