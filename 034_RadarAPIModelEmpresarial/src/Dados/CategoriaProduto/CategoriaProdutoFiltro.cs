/*
 * Filter for CategoriaProduto searches by group (a nested GrupoCategoriaProdutoFiltro), code,
 * description and active/inactive situation, on top of WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto
{
    public class CategoriaProdutoFiltro : WKBaseFiltro
    {
        public GrupoCategoriaProdutoFiltro Grupo { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public FiltroAtivoInativo Situacao { get; set; }
    }
}
