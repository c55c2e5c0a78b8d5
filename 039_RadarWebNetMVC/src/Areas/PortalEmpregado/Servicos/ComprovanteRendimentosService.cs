/*
 * Assembles the income statement (comprovante de rendimentos) of the logged-in user for one
 * calendar year, either as a view model or as a layout-based PDF or e-mail. Every public entry
 * point reads the current UsuarioAcesso, builds a FiltroDIRF with CriaFiltroParaOAnoEspecificado
 * and opens the user's company. The ContribuinteIndividual flag runs through all of it: it decides
 * whether the user goes into the filter as an employee id or as a third-party id, and how the
 * values are loaded. The PDF, e-mail and availability paths first require the "Comprovante
 * Rendimentos Estendido" layout model, and they release the layout generator with Finaliza in a
 * finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using WK;
using WK.Core.Helper;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Helper;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Helpers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Beneficios;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Folha.Relatorio.Leiaute;
using WK.Radar.Interop;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    /// <summary>
    /// Keeps no state between calls apart from the temp-file prefix; business objects are resolved
    /// on demand and the user comes from ControleUsuarioHelper on each call.
    /// </summary>
    public class ComprovanteRendimentosService
    {
        /// <summary>
        /// Resolved on every call through DependencyHelper rather than cached in a field; the
        /// getters below do the same.
        /// </summary>
        private ResponsavelBiz GetResponsavelBiz()
        {
            return DependencyHelper.GetInstance<ResponsavelBiz>();
        }

        private FilialFolhaBiz GetFilialBiz()
        {
            return DependencyHelper.GetInstance<FilialFolhaBiz>();
        }

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        private TerceiroBiz GetTerceiroBiz()
        {
            return DependencyHelper.GetInstance<TerceiroBiz>();
        }

        private EmpresaHierarquiaHelper GetEmpresaHierarquiaHelper()
        {
            // Builds the company hierarchy for the company of the current user, which
            // BuscaCPFCnpjPagadora uses to find the centralizing entity.
            return new EmpresaHierarquiaHelper(DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa));
        }

        /// <summary>
        /// Used both to build the PDF file name and as the pattern for deleting earlier temp files,
        /// so the two uses must stay equal.
        /// </summary>
        private readonly string PrefixoArquivoComprovante = "RWFPRCR";

        public ComprovanteRendimentosService()
        {
        }

        /// <summary>
        /// Only ano.Year is used. The context must be loaded by BuscaComprovante before
        /// ObterInformacoesComplementares runs, because that method reads the plan values,
        /// employees and transfers the load put into the context.
        /// </summary>
        public ComprovanteRendimentosModel BuscarComprovante(DateTime ano)
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            FiltroDIRF filtro = CriaFiltroParaOAnoEspecificado((uint)ano.Year, usuarioAcesso);

            // Throws InvalidOperationException when no responsible person is flagged for this
            // document type, and also when more than one is flagged as principal.
            Responsavel responsavel = BuscaResponsavel();

            ContextoComprovanteRendimentos contexto = new ContextoComprovanteRendimentos(DependencyHelper.GetAbreEmpresaResultInstance(usuarioAcesso.Empresa), filtro.AnoCalendario);

            ComprovanteRendimentos comprovante = BuscaComprovante(filtro, usuarioAcesso, contexto);

            // Null when the loaded context produced no statement for the filtered user, so the
            // caller gets no model rather than an empty one.
            if (comprovante == null)
                return null;

            Filial filialInfo = BuscaInformacoesFilial(usuarioAcesso.IdFilial);

            IEnumerable<InformacaoComplementar> informacoesComplementares = ObterInformacoesComplementares(contexto, comprovante, filtro.AnoCalendario);

            // May be null when the branch's centralization type matches none of the handled cases.
            string cpfCnpjPagadora = BuscaCPFCnpjPagadora(comprovante, filialInfo);

            // The nature text depends only on ContribuinteIndividual. Several fields are fixed at
            // 0m or "0", and the month count is turned into a string.
            return new ComprovanteRendimentosModel()
            {
                NomeEmpresa = filialInfo.RazaoSocial,
                CnpjCpfPagadora = cpfCnpjPagadora,
                AnoBase = filtro.AnoCalendario,
                CpfBeneficiario = InscricaoHelper.FormataCPF(comprovante.Beneficiario.CPF),
                NomeBeneficiario = comprovante.Beneficiario.Nome,
                NaturezaRendimento = !usuarioAcesso.ContribuinteIndividual ? "0561 - Trabalho assalariado..." : "0588 - Trabalho sem vínculo empregatício...",
                TotalRendimentos = comprovante.TotalRendimentos,
                ContribuicaoPrevidencialOficial = comprovante.ValorINSSMensais,
                ContribuicaoPrevidenciaPrivadaFAPI = comprovante.ValorPrevPrivada,
                PensaoAlimenticia = comprovante.ValorPensaoAlimenticia,
                ImpostoRendaRetido = comprovante.ValorIRRF,
                ParcelaIsentaProventosAposentadoria = 0m,
                DiariasEAjudaDeCusto = comprovante.ValorDiariasAjuda,
                PensaoProventosAposentadoriaReformaAcidente = 0m,
                LucroDividendoApurado1996 = comprovante.ValorLucrosDividendos,
                ValoresPagosTitularSocioOuPequenoPorte = 0m,
                IndenizacoesRescisaoContratoTrabalho = comprovante.ValorAvisoPrevio,
                OutrosRendimentosIsentos = comprovante.ValorIsentosOutros,
                DecimoTerceiroSalario = comprovante.Valor13,
                ImpostoSobreRendaRetido13Salario = comprovante.ValorIRRF13,
                OutrosRendimentosSujeitosATributacao = comprovante.ValorOutrosRendimentos,
                NumeroProcessoLei7713 = "0",
                NaturezaRendimentoLei7713 = "0",
                QuantidadeMeses = comprovante.QtdMesesRRA.ToString(),
                TotalRendimentosTributaveisAcumulados = comprovante.TotalRendimentosRRA,
                ExclusaoDespesasAcaoJudicial = 0m,
                DeducaoContribuicaoPrevidenciaria = comprovante.ValorINSSMensaisRRA,
                DeducaoPensaoAlimenticia = comprovante.ValorPensaoAlimenticiaRRA,
                ImpostoRendaRetidoAcumulado = comprovante.ValorIRRFRRA,
                RendimentosIsentosPensaoAcumulado = 0m,
                InformacoesComplementares = informacoesComplementares,
                NomeResponsavel = responsavel.Nome,
                DataResponsavel = DateTimeHelper.Today,
            };
        }

        /// <summary>
        /// Returns false without touching the layout when an employee asks for a year below the
        /// branch's DataVisualizacaoComprovantes; individual contributors skip that limit. Throws
        /// when the layout model is missing, otherwise returns whether documents exist for the
        /// filter.
        /// </summary>
        internal bool VerificarComprovante(ushort anoComprovante)
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            FiltroDIRF filtro = CriaFiltroParaOAnoEspecificado(anoComprovante, usuarioAcesso);

            AbreEmpresaResult abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuarioAcesso.Empresa);
            // Permissions are read for the user's own branch in the opened company.
            PermissoesFilialFolha permissoesFilial = DependencyHelper.GetInstance<FilialFolhaBiz>(abreEmpresaResult).LePermissoes(abreEmpresaResult, usuarioAcesso.IdFilial);

            // A year equal to the threshold passes the check; only years below it are refused.
            if(!usuarioAcesso.ContribuinteIndividual && anoComprovante < permissoesFilial.DataVisualizacaoComprovantes)
            {
                return false;
            }

            IGeradorLeiaute geradorLeiaute = null;
            // The finally block releases the generator even when the missing-layout exception is
            // thrown, and the exception still reaches the caller.
            try
            {
                geradorLeiaute = new GeradorLeiautes(abreEmpresaResult, Modulo.FolhaPagamento, "RCR", "Leiaute de Impressão Comprovantes de Rendimentos", true);

                if (!PortalEmpregadoHelper.ExisteLeiaute("Comprovante Rendimentos Estendido", geradorLeiaute, Modulo.FolhaPagamento, "RCR"))
                    throw new WKConsistenciaException("Modelo \"Comprovante Rendimentos Estendido\" não encontrado.");
            }
            catch
            {
                throw;
            }
            finally
            {
                geradorLeiaute?.Finaliza();
            }

            return DocumentoComprovanteRendimento.HaDocumentosComprovantesAImprimir(abreEmpresaResult, filtro);
        }

        /// <summary>
        /// Returns the path of the generated PDF, or an empty string when generation reports
        /// failure or any exception is raised inside the try. The layout check sits before the try,
        /// so a missing model throws to the caller.
        /// </summary>
        internal string GerarComprovantePDF(uint anoComprovante)
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            FiltroDIRF filtro = CriaFiltroParaOAnoEspecificado(anoComprovante, usuarioAcesso);

            AbreEmpresaResult abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuarioAcesso.Empresa);

            IGeradorLeiaute geradorLeiaute = new GeradorLeiautes(abreEmpresaResult, Modulo.FolhaPagamento, "RCR", "Leiaute de Impressão Comprovantes de Rendimentos", true);
            if (!PortalEmpregadoHelper.ExisteLeiaute("Comprovante Rendimentos Estendido", geradorLeiaute, Modulo.FolhaPagamento, "RCR"))
                throw new WKConsistenciaException("Modelo \"Comprovante Rendimentos Estendido\" não encontrado.");

            try
            {
                // The "T" prefix keeps an individual contributor apart from an employee with the
                // same Codigo, for example "T15" against "15".
                string codigoUsuario = string.Format("{0}{1}", usuarioAcesso.ContribuinteIndividual ? "T" : string.Empty, usuarioAcesso.Codigo);
                // The name joins the prefix, the string form of abreEmpresaResult and the user
                // code, so each company and user pair gets its own file name.
                string nomeArquivoTemporario = string.Format("{0}{1}{2}", PrefixoArquivoComprovante, abreEmpresaResult, codigoUsuario);

                // Earlier files carrying the prefix are removed before the new file is made.
                ArquivoTemporarioHelper.ExcluiArquivosTemporarios(PrefixoArquivoComprovante);

                // The generated path is what gets returned on success.
                string arquivo = ArquivoTemporarioHelper.GeraArquivoTemporario(nomeArquivoTemporario, ".pdf", true);
                
                // Company and silent mode are set on the generator before
                // DocumentoComprovanteRendimento uses it.
                geradorLeiaute.TrocaEmpresa(abreEmpresaResult);
                geradorLeiaute.SetModoSilencioso(true);

                // The path is returned only on reported success; otherwise control falls through
                // to the empty string.
                if (DocumentoComprovanteRendimento.GerarComprovantePDF(abreEmpresaResult, geradorLeiaute, filtro, arquivo))
                    return arquivo;
            }
            catch{}
            finally
            {
                geradorLeiaute?.Finaliza();
            }

            return string.Empty;
        }

        /// <summary>
        /// Recipients come as one string split on ';', so "a@x;b@y" gives two addresses. A null
        /// para throws inside the try and ends as false, as does any other exception.
        /// </summary>
        public bool EncaminhaEmail(uint ano, string para, string assunto, string mensagem)
        {
            UsuarioAcesso usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            FiltroDIRF filtro = CriaFiltroParaOAnoEspecificado(ano, usuarioAcesso);

            AbreEmpresaResult abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuarioAcesso.Empresa);

            IGeradorLeiaute geradorLeiaute = new GeradorLeiautes(abreEmpresaResult, Modulo.FolhaPagamento, "RCR", "Leiaute de Impressão Comprovantes de Rendimentos", true);
            if (!PortalEmpregadoHelper.ExisteLeiaute("Comprovante Rendimentos Estendido", geradorLeiaute, Modulo.FolhaPagamento, "RCR"))
                throw new WKConsistenciaException("Modelo \"Comprovante Rendimentos Estendido\" não encontrado.");

            try
            {
                geradorLeiaute.TrocaEmpresa(abreEmpresaResult);
                geradorLeiaute.SetModoSilencioso(true);


                // Returns what EncaminharEmail reports; the method's own false is reached only
                // through an exception.
                return DocumentoComprovanteRendimento.EncaminharEmail(abreEmpresaResult, geradorLeiaute, filtro, assunto, mensagem, para.Split(';'));
            }
            catch { }
            finally
            {
                geradorLeiaute?.Finaliza();
            }

            return false;
        }

        /// <summary>
        /// Builds the shared DIRF filter for one year and one user. A principal responsible flagged
        /// for COMPROVANTE_RENDIMENTO wins. If there is none, the first one that merely carries the
        /// flag is used. If there is still none, a WKConsistenciaException is raised.
        /// SingleOrDefault throws when two principals carry the flag.
        /// </summary>
        private FiltroDIRF CriaFiltroParaOAnoEspecificado(uint ano, UsuarioAcesso usuarioAcesso)
        {
            FiltroDIRF filtro = new FiltroDIRF();

            var responsaveis = GetResponsavelBiz().Busca();

            var responsavel = responsaveis.SingleOrDefault(x => x.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.COMPROVANTE_RENDIMENTO) == true) ??
                          responsaveis.FirstOrDefault(x => x.ResponsavelInformacao.HasFlag(TipoDocumento.COMPROVANTE_RENDIMENTO) == true);
            
            if(responsavel == null)
                throw new WKConsistenciaException("Responsável pela Informação na geração do Comprovante de Rendimentos não definido.");

            // These flags narrow the run to a single non-multi-company, unsorted web query.
            filtro.ApenasFuncionariosDIRF = false;
            filtro.GerarValoresContribuintes = false;
            filtro.IdResponsavel = (uint)responsavel.Id;
            filtro.MultiEmpresa = false;
            filtro.OrdenarPorCPF = false;
            filtro.TipoOrdenacaoFuncionario = TipoOrdenacaoFuncionario.Nenhum;
            filtro.EhRadarWeb = true;
            // The year is narrowed to ushort here, and contexto and the layout all read it from
            // this field.
            filtro.AnoCalendario = (ushort)ano;            

            // Employees are selected through IdsSelecionados with an empty third-party list;
            // individual contributors get an empty id array and their Id, cast to ushort, as the
            // only entry in Terceiros.
            if (!usuarioAcesso.ContribuinteIndividual)
            {
                filtro.IdsSelecionados = new uint[] { usuarioAcesso.Id };
                filtro.Terceiros = new List<ushort>();
            }
            else
            {
                filtro.IdsSelecionados = new uint[] {};
                filtro.Terceiros = new List<ushort>();
                filtro.Terceiros.Add((ushort)usuarioAcesso.Id);
            }

            return filtro;
        }

        /// <summary>
        /// Uses the same selection as the filter but reads BuscaWeb for the opened company, and
        /// First throws InvalidOperationException instead of the explicit message when nothing
        /// matches.
        /// </summary>
        private Responsavel BuscaResponsavel()
        {
            AbreEmpresaResult abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa);

            var responsaveis = GetResponsavelBiz().BuscaWeb(abreEmpresaResult);

            var responsavel = responsaveis.SingleOrDefault(x => x.PrincipalResponsavelInformacao.HasFlag(TipoDocumento.COMPROVANTE_RENDIMENTO) == true) ??
                              responsaveis.First(x => x.ResponsavelInformacao.HasFlag(TipoDocumento.COMPROVANTE_RENDIMENTO) == true);

            return responsavel;
        }

        /// <summary>
        /// Loads the statement values into contexto, the employee as a one-element list read by Id,
        /// the contributor by branch plus the Terceiros already in the filter, then returns the
        /// first statement or null when none was produced.
        /// </summary>
        private ComprovanteRendimentos BuscaComprovante(FiltroDIRF filtro, UsuarioAcesso usuarioAcesso, ContextoComprovanteRendimentos contexto)
        {
            if (!usuarioAcesso.ContribuinteIndividual)
            {
                var funcionario = GetFuncionarioBiz().Le(usuarioAcesso.Id);

                contexto.CarregaComprovanteFuncionario(new List<Funcionario>() { funcionario }, filtro);
            }
            else
            {
                contexto.CarregaComprovanteContribuinte(usuarioAcesso.IdFilial, filtro);
            }

            return contexto.ValoresComprovante.FirstOrDefault();
        }

        private Filial BuscaInformacoesFilial(ushort idFilial)
        {
            return GetFilialBiz().Le(idFilial);
        }

        /// <summary>
        /// Builds the additional-information lines. For each health plan key it adds the plan and
        /// its total, then the holder's share, then each dependent's share sorted by CPF digits and
        /// then birth date. Alimony entries from the statement are appended at the end.
        /// </summary>
        private IEnumerable<InformacaoComplementar> ObterInformacoesComplementares(ContextoComprovanteRendimentos contexto, ComprovanteRendimentos comprovante, ushort anoCalendario)
        {
            List<InformacaoComplementar> informacoesComplementares = new List<InformacaoComplementar>();

            var transferenciaSemOnusBiz = contexto.TransferenciaSemOnusBiz;

            // Maps a beneficiary to every employee record it had through no-cost transfers up to
            // the end of the year, so values spread over those records can be joined.
            var deParaFuncionariosTransferidos = transferenciaSemOnusBiz.GetDeParaFuncionariosTransferidos(contexto.FinalAnoCalendario);

            Dictionary<ulong, Dictionary<BeneficioCalculadoFuncionario, Hashtable>> valoresBeneficiariosPSE = null;

            foreach (var chaveBPSE in contexto.GetChavesBPSE())
            {
                // Keys that do not resolve to a PlanoSaude produce no lines at all.
                var planoSaude = contexto.GetTerceiro<PlanoSaude>(contexto.GetPlanoSaude(chaveBPSE));

                if (planoSaude != null)
                {
                    // The same key indexes both the plan values and the calculated benefits below.
                    var key = contexto.BeneficiarioKey(comprovante.Beneficiario);

                    decimal valorTotalInfo = 0;
                    decimal valorTotalFunc = 0;
                    Dictionary<Dependente, decimal> valoresDependentesFuncionarioPrincipal = new Dictionary<Dependente, decimal>();

                    Dictionary<ulong, Hashtable> hashtableBenefFunc;
                    // Dependent values are gathered only when this plan has values for the holder.
                    if (contexto.ValoresPSE.TryGetValue(chaveBPSE, out hashtableBenefFunc) && hashtableBenefFunc.ContainsKey(key))
                    {
                        Dictionary<uint, ValoresTerceiroPlanoSaude> valoresDependentesPorFuncionario = new Dictionary<uint, ValoresTerceiroPlanoSaude>();

                        var funcionariosDependentes = deParaFuncionariosTransferidos.GetIdsFuncionarios(comprovante.Beneficiario.Id);

                        // Each linked employee record contributes its plan entry for the year,
                        // matched on the plan's registration number reduced to letters and digits,
                        // and only when it has dependents.
                        foreach (var idsFuncionario in funcionariosDependentes)
                        {
                            var lctoPlanoSaude = contexto.LctoPlanoSaudeBiz.Le(anoCalendario, idsFuncionario);

                            if (lctoPlanoSaude != null)
                            {
                                var valoresTerceiro = lctoPlanoSaude.GetValoresTerceiro(planoSaude.NumeroInscricao.OnlySimpleLettersAndNumbers());

                                if (valoresTerceiro != null && valoresTerceiro.TotalDependentes > 0)
                                {
                                    valoresDependentesPorFuncionario.Add(idsFuncionario, valoresTerceiro);
                                }
                            }
                        }

                        foreach (var valor in valoresDependentesPorFuncionario)
                        {
                            if (contexto.Funcionarios.TryGetValue(valor.Key, out Funcionario funcionarioDep))
                            {
                                if (funcionarioDep.GetInformacaoAdicional(Modulo.FolhaPagamento) is FuncionarioFolhaInformacaoAdicional funcInfoAdic)
                                {
                                    // Only the December figures of each dependent are added up.
                                    foreach (ValorDependentePlanoSaude valorDep in valor.Value.ValoresDependentes[Mes.Dezembro].Valores)
                                    {
                                        var dependente = funcInfoAdic.GetDependente(valorDep.Id);
                                        if (dependente != null)
                                        {
                                            KeyValuePair<Dependente, decimal> dependenteFound;

                                            // With a single record, dependents are matched by Id.
                                            // Across several transferred records their Ids differ,
                                            // so the match uses CPF digits plus Nome; a dependent
                                            // present in two records then sums into one entry.
                                            if (valoresDependentesPorFuncionario.Count == 1)
                                                dependenteFound = valoresDependentesFuncionarioPrincipal.FirstOrDefault((x) => x.Key.Id == dependente.Id);
                                            else
                                                dependenteFound = valoresDependentesFuncionarioPrincipal.FirstOrDefault((x) => x.Key.CPF.OnlyNumbers() == dependente.CPF.OnlyNumbers() && x.Key.Nome == dependente.Nome);

                                            if (dependenteFound.Key != null)
                                                valoresDependentesFuncionarioPrincipal[dependenteFound.Key] += valorDep.Valor;
                                            else
                                                valoresDependentesFuncionarioPrincipal[dependente] = valorDep.Valor;

                                            // Adds up what is paid for dependents; it is later
                                            // subtracted from the plan total to give the holder's
                                            // own share.
                                            valorTotalFunc += valorDep.Valor;
                                        }
                                    }
                                }
                            }
                        }

                        if (contexto.TemRegistroRendimentos(hashtableBenefFunc[key]))
                        {
                            // The plan total is the Valor slot of the holder's hashtable, taken
                            // only when TemRegistroRendimentos accepts it.
                            valorTotalInfo += (decimal)(hashtableBenefFunc[key][(ushort)BeneficioInfoRendimentos.Valor]);
                        }
                    }

                    Dictionary<BeneficioCalculadoFuncionario, Hashtable> beneficiariosDependentes = null;
                    // When calculated benefits exist for the holder key, their dependent amounts
                    // are added to the same per-dependent dictionary and their hashtables to the
                    // plan total.
                    if (valoresBeneficiariosPSE?.ContainsKey(key) == true && valoresBeneficiariosPSE?.TryGetValue(key, out beneficiariosDependentes) == true)
                    {
                        foreach (var beneficioDep in beneficiariosDependentes)
                        {
                            BeneficioCalculadoFuncionario benefFunc = beneficioDep.Key;

                            foreach (var beneficioDependente in benefFunc.GetDependentes())
                            {
                                // First tries a dependent already collected with the same Id;
                                // failing that it looks the dependent up through the employee
                                // named by the benefit, skipping it if the employee, folha info or
                                // dependent is missing.
                                var dependente = valoresDependentesFuncionarioPrincipal.FirstOrDefault((x) => x.Key.Id == beneficioDependente.IdVinculo);

                                if (dependente.Key != null)
                                {
                                    valoresDependentesFuncionarioPrincipal[dependente.Key] += beneficioDependente.ValorCalculado;
                                }
                                else
                                {
                                    if (!contexto.Funcionarios.TryGetValue(benefFunc.IdVinculo, out Funcionario funcionarioDep))
                                        continue;
                                    else
                                    {
                                        if (!(funcionarioDep.GetInformacaoAdicional(Modulo.FolhaPagamento) is FuncionarioFolhaInformacaoAdicional funcInfoAdic))
                                            continue;

                                        var depFunc = funcInfoAdic.GetDependente(beneficioDependente.IdVinculo);

                                        if (depFunc == null)
                                            continue;

                                        valoresDependentesFuncionarioPrincipal[depFunc] = beneficioDependente.ValorCalculado;
                                    }
                                }

                                // Skipped dependents never reach this line, so they do not enter
                                // the dependents' total.
                                valorTotalFunc += beneficioDependente.ValorCalculado;
                            }
                        }

                        // The benefit hashtables are summed slot by slot so their Valor can be
                        // checked and added like a single record.
                        var hashBenefDep = AgregaHashtables(beneficiariosDependentes.Values);
                        if (contexto.TemRegistroRendimentos(hashBenefDep))
                        {
                            valorTotalInfo += (decimal)(hashBenefDep[(ushort)BeneficioInfoRendimentos.Valor]);
                        }
                    }

                    informacoesComplementares.Add(new InformacaoComplementar()
                    {
                        Descricao = $"a) {planoSaude.Nome} (CNPJ: {planoSaude.NumeroInscricao})",
                        Valor = valorTotalInfo
                    });
                    // The holder's line is the plan total minus the dependents, for example 1000
                    // minus 300 gives 700.
                    informacoesComplementares.Add(new InformacaoComplementar()
                    {
                        Descricao = $"{comprovante.Beneficiario.Nome}",
                        Valor = valorTotalInfo - valorTotalFunc
                    });

                    // Dependent lines appear only when some amount was assigned to dependents.
                    if (valorTotalFunc > 0)
                    {
                        foreach (var valorDep in valoresDependentesFuncionarioPrincipal.OrderBy((x) => x.Key.CPF.OnlyNumbers()).ThenBy((x) => x.Key.DataNascimento))
                        {
                            informacoesComplementares.Add(new InformacaoComplementar()
                            {
                                Descricao = valorDep.Key.GetDescricaoDependente(contexto.FinalAnoCalendario),
                                Valor = valorDep.Value
                            });
                        }
                    }
                }
            }

            // Each alimony pair becomes a line with the key as text and the value as amount.
            foreach (var dependente in comprovante.PensaoAlimenticia)
            {
                informacoesComplementares.Add(new InformacaoComplementar()
                {
                    Descricao = dependente.Key,
                    Valor = dependente.Value
                });
            }

            return informacoesComplementares;
        }

        /// <summary>
        /// Sums slots 0 to 13 of the given tables into a new table whose 14 slots all start at 0m.
        /// Keys are boxed ushort values, so an int key of the same number would not match. For
        /// example {0:10m, 3:5m} and {0:2m} give slot 0 = 12 and slot 3 = 5, with the rest 0; an
        /// empty input gives all zeros.
        /// </summary>
        private static Hashtable AgregaHashtables(IEnumerable<Hashtable> listaHashtables)
        {
            Hashtable agregada = new Hashtable();

            for (ushort i = 0; i < 14; i++)
            {
                agregada[i] = 0m;
            }

            foreach (var h in listaHashtables)
            {
                ushort oi = 0;
                // The pre-increment test in the do-while visits 0 through 13 exactly once. A slot
                // holding a value that is not a boxed decimal throws InvalidCastException.
                do
                {
                    if (h.ContainsKey(oi))
                    {
                        agregada[oi] = (decimal)agregada[oi] + (decimal)h[oi];
                    }

                } while (++oi < 14);
            }

            return agregada;
        }

        /// <summary>
        /// Matriz and Origem take the CPF/CNPJ of the DIRF centralizing entity of the statement's
        /// branch, Filial takes the branch's own number. Any other type, or a sub-company without a
        /// centralizer, returns null.
        /// </summary>
        private string BuscaCPFCnpjPagadora(ComprovanteRendimentos comprovante, Filial filial)
        {
            string cpfCNpj = null;

            FilialFolha filialFolha = filial.GetFilial<FilialFolha>();

            if (filialFolha.TipoCentralizacaoDIRF == TipoCentralizacao.Matriz || filialFolha.TipoCentralizacaoDIRF == TipoCentralizacao.Origem)
            {
                // The lookup uses the statement's IdFilial, which can differ from the filial
                // passed in, whose only role here is to supply the centralization type.
                EmpresaHierarquiaHelper.SubEmpresas subEmpresa = GetEmpresaHierarquiaHelper().GetSubEmpresaPorIdFilial(comprovante.IdFilial);
                if (subEmpresa.DIRFCentralizadora != null)
                {
                    cpfCNpj = subEmpresa.DIRFCentralizadora.CPF_CNPJ;
                }
            }
            else if (filialFolha.TipoCentralizacaoDIRF == TipoCentralizacao.Filial)
            {
                cpfCNpj = filial.CPF_CNPJ;
            }

            return cpfCNpj;
        }
    }
}
