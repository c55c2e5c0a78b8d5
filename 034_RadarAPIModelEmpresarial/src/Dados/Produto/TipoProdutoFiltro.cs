/*
 * Product filter flags; Proprios combined with Kits gives 5, and zero has no name.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.Produto {
    [Flags]
    public enum TipoProdutoFiltro : ushort {
        Proprios = 1,
        Terceiros = 2,
        Kits = 4,
        Embalagens = 8
    }
}
