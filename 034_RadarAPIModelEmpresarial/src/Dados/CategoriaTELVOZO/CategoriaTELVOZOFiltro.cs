using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO
{
    /// <summary>
    /// Same fields as CategoriaProdutoFiltro, but Grupo uses the TELVOZO group filter type.
    /// </summary>
    public class CategoriaTELVOZOFiltro : WKBaseFiltro
    {
        public GrupoCategoriaTELVOZOFiltro Grupo { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public FiltroAtivoInativo Situacao { get; set; }
    }
}
