using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    /// <summary>
    /// Data for the password e-mail. Only Assunto is computed.
    /// </summary>
    public class EnvioSenhaEmailModel
    {
        /// <summary>
        /// Nome do destinatário.
        /// </summary>
        public string NomeDestinatario
        {
            get;
            set;
        }
        /// <summary>
        /// E-mail de destino.
        /// </summary>
        public string EMailDestino
        {
            get;
            set;
        }
        /// <summary>
        /// Nova senha a ser definida.
        /// </summary>
        public string NovaSenha
        {
            get;
            set;
        }
        /// <summary>
        /// Define se é uma senha de acesso restrito.
        /// </summary>
        public bool SenhaRestrita
        {
            get;
            set;
        }
        /// <summary>
        /// Assunto do e-mail.
        /// </summary>
        public string Assunto
        {
            get
            {
                // The subject is derived from SenhaRestrita and cannot be set directly. True gives
                // the restricted-password subject, false the plain one.
                return SenhaRestrita ? "Envio de nova senha restrita" : "Envio de nova senha";
            }
        }
        /// <summary>
        /// Mensagem do corpo do e-mail.
        /// </summary>
        public string Corpo
        {
            get;
            set;
        }
    }
}
