/*
 * Binds the login form: Codigo, Senha and Empresa are required, and Senha renders as a password
 * input. A finalizer ties the instance's lifetime to PortalEmpregadoHelper's company session.
 */
using RadarWebNetMVC.Models;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Web.Mvc;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class LogOnModel
    {
        [Required(ErrorMessage = "Código é obrigatório.")]
        [Display(Name = "Código")]
        public string Codigo
        {
            get;
            set;
        }
        [Required(ErrorMessage = "Senha é obrigatória.")]
        [DataType(DataType.Password)]
        [Display(Name = "Senha")]
        public string Senha
        {
            get;
            set;
        }
        [Required(ErrorMessage = "Empresa é obrigatória.")]
        [Display(Name = "Empresa")]
        public string Empresa
        {
            get;
            set;
        }
        public bool ContribuinteIndividual
        {
            get;
            set;
        }

        public bool CpfFuncionario
        {
            get;
            set;
        }
        /// <summary>
        /// Id das empresa fornecida no combo de seleção de empresas de contratos temporário
        /// Quando = 0 Não pediu seleção de empresa
        /// </summary>
        public uint CodigoSelecaoFuncionario
        {
            get;
            set;
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread at an unpredictable time after the
        /// object becomes unreachable, not when the request ends. It passes whatever Empresa then
        /// holds, which is null if it was never bound.
        /// </summary>
        ~LogOnModel()
        {
            PortalEmpregadoHelper.FinalizaSessao(Empresa);
        }

    }
}
