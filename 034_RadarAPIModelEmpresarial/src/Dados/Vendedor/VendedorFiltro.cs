using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.Vendedor;

public class VendedorFiltro : WKBaseFiltro
{
    public string Nome { get; set; }
    public string Email { get; set; }
    /// <summary>
    /// Each Inicial/Final pair bounds a commission percentage range; double defaults to 0, so an
    /// omitted bound arrives as 0.
    /// </summary>
    public double PercentualComissaoFaturamentoInicial { get; set; }
    public double PercentualComissaoFaturamentoFinal { get; set; }
    public double PercentualComissaoRecebimentoInicial { get; set; }
    public double PercentualComissaoRecebimentoFinal { get; set; }
    public string Codigo { get; set; }

    //  Filtro de Situação - Ativo/Inativo
    public FiltroAtivoInativo Situacao { get; set; }

    //  Índice de Pagamento da comissão.
    public IndicePagamentoComissao PagamentoComissao { get; set; }

    //  Adicionado para o filtro por acesso as filiais
    public List<string> ListaIDFilial { get; set; }
}
