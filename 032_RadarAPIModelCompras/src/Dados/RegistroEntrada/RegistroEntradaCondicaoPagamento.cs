/*
 * Mutable record holding string identifiers, a DataCambio date and a list of
 * RegistroEntradaCondicaoPagamentoParcela. Each property only stores and returns its backing
 * field, without checks.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaCondicaoPagamento
{
    private string _id;
    public string Id
    {
        get => _id;
        set => _id = value;
    }

    private string _idCedente;
    public string IdCedente
    {
        get => _idCedente;
        set => _idCedente = value;
    }

    private string _idMoeda;
    public string IdMoeda
    {
        get => _idMoeda;
        set => _idMoeda = value;
    }

    private string _idTipoPeriodo;
    public string IdTipoPeriodo
    {
        get => _idTipoPeriodo;
        set => _idTipoPeriodo = value;
    }

    /// <summary>
    /// Holds DateOnly.MinValue when never set, so an unset date cannot be told apart from that
    /// value.
    /// </summary>
    private DateOnly _dataCambio;
    public DateOnly DataCambio
    {
        get => _dataCambio;
        set => _dataCambio = value;
    }

    /// <summary>
    /// Null until assigned. Equality between records compares this list by reference, not by its
    /// items.
    /// </summary>
    private List<RegistroEntradaCondicaoPagamentoParcela> _parcelas;
    public List<RegistroEntradaCondicaoPagamentoParcela> Parcelas
    {
        get => _parcelas;
        set => _parcelas = value;
    }
}
