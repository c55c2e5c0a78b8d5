using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Contabil.Dtos.V1.Read;

/// <summary>
/// Classe responsável por informações de Lançamento Contábil.
/// </summary>
public record ReadLancamentoContabilDto : ReadDtoBase
{
    /// <summary>
    /// Código da Lançamento Contábil.
    /// </summary>
    [MaxLength(13)]
    public string Chave { get; set; }

    /// <summary>
    /// Chave da filial que realizou o lançamento.
    /// </summary>
    public string IdFilial { get; set; }

    /// <summary>
    /// Conta de crédito.
    /// </summary>
    public ReadLancamentoContaDto Credito { get; set; }

    /// <summary>
    /// Data do lançamento.
    /// </summary>
    public DateOnly Data { get; set; }

    /// <summary>
    /// Conta de débito.
    /// </summary>
    public ReadLancamentoContaDto Debito { get; set; }

    /// <summary>
    /// Número do documento.
    /// </summary>
    public uint Documento { get; set; }

    /// <summary>
    /// Valor total do lançamento.
    /// </summary>
    public double Valor { get; set; }

    /// <summary>
    /// Histórico do lançamento contábil.
    /// </summary>
    public ReadHistoricoMovimentoDto Historico { get; set; }

    /// <summary>
    /// Nota explicativa do lançamento contábil.
    /// </summary>
    [MaxLength(1024)]
    public string NotaExplicativa { get; set; }

    /// <summary>
    /// Chave do participante vinculado ao lançamento contábil.
    /// </summary>
    public string IdParticipante { get; set; }
}
