/*
 * Changes the logged user's normal or restricted password after checking the current one. The
 * ContribuinteIndividual flag chooses between a FuncionarioBiz record and a TerceiroBiz record.
 * Both methods return false only when the current password fails validation; otherwise they save
 * the record and return true.
 */
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using WK.Core.Helper;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public class TrocarSenhaService
    {
        #region Propriedades

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        private TerceiroBiz GetTerceiroBiz()
        {
            return DependencyHelper.GetInstance<TerceiroBiz>();
        }

        private EMailBiz GetEMailBiz()
        {
            return DependencyHelper.GetInstance<EMailBiz>();
        }

        #endregion

        #region Construtores
        public TrocarSenhaService()
        {

        }

        #endregion

        #region Métodos de Serviço

        public bool AlterarSenha(string senhaAtual, string novaSenha)
        {
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            if (!usuarioLogin.ContribuinteIndividual)
            {
                Funcionario funcionario = GetFuncionarioBiz().Le(usuarioLogin.Id, true);
                // Validation runs on the loaded record, but the new password is set on the
                // historico returned for HistoricoInicial, cast to Funcionario. Grava then saves
                // the whole record by reference.
                if (!funcionario.ValidatePassword(senhaAtual))
                {
                    return false;
                }

                ((Funcionario)funcionario.GetHistorico(funcionario.HistoricoInicial)).SetNewPassword(novaSenha);
                GetFuncionarioBiz().Grava(ref funcionario);
            }
            else
            {
                // Le returns a TerceiroBase, and terceiro is the same object viewed as Terceiro,
                // so SetNewPassword changes what Grava saves through terceiroBase.
                TerceiroBase terceiroBase = GetTerceiroBiz().Le((ushort)usuarioLogin.Id);
                Terceiro terceiro = terceiroBase as Terceiro;
                if (!terceiro.ValidatePassword(senhaAtual))
                {
                    return false;
                }

                terceiro.SetNewPassword(novaSenha);
                GetTerceiroBiz().Grava(ref terceiroBase);
            }

            return true;
        }

        /// <summary>
        /// Follows the same flow as AlterarSenha but works on the restricted password through
        /// ValidateRestrictPassword and SetNewRestrictPassword, leaving the normal password
        /// untouched.
        /// </summary>
        public bool AlterarSenhaAcessoRestrito(string senhaAtual, string novaSenha)
        {
            UsuarioAcesso usuarioLogin = ControleUsuarioHelper.GetUsuarioAcesso();
            if (!usuarioLogin.ContribuinteIndividual)
            {
                Funcionario funcionario = GetFuncionarioBiz().Le(usuarioLogin.Id, true);
                // A wrong current restricted password returns false before anything is written.
                if (!funcionario.ValidateRestrictPassword(senhaAtual))
                {
                    return false;
                }

                ((Funcionario)funcionario.GetHistorico(funcionario.HistoricoInicial)).SetNewRestrictPassword(novaSenha);
                GetFuncionarioBiz().Grava(ref funcionario);
            }
            else
            {
                TerceiroBase terceiroBase = GetTerceiroBiz().Le((ushort)usuarioLogin.Id);
                Terceiro terceiro = terceiroBase as Terceiro;
                if (!terceiro.ValidateRestrictPassword(senhaAtual))
                {
                    return false;
                }

                terceiro.SetNewRestrictPassword(novaSenha);
                GetTerceiroBiz().Grava(ref terceiroBase);
            }

            return true;
        }

        #endregion
    }
}
