using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

/// <summary>
/// Dados da situação do Processo do Pedido
/// </summary>
public record ReadPedidoAcompanhamentoProcessoSituacaoDto
{
    /// <summary>
    /// Identificador da situação do processo
    /// </summary>
    public string IdSituacao { get; set; }

    /// <summary>
    /// Indica se a situação do processo foi indicada como apontada
    /// </summary>
    public bool Apontado { get; set; }

    /// <summary>
    /// Indica quando a situação do processo foi indicada como apontada
    /// </summary>
    public DateTime DataHoraApontamento { get; set; }

    /// <summary>
    /// Identificador do usuário que apontou a situação do processo
    /// </summary>
    public string IdUsuarioApontamento { get; set; }

    /// <summary>
    /// Observações referentes a situação do processo
    /// </summary>
    public string Observacoes { get; set; }

    /// <summary>
    /// Data e hora da gravação da situação do processo
    /// </summary>
    public DateTime DataHoraGravacao { get; set; }

    /// <summary>
    /// Identificador do usuário que gravou a situação do processo
    /// </summary>
    public string IdUsuarioGravacao { get; set; }

    /// <summary>
    /// Detalhes da informação complementar a ser apontada, caso seja esse o tipo da situação do processo
    /// </summary>
    public string IdInformacaoComplementar { get; set; }

    /// <summary>
    /// Prazo para apontar a situação do processo
    /// </summary>
    public DateTime PrazoApontamento { get; set; }

    /// <summary>
    /// Prazo inicial para apontar a situação do processo
    /// </summary>
    public DateTime PrazoInicialApontamento { get; set; }

    /// <summary>
    /// Tempo em segundos que se espera ficar sem apontar a situação do processo
    /// </summary>
    public ulong TempoApontamento { get; set; }

    /// <summary>
    /// Tempo em segundos que foi efetivamento se mantido no apontamento da situação do processo
    /// </summary>
    public ulong TempoApontamentoEfetuado { get; set; }

    /// <summary>
    /// Tipo de email enviado para promover o apontamento
    /// </summary>
    public TipoEmailEnviadoDto EmailEnviado { get; set; }

    /// <summary>
    /// Descrição de erro ocorrido no envio do email
    /// </summary>
    public string ErroEnvioEmail { get; set; }
}
