namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Situacao do Acompanhamento do Processo
/// </summary>
public class PedidoAcompanhamentoProcessoSituacao
{
    #region Valores de Propriedades

    /// <summary>
    /// Obtem ou defini o Id da Situacao
    /// </summary>
    public string IdSituacao { get; set; }

    /// <summary>
    /// Obtem ou defini se é apontado
    /// </summary>
    public bool Apontado { get; set; }

    /// <summary>
    /// Obtem ou defini a Data e Hora do Apontamento
    /// </summary>
    public DateTime DataHoraApontamento { get; set; }

    /// <summary>
    /// Obtem ou defini o Usuario do Apontamento
    /// </summary>
    public string IdUsuarioApontamento { get; set; }

    /// <summary>
    /// Obtem ou defini as Observações
    /// </summary>
    public string Observacoes { get; set; }

    /// <summary>
    /// Obtem ou defini a Data e Hora da Gravacao do Apontamento
    /// </summary>
    public DateTime DataHoraGravacao { get; set; }

    /// <summary>
    /// Obtem ou defini o Usuario da Gravacao do Apontamento
    /// </summary>
    public string IdUsuarioGravacao { get; set; }

    /// <summary>
    /// Obtem ou defini a Informacao Complementar
    /// </summary>
    public string IdInformacaoComplementar { get; set; }

    /// <summary>
    /// Obtem ou defini a Data/Hora do Prazo da Situacao
    /// </summary>
    public DateTime PrazoApontamento { get; set; }

    /// <summary>
    /// Obtem ou defini o Prazo Inicial da Situacao
    /// </summary>
    public DateTime PrazoInicialApontamento { get; set; }

    /// <summary>
    /// Obtem ou defini o Tempo do Apontamento
    /// </summary>
    public ulong TempoApontamento { get; set; }

    /// <summary>
    /// Obtem ou defini o Tempo do Apontamento Efetuado
    /// </summary>
    public ulong TempoApontamentoEfetuado { get; set; }

    /// <summary>
    /// Obtem ou defini o Email Enviado
    /// </summary>
    public TipoEmailEnviado EmailEnviado { get; set; }

    /// <summary>
    /// Obtem ou defini a mensagem do erro do envio de email
    /// </summary>
    public string ErroEnvioEmail { get; set; }
    #endregion
}
