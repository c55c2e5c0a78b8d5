/*
 * Record derived from WKBaseParaDados with name and code strings, an Inativo flag and a List of
 * PortadorOcorrencia entries, which is null until assigned.
 */
using System.Collections.Generic;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Portador
{
    public class PortadorModel : WKBaseParaDados
    {
        public string RazaoSocial { get; set; }
        public string Numero { get; set; }
        public string NomeFantasia { get; set; }
        public string CodigoISPB { get; set; }
        public bool Inativo { get; set; }
        public List<PortadorOcorrencia> Ocorrencias { get; set; }
    }

    /// <summary>
    /// Being a record, two instances with equal Codigo and Descricao compare equal.
    /// </summary>
    public record PortadorOcorrencia
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
