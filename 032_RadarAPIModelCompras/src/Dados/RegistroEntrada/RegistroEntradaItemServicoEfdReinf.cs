using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Reinf - Dados de serviço para a Escrituração Fiscal Digital de retenções e outras informações tributárias
/// </summary>
public record RegistroEntradaItemServicoEfdReinf
{
	/// <summary>
	/// Reinf - Valor Total da Base de Retenção para Serviços Contratados com Fornecimento de Mão de Obra em Condomínos, Gerenciamento de Contrato ou Locação Mão de Obra
	/// </summary>
	public double RetencaoServSubcontratado { get; set; }

	/// <summary>
	/// Reinf - Valor Total em Demandas Judiciais sobre Retenções
	/// </summary>
	public double RetencaoAjuizada { get; set; }

	/// <summary>
	/// Reinf - lista de IDs de processos de demandas judiciais sobre retenções;
	/// </summary>
	public List<RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso> RetencaoAjuizadaProcessos { get; set; }

	/// <summary>
	/// Reinf - Valor dos Serviços Prestado a Pessoas Aposentadas em Atividade Insalubre - 15 Anos
	/// </summary>
	public double ValorServicosInsalubridade15Anos { get; set; }

	/// <summary>
	/// Reinf - Valor dos Serviços Prestado a Pessoas Aposentadas em Atividade Insalubre - 20 Anos
	/// </summary>
	public double ValorServicosInsalubridade20Anos { get; set; }

	/// <summary>
	/// Reinf - Valor dos Serviços Prestado a Pessoas Aposentadas em Atividade Insalubre - 25 Anos
	/// </summary>
	public double ValorServicosInsalubridade25Anos { get; set; }

	/// <summary>
	/// Reinf - Dedução dos valores relativos a serviços prestados por aposentadas durante o período de aposentadoria, quando filiados ao RGPS
	/// </summary>
	public double AdicionalRetencaoInsalubridade { get; set; }

	/// <summary>
	/// Reinf - Dedução relativa à quantia com exigibilidade suspensa judicialmente na posição do efetivo pagamento
	/// </summary>
	public double AdicionalRetencaoAjuizada { get; set; }

	/// <summary>
	/// Reinf - lista de IDs e valores individuais de processos de demandas judiciais sobre deduções;
	/// </summary>
	public List<RegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcesso> AdicionalRetencaoAjuizadaProcessos { get; set; }
}
