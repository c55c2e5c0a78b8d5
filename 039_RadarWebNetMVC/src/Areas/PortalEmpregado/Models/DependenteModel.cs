/*
 * Describes one dependent as thirteen string fields: identity data first, then the registry
 * details and Entrega. No attribute validates them and the birth date is text, so whatever format
 * the filler chooses passes through unchanged.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class DependenteModel
    {
        public string Nome
        {
            get;
            set;
        }

        public string Parentesco
        {
            get;
            set;
        }

        public string Sexo
        {
            get;
            set;
        }

        public string DataNascimento
        {
            get;
            set;
        }

        public string Instrucao
        {
            get;
            set;
        }

        public string EstadoCivil
        {
            get;
            set;
        }

        public string Naturalidade
        {
            get;
            set;
        }

        /// <summary>
        /// Cartorio, Certidao, Livro, Folha and Matricula hold the registry record as text rather
        /// than numbers, so leading zeros survive.
        /// </summary>
        public string Cartorio
        {
            get;
            set;
        }

        public string Certidao
        {
            get;
            set;
        }

        public string Livro
        {
            get;
            set;
        }

        public string Folha
        {
            get;
            set;
        }

        public string Entrega
        {
            get;
            set;
        }

        public string Matricula
        {
            get;
            set;
        }
    }
}
