using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    /// <summary>
    /// Carries personal data as seven plain strings, the birth date included, so values arrive
    /// preformatted. There are no validation attributes, and unbound fields stay null.
    /// </summary>
    public class DadosPessoaisModel
    {
        public string Nome
        {
            get;
            set;
        }
        public string Nascimento
        {
            get;
            set;
        }
        public string Sexo
        {
            get;
            set;
        }
        public string EstadoCivil
        {
            get;
            set;
        }
        public string Nacionalidade
        {
            get;
            set;
        }
        public string Naturalidade
        {
            get;
            set;
        }
        public string GrauInstrucao
        {
            get;
            set;
        }
    }
}
