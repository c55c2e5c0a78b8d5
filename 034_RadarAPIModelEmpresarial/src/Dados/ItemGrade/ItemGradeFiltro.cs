/*
 * Two filter classes derived from WKBaseFiltro: one carries an array of ProdutoGradeModel entries,
 * the other a grade id and a SomenteInativos flag.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Empresarial.Dados.ItemGrade
{
    public class ItemGradeProdutoFiltro : WKBaseFiltro
    {
        public ProdutoGradeModel[] ProdutosItensGrade { get; set; }
    }

    public class ItemGradeFiltro : WKBaseFiltro
    {
        public string IdGrade { get; set; }
        public bool SomenteInativos { get; set; }
    }
}
