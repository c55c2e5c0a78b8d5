/*
 * Driver filter derived from WKBaseFiltro in which every criterion, including IdVeiculo, is a
 * plain string except Situacao, which takes a FiltroAtivoInativo value instead of the bool Inativo
 * used on MotoristaModel.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Motorista
{
    public class MotoristaFiltro : WKBaseFiltro
    {
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Rg { get; set; }
        public string Habilitacao { get; set; }
        public string Cnh { get; set; }
        public string IdVeiculo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
