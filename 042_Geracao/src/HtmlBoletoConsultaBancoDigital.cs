/*
 * Report shape for one slip from a banking query, with its charged fees as an array of
 * TarifasCobrada. Dates are non-nullable DateTime, so a date missing from the JSON reads as
 * DateTime.MinValue. Amounts are decimal, so cents come through exactly.
 */
using Newtonsoft.Json;
using System;

public class TarifasCobrada
{
    public string tipo;
    public decimal valor;
}

public class RelatorioBoleto
{
    public string seuNumero;
    public DateTime vencimento;
    public bool estaVencido;
    public string documento;
    public string sacado;
    public DateTime dataPagamento;
    public DateTime dataDisponibilidade;
    public DateTime dataEnvioEmail;
    public decimal valor;
    public decimal valorPago;
    public decimal valorLiquido;
    public decimal valorEmBaixaOperacional;
    public TarifasCobrada[] tarifasCobradas;
    public bool temPagamento;
    public string url;
    public string linha1;
    public string linha2;
    public bool cancelado;
    public int quantidadeVisualizacoes;
    public int quantidadeRejeicoes;
    public int quantidadePagamentos;
    public string email;
    public string nossoNumero;
    public string parcela;
    public DateTime emissao;
    public string codigoBarras;
    public string linhaDigitavel;
    public int id;
}
