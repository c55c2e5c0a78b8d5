using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Model com os dados de um item do rateio gerencial do documento de nota de entrada.
/// </summary>
public record RegistroEntradaItemRateioGerencial
{
    /// <summary>
    /// Id da conta empresarial informada no rateio.
    /// </summary>
    public string IdContaEmpresarial { get; set; } = null!;

    /// <summary>
    /// Id da conta gerencial informada no rateio.
    /// </summary>
    public string IdContaGerencial { get; set; } = null!;

    /// <summary>
    /// Quantidade informada no rateio parcial por conta.
    /// </summary>
    public double Quantidade { get; set; }

    /// <summary>
    /// Valor informado no rateio parcial por conta.
    /// </summary>
    public double Valor { get; set; }
}
