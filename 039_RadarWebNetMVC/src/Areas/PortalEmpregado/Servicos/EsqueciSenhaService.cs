/*
 * Looks up an employee or third party for a user who is not logged in, then resets their normal or
 * restricted password and emails them the new one. Every data call first resolves the company
 * named in the request: through GetAbreEmpresaResultInstance and the per-company Biz getters.
 * GetDadosUsuarioNaoLogado matches the request's code or registration number and RG against stored
 * records. GetDadosEnvioSenha reads the stored e-mail for a match. GerarEnviarNovaSenha creates a
 * password, has MontarMensagemEMail store it on the record and build the message, then sends it.
 * The methods share no state besides the read-only e-mail template.
 */
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Exceptions;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    public class EsqueciSenhaService
    {
        /// <summary>
        /// HTML body filled by string.Format in MontarMensagemEMail: {0} is the recipient name, {1}
        /// is the message subject (used twice), and {2} is the new password in plain text.
        /// </summary>
        private static string CorpoEMailSenha = @"
            <html>
                <head>
                </head>
                <body>
                    <p>Olá {0},</p>
                    <br>
                    <p>Sua {1} foi alterada. Sua nova {1} é: {2}</p>
                    <p>É aconselhável alterar esta senha para uma nova através do menu apresentado ao lado esquerdo durante o acesso.</p>
                </body>
                </body>
            </html>
        ";

        /// <summary>
        /// Turns a company identifier into the connection result that every Biz getter below needs,
        /// failing early with AbreEmpresaResultException instead of returning null.
        /// </summary>
        private static AbreEmpresaResult GetAbreEmpresaResultInstance(string empresa)
        {
            // A null or empty company is rejected before any lookup is attempted.
            if (string.IsNullOrEmpty(empresa))
            {
                throw new AbreEmpresaResultException("Empresa informada é inválida");
            }

            // A null result here means no connection could be obtained for that company, which
            // gets its own error message.
            AbreEmpresaResult result = Helpers.DependencyHelper.GetAbreEmpresaResultInstance(empresa);
            if (result == null)
            {
                throw new AbreEmpresaResultException("Falha ao adquirir conexão com a empresa");
            }

            return result;
        }

        /// <summary>
        /// Each call resolves the company again and asks the dependency helper for a fresh
        /// FuncionarioBiz bound to it, so a read and a later write in the same flow go through
        /// separate getter calls.
        /// </summary>
        private static FuncionarioBiz GetFuncionarioBiz(string empresa)
        {

            // Any exception from GetAbreEmpresaResultInstance propagates unchanged to the caller.
            FuncionarioBiz biz = Helpers.DependencyHelper.GetInstance<FuncionarioBiz>(GetAbreEmpresaResultInstance(empresa));

            return biz;
        }

        /// <summary>
        /// Same pattern as GetFuncionarioBiz, for third-party records read and written by numeric
        /// id.
        /// </summary>
        private static TerceiroBiz GetTerceiroBiz(string empresa)
        {
            TerceiroBiz biz = Helpers.DependencyHelper.GetInstance<TerceiroBiz>(GetAbreEmpresaResultInstance(empresa));
            return biz;
        }

        /// <summary>
        /// E-mail sender bound to the same company, used only by GerarEnviarNovaSenha.
        /// </summary>
        private static EMailBiz GetEMailBiz(string empresa)
        {
            EMailBiz biz = Helpers.DependencyHelper.GetInstance<EMailBiz>(GetAbreEmpresaResultInstance(empresa));
            return biz;
        }

        /// <summary>
        /// Método retorna os dados do funcionario ou terceiro de acordo com os dados de entrada
        /// </summary>
        /// <param name="dadosEsqueciSenha">Objeto com os dados do usuário</param>
        internal static List<DadosUsuario> GetDadosUsuarioNaoLogado(EsqueciSenhaModel dadosEsqueciSenha)
        {
            // Variável que representa o retorno
            List<DadosUsuario> retorno = new List<DadosUsuario>();

            // Verifica se é funcionario
            if (dadosEsqueciSenha.TipoInscricao == TipoInscricao.Funcionario)
            {
                // Cria o filtro
                FuncionarioFiltro filtro = new FuncionarioFiltro();

                // Obtém os registros do filtro
                Funcionario[] funcionarios = GetFuncionarioBiz(dadosEsqueciSenha.Empresa).Busca(filtro, false, false);

                // Verifica se não veio vazio
                if (funcionarios != null && funcionarios.Length > 0)
                {
                    // Verifica se tem o codigo
                    bool temCodigo = !string.IsNullOrEmpty(dadosEsqueciSenha.Codigo);
                    // Only employees that are not dismissed, not deleted, active and have a
                    // documents record remain after the filter below.
                    List<Funcionario> resultado = new List<Funcionario>();

                    // Filtra o array
                    resultado = funcionarios?.Where(x =>
                        !x.EstaDemitido()
                        && !x.Excluido
                        && x.Ativo
                        && x.DocumentosColaborador != null)?.ToList();

                    // Verifica se tem o codigo
                    if (temCodigo)
                    {
                        // The code is compared as text with an exact match, so for example a
                        // stored 42 matches "42" but not "042" or " 42".
                        resultado = resultado?.Where(x => x.Codigo.ToString().Equals(dadosEsqueciSenha.Codigo))?.ToList();
                        // Only a single unique match fills in the caller's model; with zero or
                        // several matches the model keeps whatever Inscricao and RG it came with.
                        if (resultado.Count == 1)
                        {
                            // This overwrites the caller's EsqueciSenhaModel, so the DadosUsuario
                            // built below reports the employee's formatted CPF and RG rather than
                            // what the user typed.
                            dadosEsqueciSenha.Inscricao = resultado[0].CPFFormatado;
                            dadosEsqueciSenha.RG = resultado[0].DocumentosColaborador?.RG?.Numero;
                        }
                    }
                    else
                    {
                        // Verifica se a inscrição veio
                        if (string.IsNullOrEmpty(dadosEsqueciSenha.Inscricao))
                        {
                            // Without a code, a registration number is required; returning null
                            // here differs from the empty list returned when nothing matches.
                            return null;
                        }

                        // Filtra
                        resultado = resultado?.Where(
                            x => x.DocumentosColaborador.CPF.Equals(dadosEsqueciSenha.Inscricao, StringComparison.InvariantCultureIgnoreCase))?.ToList();
                    }

                    // Verifica se não é NULO
                    if (resultado != null)
                    {
                        // Percorre os funcionários encontrados
                        foreach (Funcionario item in resultado)
                        {
                            // Busca o RG
                            string rgColaborador = string.Empty;
                            // The stored RG is normalised with TratarCaracteresRG so it can be
                            // compared with user input that may be formatted differently; a
                            // missing RG stays empty.
                            if (item.DocumentosColaborador != null
                                && item.DocumentosColaborador.RG != null)
                            {
                                rgColaborador = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(item.DocumentosColaborador.RG.Numero);
                            }

                            // Adiciona o RG para pesquisa
                            string rgPesquisa = string.Empty;
                            // When a code was given, the search RG is the employee's own, so the
                            // comparison below always succeeds and every employee matching the
                            // code is returned.
                            if (temCodigo)
                            {
                                rgPesquisa = rgColaborador;
                            }
                            else
                            {
                                // Without a code, the RG the user typed is normalised the same way
                                // and must match the stored RG, ignoring case.
                                rgPesquisa = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(dadosEsqueciSenha.RG);
                            }

                            // Verifica os dados fornecidos
                            if (rgColaborador.Equals(rgPesquisa, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Adiciona ao retorno
                                retorno.Add(new DadosUsuario()
                                {
                                    Empresa = dadosEsqueciSenha.Empresa,
                                    ContribuinteIndividual = false,
                                    TipoInscricao = dadosEsqueciSenha.TipoInscricao,
                                    Inscricao = dadosEsqueciSenha.Inscricao,
                                    RG = dadosEsqueciSenha.RG,
                                    Id = item.Id,
                                    IdFilial = item.IdFilial,
                                    Codigo = item.Codigo,
                                    Nome = item.Nome,
                                    Email = item.Email,
                                    TemPassword = item.TemPassword,
                                    TemRestrictPassword = item.TemRestrictPassword,
                                });
                            }
                        }
                    }
                }
            }
            else
            {
                // Chama o filtro
                TerceiroFiltro filtro = new TerceiroFiltro();

                // Adiciona os dados do filtro
                filtro.TiposInscricao = new TipoInscricao[]
                {
                    dadosEsqueciSenha.TipoInscricao
                };

                // Adiciona o numero de inscrição
                filtro.NumeroInscricao = dadosEsqueciSenha.Inscricao;

                // Busca os terceiros
                TerceiroBase[] terceiros = GetTerceiroBiz(dadosEsqueciSenha.Empresa).Busca(filtro);

                // Verifica se não é nulo
                if (terceiros != null && terceiros.Length > 0)
                {
                    // Pesquisa o primeiro
                    Terceiro item = terceiros.FirstOrDefault(x => !x.Excluido && x.Ativo) as Terceiro;

                    // Verifica se não é nulo
                    if (item != null)
                    {
                        // Não existe código nesse caso
                        DadosUsuario usuario = new DadosUsuario()
                        {
                            Empresa = dadosEsqueciSenha.Empresa,
                            ContribuinteIndividual = true,
                            TipoInscricao = dadosEsqueciSenha.TipoInscricao,
                            Inscricao = dadosEsqueciSenha.Inscricao,
                            RG = dadosEsqueciSenha.RG,
                            Id = item.Id,
                            Codigo = item.Codigo,
                            Nome = item.Nome,
                            Email = item.Email,
                            TemPassword = item.TemPassword,
                            TemRestrictPassword = item.TemRestrictPassword,
                        };

                        // The user's RG is normalised once and compared against the third party's
                        // stored RG below.
                        string rgUsuario = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(dadosEsqueciSenha.RG);
                        // Starts empty so the first of the two type checks below always runs.
                        string rgTerceiro = string.Empty;

                        // Caso de ser contribuinte individual
                        if (string.IsNullOrEmpty(rgTerceiro))
                        {
                            // Only a ContribuinteIndividual carries the documents record read
                            // here; other Terceiro subtypes leave the RG empty.
                            if (item is ContribuinteIndividual ci && ci != null && ci.DocumentosColaborador != null && ci.DocumentosColaborador.RG != null)
                            {
                                rgTerceiro = ci.DocumentosColaborador.RG.Numero;
                            }
                        }

                        // Caso de ser facultativo
                        if (string.IsNullOrEmpty(rgTerceiro))
                        {
                            // Tried only if the first check found no RG, for Facultativo records.
                            if (item is Facultativo fa && fa != null && fa.DocumentosColaborador != null && fa.DocumentosColaborador.RG != null)
                            {
                                rgTerceiro = fa.DocumentosColaborador.RG.Numero;
                            }
                        }

                        // An empty stored RG counts as a mismatch even when the user also sent an
                        // empty RG.
                        string rgTerceiroFormatado = Helpers.PortalEmpregadoHelper.TratarCaracteresRG(rgTerceiro);
                        if (string.IsNullOrEmpty(rgTerceiroFormatado) || !rgTerceiroFormatado.Equals(rgUsuario, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // On mismatch the entry becomes null, yet it is still added, so the
                            // caller receives a one-element list holding null rather than an empty
                            // list.
                            usuario = null;
                        }

                        // At most one third party is returned: the first active, non-deleted
                        // record among the search results.
                        retorno.Add(usuario);
                    }
                }
            }

            // Retorna o resultado
            return retorno;
        }

        /// <summary>
        /// Método pega os dados complementares do usuário
        /// </summary>
        /// <param name="dadosUsuario">Objeto com os dados do usuário</param>
        internal static EsqueciSenhaModel GetDadosEnvioSenha(DadosUsuario dadosUsuario)
        {
            // Cria o objeto que será retornado
            EsqueciSenhaModel retorno = new EsqueciSenhaModel();

            // Verifica o tipo
            if (!dadosUsuario.ContribuinteIndividual)
            {
                // Busca o funcionario
                Funcionario funcionario = GetFuncionarioBiz(dadosUsuario.Empresa).Le(dadosUsuario.Id);

                // Adiciona o e-mail
                retorno.Email = funcionario.Email;

            }
            else
            {
                // Busca o terceiro
                Terceiro terceiro = GetTerceiroBiz(dadosUsuario.Empresa).Le((ushort)dadosUsuario.Id) as Terceiro;

                // Adiciona o e-mail
                retorno.Email = terceiro.Email;
            }

            // Adiciona as informações
            retorno.TipoInscricao = dadosUsuario.TipoInscricao;
            // Registration number and RG are copied from the matched user data, while the e-mail
            // comes from the freshly read stored record.
            retorno.Inscricao = dadosUsuario.Inscricao;
            retorno.RG = dadosUsuario.RG;

            // Retorna o resultado
            return retorno;
        }

        /// <summary>
        /// Método gera e envia uma nova senha para o usuário
        /// </summary>
        /// <param name="dadosUsuario">Objeto com os dados do usuário</param>
        /// <param name="senhaRestrita">Bool indicando se é uma senha restrita</param>
        internal static bool GerarEnviarNovaSenha(DadosUsuario dadosUsuario, bool senhaRestrita)
        {
            // The outer try turns any failure, including company-resolution exceptions, into a
            // false result. The password is Base64 of a new GUID's 16 bytes (24 characters ending
            // in "=="), with '/', '+' and '=' removed, cut to its first 12 characters and
            // upper-cased.
            try
            {
                // Gera a senha randomica
                string novaSenha = Regex.Replace(Convert.ToBase64String(Guid.NewGuid().ToByteArray()), "[/+=]", "").Substring(0, 12).ToUpper();
                // Only the fact of generation is logged; the password itself is not written to the
                // log.
                LogHelper.Info("GerarEnviarNovaSenha: Nova senha gerada.");

                // Prepara o e-mail
                EnvioSenhaEmailModel envioEMail = MontarMensagemEMail(dadosUsuario, novaSenha, senhaRestrita);
                // A null message means the stored record has no e-mail; in that case
                // MontarMensagemEMail returns before saving, so the stored password is unchanged.
                if (envioEMail == null)
                {
                    LogHelper.Error($"GerarEnviarNovaSenha: MontarMensagemEMail retornou NULL - Usuário {dadosUsuario.Codigo} provavelmente sem email cadastrado");
                    return false;
                }

                // Verifica se o portal do empregado está licenciado, caso não, utiliza o portal do cliente
                Modulo modulo = GetAbreEmpresaResultInstance(dadosUsuario.Empresa).PossuiModulo(Modulo.PortalEmpregado)
                    ? Modulo.PortalEmpregado : Modulo.PortalCliente;

                // Envia o e-mail
                try
                {
                    // By this point MontarMensagemEMail has already saved the new password, so a
                    // send failure below returns false without restoring the old one.
                    EMailBiz eMailBiz = GetEMailBiz(dadosUsuario.Empresa);
                    LogHelper.Info("GerarEnviarNovaSenha: EmailBiz instanciado");
                    eMailBiz.EnviaEmailDestinatario(
                                    modulo,
                                    envioEMail.EMailDestino,
                                    envioEMail.Assunto,
                                    envioEMail.Corpo);
                    LogHelper.Info("GerarEnviarNovaSenha: Email ENVIADO COM SUCESSO.");
                }
                catch (InvalidOperationException ioEx)
                {
                    // InvalidOperationException from the sender is logged as a configuration
                    // problem, separately from the general case below.
                    LogHelper.Error($"GerarEnviarNovaSenha: ERRO DE CONFIGURAÇÃO - Message={ioEx.Message}");
                    LogHelper.Error("GerarEnviarNovaSenha: StackTrace Config", ioEx);
                    return false;
                }
                catch (Exception ex)
                {
                    LogHelper.Error($"GerarEnviarNovaSenha: ERRO INESPERADO - Type={ex.GetType().Name}, Message={ex.Message}");
                    LogHelper.Error("GerarEnviarNovaSenha: StackTrace Geral", ex);
                    return false;
                }

                // True is returned only after the send call completes without throwing.
                LogHelper.Info($"GerarEnviarNovaSenha: SUCESSO TOTAL - Usuário {dadosUsuario.Codigo}");
                return true;
            }
            catch (Exception exGeral)
            {
                // Logs the id and company, since a failure here may happen before any user data
                // was used.
                LogHelper.Error($"GerarEnviarNovaSenha: EXCEÇÃO EXTERNA - Usuário {dadosUsuario.Id}, Empresa={dadosUsuario.Empresa}", exGeral);
                return false;
            }
        }


        /// <summary>
        /// Método monta o e-mail para envio
        /// </summary>
        /// <param name="dadosUsuario">Objeto com os dados do usuario</param>
        /// <param name="novaSenha">Nova senha gerada</param>
        /// <param name="senhaRestrita">Bool indicando se a senha é restrita</param>
        private static EnvioSenhaEmailModel MontarMensagemEMail(DadosUsuario dadosUsuario, string novaSenha, bool senhaRestrita)
        {
            // Cria o objeto de retorno
            EnvioSenhaEmailModel retorno = new EnvioSenhaEmailModel();

            // Adiciona o que já temos
            retorno.NovaSenha = novaSenha;
            // The subject read later from this model fills the {1} placeholder of the body
            // template.
            retorno.SenhaRestrita = senhaRestrita;

            // Verifica o tipo
            if (!dadosUsuario.ContribuinteIndividual)
            {
                // Busca o funcionario
                Funcionario funcionario = GetFuncionarioBiz(dadosUsuario.Empresa).Le(dadosUsuario.Id, true);

                // Adiciona os dados
                retorno.NomeDestinatario = funcionario.Nome;

                // Sem e-mail cadastrado não há envio
                if (string.IsNullOrEmpty(funcionario.Email))
                {
                    // Returning before Grava leaves the employee's stored passwords untouched when
                    // there is no e-mail.
                    return null;
                }
                else
                {
                    retorno.EMailDestino = funcionario.Email;
                    // The new password is set on the history entry returned for HistoricoInicial,
                    // and the whole employee is saved below.
                    HistoricoFuncionario atual = funcionario.GetHistorico(funcionario.HistoricoInicial);
                    // The flag chooses which password is replaced: the restricted-area password or
                    // the normal portal password.
                    if (senhaRestrita)
                    {
                        atual.SetNewRestrictPassword(novaSenha);
                    }
                    else
                    {
                        atual.SetNewPassword(novaSenha);
                    }
                }

                // Grava a alteração
                GetFuncionarioBiz(dadosUsuario.Empresa).Grava(ref funcionario);
            }
            else
            {
                // Busca o terceiro
                TerceiroBase biz = GetTerceiroBiz(dadosUsuario.Empresa).Le((ushort)dadosUsuario.Id);
                // Changes are made through this Terceiro reference, and the base reference biz,
                // which points to the same object, is what Grava receives.
                Terceiro terceiro = biz as Terceiro;

                // Adiciona os dados
                retorno.NomeDestinatario = terceiro.Nome;
                // As with employees, no e-mail means no password change and a null result.
                if (string.IsNullOrEmpty(terceiro.Email))
                {
                    return null;
                }
                else
                {
                    retorno.EMailDestino = terceiro.Email;
                    if (senhaRestrita)
                    {
                        // Restricted or normal password is chosen by the same flag as in the
                        // employee branch.
                        terceiro.SetNewRestrictPassword(novaSenha);
                    }
                    else
                    {
                        terceiro.SetNewPassword(novaSenha);
                    }

                }

                // Grava a alteração
                GetTerceiroBiz(dadosUsuario.Empresa).Grava(ref biz);
            }


            // Adiciona o Corpo da mensagem
            retorno.Corpo = string.Format(EsqueciSenhaService.CorpoEMailSenha,
                retorno.NomeDestinatario,
                retorno.Assunto,
                retorno.NovaSenha
                );

            // Retorna o resultado
            return retorno;
        }
    }
}
