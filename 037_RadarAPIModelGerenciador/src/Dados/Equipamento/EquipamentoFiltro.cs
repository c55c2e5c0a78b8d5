/*
 * Search criteria for equipment by code, name, brand, model and active state. Codigo and Nome
 * carry the same 60 and 200 limits as DefeitoFiltro, checked only during DataAnnotations
 * validation.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dados.Equipamento
{
    public class EquipamentoFiltro : WKBaseFiltro
    {
        [MaxLength(60)]
        public string Codigo { get; set; }

        [MaxLength(200)]
        public string Nome { get; set; }

        public string IdMarca { get; set; }
        public string IdModelo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
