using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using WK;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public class AcessoRestritoService
    {
        private FuncionarioBiz GetFuncionarioBiz()
        {
            return Helpers.DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        private TerceiroBiz GetTerceiroBiz()
        {
            return Helpers.DependencyHelper.GetInstance<TerceiroBiz>();
        }

        /// <summary>
        /// verifica se o usuário logado pode cadastrar senha de acesso restrito (Inscrição não é NULL ou vazia)
        /// </summary>
        public bool UsuarioPodeCadastrarAcessoRestrito()
        {
            var usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
            return !string.IsNullOrEmpty(usuarioAcesso.Inscricao);
        }

        /// <summary>
        /// Faz o registro da senha de acesso restrito
        /// </summary>
        /// <param name="model">Dados informados pelo usuário</param>
        public bool RegistraSenhaRestrita(AreaRestritaModel model)
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            // An empty Inscrição or Senha fails without reading or touching the record.
            if ((string.IsNullOrEmpty(model.Inscricao) || string.IsNullOrEmpty(model.Senha)))
            {
                return false;
            }

            // Before any password is written, the typed Inscrição must match the session's (digits
            // only). The RG must also match after TratarCaracteresRG, ignoring case.
            if (ValidaLogin(model.Inscricao, usuarioAcesso) && ValidarRGUsuario(usuarioAcesso.RG, model.RG))
            {
                // Verifica se o usuario é funcionario
                if (!usuarioAcesso.ContribuinteIndividual)
                {
                    // Busca o funcionario
                    Funcionario oFuncionario = GetFuncionarioBiz().Le(usuarioAcesso.Id, true);

                    // Altera a senha
                    HistoricoFuncionario atual = oFuncionario.GetHistorico(oFuncionario.HistoricoInicial);
                    atual.SetNewRestrictPassword(model.Senha);
                    // The session flag below is set only after Grava returns.
                    GetFuncionarioBiz().Grava(ref oFuncionario);
                }
                else
                {
                    // Busca o terceiro
                    Terceiro oTerceiro = GetTerceiroBiz().Le((ushort)usuarioAcesso.Id) as Terceiro;

                    // Altera a senha
                    oTerceiro.SetNewRestrictPassword(model.Senha);
                    // Grava takes ref TerceiroBase, and a ref argument must have exactly the
                    // parameter's type.
                    TerceiroBase t = oTerceiro;
                    GetTerceiroBiz().Grava(ref t);
                }

                // Atualiza a sessão do usuario
                usuarioAcesso.TemRestrictPassword = true;

                return true;
            }

            return false;
        }

        /// <summary>
        ///Verifica se o usuário logado possui senha de acesso restrito
        /// </summary>
        public bool UsuarioPossuiSenhaAcessoRestrito()
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
            return usuarioAcesso.TemRestrictPassword;
        }

        /// <summary>
        /// Service de validação do Login
        /// </summary>
        /// <param name="model">Dados de login da área restrita</param>
        public bool LogarUsuarioRestrito(LoginRestritoModel model)
        {
            var usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
            if (!usuarioAcesso.ContribuinteIndividual)
            {
                Funcionario oFuncionario = GetFuncionarioBiz().Le(usuarioAcesso.Id);
                // The last condition rejects a session without an Inscrição, even when ValidaLogin
                // compares equal.
                return ValidaLogin(model.Inscricao, usuarioAcesso) && oFuncionario.ValidateRestrictPassword(model.Senha) && this.UsuarioPodeCadastrarAcessoRestrito();
            }
            else
            {
                // Le takes a ushort, so the cast keeps only the low 16 bits of Id.
                Terceiro oTerceiro = GetTerceiroBiz().Le((ushort)usuarioAcesso.Id) as Terceiro;
                return ValidaLogin(model.Inscricao, usuarioAcesso) && oTerceiro.ValidateRestrictPassword(model.Senha) && this.UsuarioPodeCadastrarAcessoRestrito();
            }
        }

        private static bool ValidaLogin(string model, UsuarioAcesso usuarioLogin)
        {
            // Only digits are compared, so "123.456.789-09" and "12345678909" match.
            return StringHelper.OnlyNumbers(usuarioLogin.Inscricao) == StringHelper.OnlyNumbers(model);
        }

        private bool ValidarRGUsuario(string RGUsuario, string RGInformado)
        {
            var rGUsuario = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(RGUsuario);
            var rGInformado = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(RGInformado);

            return rGUsuario.Equals(rGInformado, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
