/*
 * Flow data record with a code, a description and an Inativo flag. Processos holds
 * AcompanhamentoPedidoFluxoProcesso entries and is null unless assigned.
 */
using Radar.API.Model.Core;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoFluxo
{
    public class AcompanhamentoPedidoFluxoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }
        public List<AcompanhamentoPedidoFluxoProcesso> Processos { get; set; }
    }
}
