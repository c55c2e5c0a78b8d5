/*
 * Filter for payable settlements by payee and title over a date range. TipoData picks which date
 * and defaults to Emissao.
 */
using System;
using Radar.API.Model.Core;

namespace Radar.API.Model.Financeiro.Dados.Baixa;
public class BaixaContasPagarFiltro : WKBaseFiltro
{
    public string IdCedente { get; set; }
    public string IdTitulo { get; set; }
    public DateOnly DataInicial { get; set; }
    public DateOnly DataFinal { get; set; }
    public TipoData TipoData { get; set; } = TipoData.Emissao;
}
