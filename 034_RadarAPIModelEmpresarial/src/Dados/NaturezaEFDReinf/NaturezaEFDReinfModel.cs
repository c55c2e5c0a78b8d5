/*
 * Record with the same five-character Codigo limit as its filter and Descricao capped at 30000
 * characters by MaxLength. It also holds an IdGrupo reference and an Inativo flag.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.NaturezaEFDReinf;

public class NaturezaEFDReinfModel : WKBaseParaDados
{
    [MaxLength(5)]
    public string Codigo { get; set; }
    [MaxLength(30000)]
    public string Descricao { get; set; }
    public string IdGrupo { get; set; }
    public bool Inativo { get; set; }
}
