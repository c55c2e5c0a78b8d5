namespace Radar.API.Model.Empresarial.Dtos.V1.Servico;

/// <summary>
/// Tax details of a service. Every field is a plain string, so the operation indicator codes 1 to 3
/// arrive as text, not numbers.
/// </summary>
public record ReadServicoComplementoDto
{
	/// <summary>
	/// Chave relacionada a NBS (Nomenclatura Brasileira de Servicos).
	/// </summary>
	public string ClassificacaoFiscalNBS { get; set; }

	/// <summary>
	/// <para>Indica operacao em relacao a obrigacao do IBS e CBS.</para>
	/// <para>1 - Presta a operacao</para>
	/// <para>2 - Operacao nao onerosa</para>
	/// <para>3 - Nao se aplica</para>
	/// </summary>
	public string IndicadorOperacao { get; set; }

	/// <summary>
	/// Código de tributação nacional do serviço.
	/// </summary>
	public string CodigoTributacaoNacional { get; set; }

	/// <summary>
	/// Situação tributária IBS/CBS da operação.
	/// </summary>
	public string ClassificacaoTributariaIBSCBS { get; set; }
}
