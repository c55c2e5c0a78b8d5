/*
 * Read record for a referenced document, combining origin and operation enums with participant,
 * number, issue date, model, series and access key strings.
 */
using System;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaDocumentoReferenciadoDto
{
    public TipoNotaOrigemDto NotaOrigem { get; set; }
    public TipoOperacaoDto TipoOperacao { get; set; }
    /// <summary>
    /// Defaults to false when not set.
    /// </summary>
    public bool NFPropria { get; set; }
    public string IdParticipante { get; set; }
    /// <summary>
    /// Kept as a string, so leading zeros and non-digit characters survive.
    /// </summary>
    public string Numero { get; set; }
    public DateOnly DataEmissao { get; set; }
    public string CodigoModelo { get; set; }
    public string Serie { get; set; }
    public string SubSerie { get; set; }
    public string ChaveAcesso { get; set; }
    /// <summary>
    /// Plain double total, with no currency field alongside.
    /// </summary>
    public double ValorTotal { get; set; }
}
