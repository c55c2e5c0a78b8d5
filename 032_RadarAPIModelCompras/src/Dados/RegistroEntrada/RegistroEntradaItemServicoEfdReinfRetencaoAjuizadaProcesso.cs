namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Reinf - Dados de serviço para a Escrituração Fiscal Digital de retenções e outras informações tributárias - processos
/// </summary>
public record RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso
{
	/// <summary>
	/// Reinf - ID do processo de demanda judicial sobre retenções;
	/// </summary>
	public string IdProcesso { get; set; }

	/// <summary>
	/// Reinf - ID da suspensão sobre retenções;
	/// </summary>
	public string IdSuspensao { get; set; }

	/// <summary>
	/// Reinf - Valor do processo de demanda judicial sobre retenções;
	/// </summary>
	public double Valor { get; set; }
}
