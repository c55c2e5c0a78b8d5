using Radar.API.Model.Core;
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.Vendedor;

/// <summary>
/// Stored salesperson record. PagamentoComissao decides which schedule fields apply: the weekday
/// for Semanal, the list of month days for Mensal, and both for Quinzenal.
/// PagamentoComissaoDiaSemana is unsigned and defaults to 0, so an unset day cannot be told from 0.
/// The month-day list is null unless set. Phones are split into DDD and number, kept as strings so
/// leading zeros survive.
/// </summary>
public class VendedorModel : WKBaseParaDados
{
    //  Email do vendedor.
    public string Email { get; set; }

    //  Nome do vendedor.
    public string Nome { get; set; }

    //  Valor fixo do vendedor.
    public double ValorFixo { get; set; }

    //  Código da filial
    public string IDFilial { get; set; }

    //  Percentual da comissão na emissão da fatura.
    public double PercentualComissaoFaturamento { get; set; }

    //  Percentual da comissão no recebimento.
    public double PercentualComissaoRecebimento { get; set; }

    //  Código do representante.
    public string Codigo { get; set; }
    //  Fone principal do representante.
    public string Fone1 { get; set; }
    //  Fone alternativo do representante.
    public string Fone2 { get; set; }
    //  DDD do fone 1 do representante.
    public string DDDFone1 { get; set; }
    //  DDD do fone 2 do representante.
    public string DDDFone2 { get; set; }

    //  Indicador do índice de pagamento da comissão.
    public IndicePagamentoComissao PagamentoComissao { get; set; }

    /// <summary>
    /// Dia da semana em que ocorrerá o pagamento.
    /// </summary>
    /// <remarks>Propriedade utilizada se <see cref="PagamentoComissao"/> for <see cref="IndicePagamentoComissao.Semanal"/> ou <see cref="IndicePagamentoComissao.Quinzenal"/></remarks>
    public uint PagamentoComissaoDiaSemana { get; set; }

    /// <summary>
    /// Lista dos dias do mês em que ocorrerão os pagamentos.
    /// </summary>
    /// <remarks>Propriedade utilizada se <see cref="PagamentoComissao"/> for <see cref="IndicePagamentoComissao.Mensal"/> ou <see cref="IndicePagamentoComissao.Quinzenal"/></remarks>
    public List<uint> ListaPagamentoComissaoDiasMes { get; set; }
    //  Indicador de vendedor inativo. FALSE= Ativo / TRUE= Inativo
    public bool Inativo { get; set; }
}
