using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.FormaPagamento;

/// <summary>
/// Classe de forma de pagamento do Radar
/// </summary>
public class FormaPagamentoModel : WKBaseParaDados
{
    /// <summary>
    /// Código da forma de pagamento
    /// </summary>
    [MaxLength(3)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição da forma de pagamento
    /// </summary>
    [MaxLength(50)]
    public string Descricao { get; set; }

    /// <summary>
    /// Forma de pagamento é inativa?
    /// </summary>
    public bool Inativa { get; set; }
}
