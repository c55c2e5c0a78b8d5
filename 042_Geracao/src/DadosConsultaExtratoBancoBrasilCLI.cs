/*
 * Holds one page of statement entries, with the current, previous and next page numbers and the
 * page and record totals. With no constructor, listaLancamento is null when the key is missing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosConsultaExtratoBancoBrasilCLI
{
    public long numeroPaginaAtual;
    public long quantidadeRegistroPaginaAtual;
    public long numeroPaginaAnterior;
    public long numeroPaginaProximo;
    public long quantidadeTotalPagina;
    public long quantidadeTotalRegistro;
    public List<DadosExtratoBancoBrasilCLI> listaLancamento;
}
