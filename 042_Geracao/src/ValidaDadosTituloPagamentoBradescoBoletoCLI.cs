/*
 * Boleto validation input with boxed numeric fields: tipoEntrada starts as int 0, the others as
 * long 0, so unboxing must match those types.
 */
using System;

public class ValidaDadosTituloPagamentoBradescoBoletoCLI{
    public string dadosEntrada;
    public ValueType tipoEntrada;
    public ValueType agenciaDeb;
    public ValueType contaDeb;
    public ValueType bancoTitulo;
    
    public ValidaDadosTituloPagamentoBradescoBoletoCLI()
    {
        dadosEntrada = "";
    tipoEntrada = 0;
    agenciaDeb = 0L;
    contaDeb = 0L;
    bancoTitulo = 0L;
    }
}
