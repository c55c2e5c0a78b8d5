/*
 * Root of the commission data, made of an IdTitulo and a list of
 * ComissaoTituloContasReceberItemModel entries.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class ComissoesTituloContasReceberModel
    {
        public string IdTitulo { get; set; }
        public List<ComissaoTituloContasReceberItemModel> Comissoes { get; set; }
    }
}
