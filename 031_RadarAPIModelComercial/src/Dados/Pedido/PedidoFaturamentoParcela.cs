namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Dados da Parcela do Faturamento do Pedido
/// </summary>
public class PedidoFaturamentoParcela
{
    /// <summary>
    /// Obtem ou Define o Numero da Parcela
    /// </summary>
    public int? NumeroParcela { get; set; }

    /// <summary>
    /// Obtem ou Define o IdFormaPagamento (Formas do Radar)
    /// </summary>
    public string IdFormaPagamento { get; set; }

    /// <summary>
    /// Obtem ou Define a Data de Vencimento da Parcela
    /// </summary>
    public DateOnly? DataVencimento { get; set; }

    /// <summary>
    /// Obtem ou Define o Valor da Parcela
    /// </summary>
    public double? Valor { get; set; }

    /// <summary>
    /// Observações, para Observação do TEF (Stone) concatena a Descrição do Item com a Observação da Parcela 
    /// </summary>
    public string Observacoes { get; set; }

    #region Dados do TEF (Integração)
    /// <summary>
    /// Obtem ou Define a Administradora do Cartão (Rede, Stone, Cielo, etc)
    /// </summary>
    public string Administradora { get; set; }

    /// <summary>
    /// Obtem ou Define a Autorização recebida pela Administradora do Cartão TEF
    /// </summary>
    public string Autorizacao { get; set; }

    /// <summary>
    /// Obtem ou Define Nsu da Parcela recebido pela Administradora do Cartão TEF
    /// </summary>
    public string Nsu { get; set; }

    /// <summary>
    /// Obtem ou Define o Numero do CV do Cartão TEF
    /// </summary>
    public string NumeroCv { get; set; }

    /// <summary>
    /// Obtem ou Define a Rede do Cartão TEF
    /// </summary>
    public string Rede { get; set; }

    /// <summary>
    /// Obtem ou Define o TID do Cartão TEF
    /// </summary>
    public string Tid { get; set; }
    #endregion
}
