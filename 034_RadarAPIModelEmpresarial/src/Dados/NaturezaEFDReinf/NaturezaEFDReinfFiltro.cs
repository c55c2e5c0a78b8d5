/*
 * Filter that limits Codigo to five characters through MaxLength for DataAnnotations validation,
 * plus a FiltroAtivoInativo situation.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.NaturezaEFDReinf;

public class NaturezaEFDReinfFiltro : WKBaseFiltro
{
    [MaxLength(5)]
    public string Codigo { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
}
