using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.FormaPagamento;

/// <summary>
/// Classe de filtro de forma de pagamento
/// </summary>
public class FormaPagamentoFiltro : WKBaseFiltro
{
    /// <summary>
    /// Código da Forma de pagamento
    /// </summary>
    [MaxLength(3)] public string Codigo { get; set; }

    /// <summary>
    /// Se true, consulta apenas as formas de pagamento que estão habilitadas para uso na NFC-e
    /// </summary>
    public bool BuscarApenasNFCe { get; set; }
    
    /// <summary>
    /// Enumerado da situação do cadastro
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="TipoSituacaoFormaPagamento"/>
    /// </value>
    
    public TipoSituacaoFormaPagamento Situacao { get; set; }
    
    /// <summary>
    /// Enumerador do meio de pagamento
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="MeioPagamentoFormaPagamento"/>
    /// </value>
    

    public MeioPagamentoFormaPagamento MeioPagamento { get; set; }
}
