/*
 * Builds the employee portal's payslip features for the logged-in user. It lists the calculations
 * the user may see, assembles a screen model for one calculation, and produces the payslip as a
 * PDF file or an e-mail through a layout generator. Each public entry point first reads the
 * current user and does real work only when the user is not an individual contributor; otherwise
 * it returns an empty array, null, false or an empty string, or throws in the validation method.
 * The PDF, e-mail and validation paths share one sequence: build a one-employee filter, pick the
 * layout from the employee's branch, create the generator, check that the layout exists, then use
 * it inside try/finally so Finaliza runs afterwards.
 */
namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
    using RadarWebNetMVC.Areas.PortalEmpregado.Models;
    using RadarWebNetMVC.Helpers;
    using WK;
    using WK.Core.Helper;
    using WK.Radar;
    using WK.Radar.Biz;
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Biz.Helpers;
    using WK.Radar.Folha.Biz.Relatorio;
    using WK.Radar.Folha.Objetos;
    using WK.Radar.Objetos;
    using WK.Radar.Relatorio.Leiaute;

    /// <summary>
    /// Regras de negócio para a funcionalidade de Recibo de Pagamento.
    /// </summary>
    public class ReciboService : PagamentoService
    {
        /// <summary>
        /// Each Get...Biz accessor resolves its business object from DependencyHelper on every call
        /// rather than keeping it in a field. Code that calls an accessor repeatedly, such as the
        /// per-event lookup in ObterEventosWeb, therefore resolves it each time.
        /// </summary>
        private CalculoBiz GetCalculoBiz()
        {
            return DependencyHelper.GetInstance<CalculoBiz>();
        }

        private FolhaFuncionarioBiz GetFolhaFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FolhaFuncionarioBiz>();
        }

        private FilialBiz GetFilialBiz()
        {
            return DependencyHelper.GetInstance<FilialBiz>();
        }

        private MunicipioBiz GetMunicipioBiz()
        {
            return DependencyHelper.GetInstance<MunicipioBiz>();
        }

        private CargoBiz GetCargoBiz()
        {
            return DependencyHelper.GetInstance<CargoBiz>();
        }

        private DepartamentoBiz GetDepartamentoBiz()
        {
            return DependencyHelper.GetInstance<DepartamentoBiz>();
        }

        private EventoBiz GetEventoBiz()
        {
            return DependencyHelper.GetInstance<EventoBiz>();
        }

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        /// <summary>
        /// Built on each call around the company of the current user, so the helper matches whoever
        /// is logged in when it is requested.
        /// </summary>
        private FuncionarioFolhaHelper GetFuncionarioFolhaHelper()
        {
            return new FuncionarioFolhaHelper(DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa));
        }

        /// <summary>
        /// Shared by the PDF file name and the temporary-file cleanup in GerarReciboPDF, so both
        /// use the same prefix.
        /// </summary>
        private readonly string PrefixoArquivoRecibo = "RWFPRPG";

        /// <summary>
        /// Recibo de Pagamento.
        /// </summary>
        public ReciboService()
        {
        }

        /// <summary>
        /// Busca todos os cálculos para mostrar na tela.
        /// </summary>
        /// <returns>coleção de cálculos</returns>
        public Calculo[] BuscaCalculos()
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            // Individual contributors get an empty array without any query; everyone else gets
            // calculations filtered by the branch's payroll permissions.
            if (usuario.ContribuinteIndividual == false)
            {
                var empresaAberta = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

                var permissoesFilialFolha = DependencyHelper.GetInstance<FilialFolhaBiz>(empresaAberta)
                    .LePermissoes(empresaAberta, usuario.IdFilial);

                var calculoFiltro = new CalculoFiltro();

                // Restricts the search to the logged-in employee's own calculations and leaves
                // termination calculations out.
                calculoFiltro.AdicionaFuncionario(usuario.Id);

                calculoFiltro.IncluirRescisao = false;
                // The visible range starts at the competência of the branch's receipt-visibility
                // date and ends at a payment date computed by GetDataPagamentoFinal. That method
                // is given today, the days-before-payment setting and whether Saturday counts as a
                // business day.
                calculoFiltro.CompetenciaCalculoInicial = new Competencia(permissoesFilialFolha.DataVisualizacaoRecibos);
                calculoFiltro.DataPagamentoFinal = GetDataPagamentoFinal(permissoesFilialFolha.Id, permissoesFilialFolha.DiasAnterioresPagamento, permissoesFilialFolha.DesconsiderarSabadoDiaUtil, DateTimeHelper.Today);

                // When the branch requires calculations to be released, only those flagged as
                // released for the web portal are returned; otherwise the flag keeps its default.
                if (permissoesFilialFolha.EfetuarLiberacaoCalculos)
                {
                    calculoFiltro.SomenteLiberadosRadarWeb = true;
                }

                return this.GetCalculoBiz().BuscaWeb(empresaAberta, calculoFiltro);
            }

            return new Calculo[0];
        }

        /// <summary>
        /// Retorna o modelo com os dados necessários para a tela do Recibo.
        /// </summary>
        /// <param name="idCalculo">id do cálculo</param>
        /// <returns>recibo</returns>
        public ReciboModel ObterRecibo(uint idCalculo)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            // Reads the calculation through the web lookup for the user's company and hands it to
            // the overload that builds the model, which returns null for individual contributors.
            var calculo = this.GetCalculoBiz().LeWeb(usuario.Empresa, idCalculo);

            return this.ObterRecibo(calculo);
        }

        /// <summary>
        /// Encaminha arquivo de Recibo de Pagamento Funcionário para o endereço de email especificado.
        /// </summary>
        /// <param name="idCalculo">id do calculo</param>
        /// <param name="para">email para qual será enviado</param>
        /// <param name="assunto">Assunto a ser listado</param>
        /// <param name="mensagem">Mensagen do corpo do email</param>
        /// <returns>Booleano informando se o recibo foi em enviado ou nao</returns>
        public bool EncaminharEmail(uint idCalculo, string para, string assunto, string mensagem)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            if (usuario.ContribuinteIndividual == false)
            {
                var empresaAberta = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

                var calculo = this.GetCalculoBiz().Le(idCalculo);

                // The filter covers the calculation's single competência and the single logged-in
                // employee.
                var filtroReciboPagamento = this.GerarFiltroReciboBase(usuario.Id, calculo, empresaAberta);

                var leiauteSelecionado = GerarLeiauteSelecionadoBase(this.GetFuncionarioBiz().Le(usuario.Id), calculo);

                var geradorLeiaute = this.GerarGeradorRecibobase();

                // The check runs before the try block, so a missing layout reaches the caller as
                // WKConsistenciaException instead of the false result used when sending fails.
                if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, geradorLeiaute, Modulo.RadarFolha, "RPG"))
                {
                    throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                }

                try
                {
                    // The recipient string is split on ';', so "a;b" becomes two recipients. Any
                    // exception from sending is caught, and the method falls through to return
                    // false after the generator is finalized.
                    return DocumentoReciboPagamento.EncaminharEmail(geradorLeiaute, filtroReciboPagamento, leiauteSelecionado.Modelo, assunto, mensagem, para.Split(';'));
                }
                catch
                {
                    // vai para o finally
                }
                finally
                {
                    if (geradorLeiaute != null)
                    {
                        geradorLeiaute.Finaliza();
                    }
                }
            }

            // Reached for individual contributors and whenever sending threw.
            return false;
        }

        /// <summary>
        /// Gera o PDF com o recibo especificado.
        /// </summary>
        /// <param name="idCalculo">id do cálculo do recibo</param>
        /// <returns>Nome do pdf gerado</returns>
        public string GerarReciboPDF(uint idCalculo)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            if (usuario.ContribuinteIndividual == false)
            {
                var empresaAberta = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);
                var funcionario = this.GetFuncionarioBiz().Le(usuario.Id);
                var calculo = this.GetCalculoBiz().LeWeb(usuario.Empresa, idCalculo);

                var filtroReciboPagamento = this.GerarFiltroReciboBase(funcionario.Id, calculo, empresaAberta);

                var leiauteSelecionado = GerarLeiauteSelecionadoBase(funcionario, calculo);

                var geradorLeiaute = this.GerarGeradorRecibobase();

                if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, geradorLeiaute, Modulo.RadarFolha, "RPG"))
                {
                    throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                }

                try
                {
                    // The name joins the fixed prefix, the opened company and the employee code
                    // with no separators, and is passed to GeraArquivoTemporario as its base name
                    // with a .pdf extension.
                    var nomeArquivo = string.Format(
                     "{0}{1}{2}",
                     this.PrefixoArquivoRecibo,
                     empresaAberta,
                     funcionario.Codigo);

                    // The cleanup by prefix runs before the new file is created, so it cannot
                    // reach the file this call is about to return.
                    ArquivoTemporarioHelper.ExcluiArquivosTemporarios(this.PrefixoArquivoRecibo);

                    var arquivoGerado = ArquivoTemporarioHelper.GeraArquivoTemporario(nomeArquivo, ".pdf", true);

                    // Only a true result from GeraPDF returns the generated file name; a false
                    // result or an exception falls through to the empty string below.
                    if (DocumentoReciboPagamento.GeraPDF(geradorLeiaute, filtroReciboPagamento, leiauteSelecionado.Modelo, arquivoGerado))
                    {
                        return arquivoGerado;
                    }
                }
                catch
                {
                    // ignorado, vai para o finally e o fim da função.
                }
                finally
                {
                    if (geradorLeiaute != null)
                    {
                        geradorLeiaute.Finaliza();
                    }
                }
            }

            // An empty string means no PDF was produced: the user is an individual contributor,
            // generation returned false, or generation threw.
            return string.Empty;
        }

        /// <summary>
        /// Validar geração do PDF do recibo.
        /// </summary>
        /// <param name="idCalculo">Id do cálculo do recibo</param>
        public void ValidateGerarReciboPDF(uint idCalculo)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            if (usuario.ContribuinteIndividual == false)
            {
                var funcionario = this.GetFuncionarioBiz().Le(usuario.Id);
                var calculo = this.GetCalculoBiz().LeWeb(usuario.Empresa, idCalculo);

                var leiauteSelecionado = GerarLeiauteSelecionadoBase(funcionario, calculo);

                // Declared before the try so the finally block can finalize the generator even
                // when the layout check throws.
                IGeradorLeiaute generadorLeiaute = null;
                try
                {
                    generadorLeiaute = this.GerarGeradorRecibobase();
                    if (!PortalEmpregadoHelper.ExisteLeiaute(leiauteSelecionado.Modelo, generadorLeiaute, Modulo.RadarFolha, "RPG"))
                    {
                        throw new WKConsistenciaException("Não há nenhum modelo configurado nas propriedades do Radar Folha.");
                    }

                    // Returning normally means validation passed; every failure arrives as an
                    // exception.
                    return;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    if (generadorLeiaute != null)
                    {
                        generadorLeiaute.Finaliza();
                    }
                }
            }

            // Only individual contributors reach this line, since the other branch either returns
            // or throws.
            throw new WKConsistenciaException("Usuário não pode ser contribuente individual para utilizar este recurso.");
        }

        /// <summary>
        /// Initial and final competência are both the calculation's own, and the company map holds
        /// one entry with one employee id. This narrows the filter to one calculation period and
        /// one person, ordered by employee name.
        /// </summary>
        private FiltroReciboPagamento GerarFiltroReciboBase(uint idFuncionario, Calculo calculo, AbreEmpresaResult empresaResult)
        {
            var filtroReciboPagamento = new FiltroReciboPagamento();
            filtroReciboPagamento.CompetenciaCalculoInicial = calculo.CompetenciaCalculo;
            filtroReciboPagamento.CompetenciaCalculoFinal = calculo.CompetenciaCalculo;
            filtroReciboPagamento.Competencia = calculo.Competencia;
            filtroReciboPagamento.EmpresasFuncionariosSelecionados = new Dictionary<AbreEmpresaResult, uint[]>();
            filtroReciboPagamento.EmpresasFuncionariosSelecionados.Add(empresaResult, new[] { idFuncionario });
            filtroReciboPagamento.TipoFolha = calculo.TipoFolha;
            filtroReciboPagamento.OrdenacaoFuncionario = TipoOrdenacaoFuncionario.NomeFuncionario;
            return filtroReciboPagamento;
        }

        /// <summary>
        /// The layout comes from the payroll settings of the branch the employee belonged to on the
        /// first day of the calculation's competência, not necessarily the current branch. The
        /// layout is read through the database modeller.
        /// </summary>
        private static LeiauteSelecionado GerarLeiauteSelecionadoBase(Funcionario funcionario, Calculo calculo)
        {
            return new LeiauteSelecionado(
                FolhaHelper.ObterDadosFilialFolha(funcionario.GetFilial(calculo.Competencia.DataInicial))
                    .LeiauteImpressaoWeb,
                TipoModelador.Database);
        }

        private IGeradorLeiaute GerarGeradorRecibobase()
        {
            var abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa);

            // Opens the layout generator for the payroll module with the same "RPG" code that
            // callers pass to ExisteLeiaute. Callers own the instance and call Finaliza on it.
            IGeradorLeiaute geradorLeiaute = new global::WK.Radar.Interop.GeradorLeiautes(abreEmpresaResult, Modulo.RadarFolha, "RPG", "Recibo de Pagamento", true);

            // TrocaEmpresa and silent mode are applied here, so each caller receives a generator
            // already bound to the current user's company.
            geradorLeiaute.TrocaEmpresa(abreEmpresaResult);

            geradorLeiaute.SetModoSilencioso(true);

            return geradorLeiaute;
        }

        /// <summary>
        /// Retorna o modelo com os dados necessários para a tela do Recibo.
        /// </summary>
        /// <param name="calculo">id do cálculo</param>
        /// <returns>recibo</returns>
        public ReciboModel ObterRecibo(Calculo calculo)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            // Returns null for individual contributors. Otherwise it gathers the employee, branch,
            // job and department data and the calculated payroll for this calculation into one
            // ReciboModel.
            if (usuario.ContribuinteIndividual == false)
            {
                var funcionario = this.GetFuncionarioBiz().Le(usuario.Id);

                var empresaAberta = DependencyHelper.GetAbreEmpresaResultInstance(usuario.Empresa);

                var folha = this.GetFolhaFuncionarioBiz().LeWeb(empresaAberta, funcionario.Id, calculo);

                var eventosCalculados = folha.GetEventosCalculados();

                // ToList materializes the mapped events once. The per-event EventoBiz lookups
                // therefore run a single time, even though the list is then enumerated by two
                // filters and two sums.
                var eventosWeb = this.ObterEventosWeb(empresaAberta, eventosCalculados, calculo.CompetenciaTabela).ToList();

                var filial = this.GetFilialBiz().Le(funcionario.IdFilial);

                var salario = this.CalculaInfoSalario(calculo, folha);

                // The totalizers supply the FGTS and IRRF figures and the INSS bases chosen by
                // CalculaINSS.
                var totalizadores = this.GetFolhaFuncionarioBiz().GetTotalizadorFolha(folha, true, folha.TipoFolha);

                var inss = CalculaINSS(totalizadores, folha);

                // Only pure earnings and pure deductions are listed, and an event of any other
                // type has zero in both columns and is dropped. Earnings come before deductions,
                // each sorted by code: earnings with codes 5 and 1 plus a deduction with code 2
                // list as 1, 5, 2. Both queries are deferred, so Eventos is evaluated when the
                // model is enumerated.
                var vencimentos = eventosWeb.Where(x => x.Vencimento > 0 && x.Desconto == 0).OrderBy(x => x.Codigo);

                var descontos = eventosWeb.Where(x => x.Desconto > 0 && x.Vencimento == 0).OrderBy(x => x.Codigo);

                var cargo = this.GetCargoBiz().LeWeb(empresaAberta, funcionario.IdCargo);

                // The totals sum every mapped event, not just the listed ones: earnings of 100 and
                // 50 with a deduction of 30 give TotalVencimentos 150 and TotalDescontos 30.
                // PeriodoFolha renders both payroll dates as dd/MM/yyyy joined by "até".
                var model = new ReciboModel
                {
                    PeriodoFolha = string.Format("{0} até {1}", calculo.InicioFolha.ToString("dd/MM/yyyy"), calculo.FinalFolha.ToString("dd/MM/yyyy")),
                    DataAdmissao = funcionario.DataAdmissao,
                    Eventos = vencimentos.Concat(descontos),
                    RazaoSocial = filial.RazaoSocial,
                    EnderecoEmpresa = string.Format("{0}, {1}", filial.Endereco.Logradouro, filial.Endereco.Numero),
                    MunicipioEmpresa = this.GetMunicipioBiz().Le(filial.Endereco.IdCidade).Nome,
                    CnpjCei = filial.CPF_CNPJ,
                    NomeFuncionario = funcionario.Nome,
                    CBO = cargo.CodigoCBO,
                    Cargo = cargo.Descricao,
                    Departamento = this.GetDepartamentoBiz().LeWeb(empresaAberta, funcionario.IdDepartamento).Descricao,
                    Mensagem = folha.Mensagem,
                    SalarioBase = salario,
                    SalarioContrINSS = inss,
                    BaseCalculoFGTS = totalizadores.AcumuladoFGTS,
                    FGTSDoMes = totalizadores.ValorFGTS,
                    BaseCalculoIRPF = totalizadores.BaseIRRF,
                    FaixaIRPF = totalizadores.AliquotaIRRF,
                    TotalDescontos = eventosWeb.Sum(x => x.Desconto),
                    TotalVencimentos = eventosWeb.Sum(x => x.Vencimento),
                    Codigo = funcionario.Codigo,
                    UF = filial.Endereco.UF,
                    DataPagamento = folha.DataPagamento,
                    TipoFolha = folha.TipoFolha,
                    Competencia = calculo.Competencia.ParaMesAno()
                };

                return model;
            }

            return null;
        }

        private IEnumerable<Evento> ObterEventosWeb(AbreEmpresaResult empresa, IEnumerable<EventoCalculado> eventosCalculados, Competencia competencia)
        {
            // Each calculated event is paired with its event definition for the given competência,
            // then mapped. Provento and ProventoNaoSoma put the calculated value in Vencimento,
            // Desconto puts it in Desconto, and any other type leaves both at 0. The query is
            // lazy, so the lookups run when the result is enumerated.
            var eventos = eventosCalculados
                .Select(eventoCalculo => new
                {
                    eventoCalculo,
                    evento = this.GetEventoBiz().LeWeb(empresa, eventoCalculo.IdEvento, competencia)
                })
                .Select(e => new Evento
                {
                    Codigo = e.evento.Codigo,
                    Descricao = e.evento.Descricao,
                    Referencia = e.eventoCalculo.Referencia,
                    Vencimento = (e.evento.Tipo == TipoEvento.Provento || e.evento.Tipo == TipoEvento.ProventoNaoSoma) ? e.eventoCalculo.ValorCalculado : 0,
                    Desconto = e.evento.Tipo == TipoEvento.Desconto ? e.eventoCalculo.ValorCalculado : 0
                });

            return eventos;
        }

        /// <summary>
        /// Same mapping as ObterEventosWeb, but the definition is read through EventoBiz.Le without
        /// a company argument.
        /// </summary>
        private IEnumerable<Evento> ObterEventos(IEnumerable<EventoCalculado> eventosCalculados, Competencia competencia)
        {
            var eventos = eventosCalculados
                .Select(eventoCalculo => new
                {
                    eventoCalculo,
                    evento = this.GetEventoBiz().Le(eventoCalculo.IdEvento, competencia)
                })
                .Select(e => new Evento
                {
                    Codigo = e.evento.Codigo,
                    Descricao = e.evento.Descricao,
                    Referencia = e.eventoCalculo.Referencia,
                    Vencimento = (e.evento.Tipo == TipoEvento.Provento || e.evento.Tipo == TipoEvento.ProventoNaoSoma) ? e.eventoCalculo.ValorCalculado : 0,
                    Desconto = e.evento.Tipo == TipoEvento.Desconto ? e.eventoCalculo.ValorCalculado : 0
                });

            return eventos;
        }

        private static decimal CalculaINSS(TotalizadorFolha totalizadores, FolhaFuncionario folha)
        {
            // The INSS base follows the payroll type. Rescisao uses the termination base, Ferias
            // the vacation base, Folha13A and Folha13IN the 13th-salary base, Mensal the monthly
            // base, and any other type the general BaseINSS.
            var inss = folha.TipoFolha == TipoFolha.Rescisao
                ? totalizadores.BaseINSS_Rescisao
                : folha.TipoFolha == TipoFolha.Ferias
                    ? totalizadores.BaseINSS_Ferias
                    : folha.TipoFolha == TipoFolha.Folha13A || folha.TipoFolha == TipoFolha.Folha13IN
                        ? totalizadores.BaseINSS_13
                        : folha.TipoFolha == TipoFolha.Mensal
                            ? totalizadores.BaseINSS_Mensal
                            : totalizadores.BaseINSS;

            // Only for Mensal and Rescisao does a zero base fall back to BaseINSS_FeriasDevolucao.
            // A monthly payroll with BaseINSS_Mensal 0 and a devolution base of 1500 reports 1500,
            // while a Ferias payroll with a zero base stays at 0.
            if (inss == 0)
            {
                if (folha.TipoFolha == TipoFolha.Mensal || folha.TipoFolha == TipoFolha.Rescisao)
                {
                    inss = totalizadores.BaseINSS_FeriasDevolucao;
                }
            }

            return inss;
        }

        private decimal CalculaInfoSalario(Calculo calculo, FolhaFuncionario folha)
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            // Starts at 0, which is what individual contributors get.
            var salario = 0M;

            if (usuario.ContribuinteIndividual == false)
            {
                var info = this.GetFuncionarioBiz().Le(usuario.Id).GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional;

                // The helper's result decides, from the employee's payroll additional information
                // and the calculation, whether the salary is taken as a value or summed from
                // payroll entries.
                var baseSalario = this.GetFuncionarioFolhaHelper().GetSalarioBaseCalculo(info, calculo);

                if (baseSalario.TipoSalario == TipoSalario.VencimentoMaisOutrosSalarios)
                {
                    var filtro = new FolhaFuncionarioInfoFiltro();

                    filtro.AdicionaCalculo(folha.IdCalculo);

                    filtro.AdicionaFuncionario(folha.IdFuncionario);

                    filtro.AdicionaTipoInformacao(TipoInformacaoFolha.Provento);

                    filtro.AdicionaTipoInformacao(TipoInformacaoFolha.Horista);

                    // Initial and final competência are both the payroll's own, so entries from
                    // other months are not summed.
                    filtro.CompetenciaInicial = folha.Competencia; // apenas a competência atual

                    filtro.CompetenciaFinal = folha.Competencia;

                    // Adds the considered value of every matching earning and hourly entry; with
                    // no matching entries the sum is 0.
                    salario = this.GetFolhaFuncionarioBiz().BuscaInformacoesFolha(filtro).Sum(x => x.GetSomaTipoValor(TipoValorInformacaoFolha.ValorConsiderado));
                }
                else
                {
                    // Any other salary type uses the value supplied by the helper as is.
                    salario = baseSalario.ValorSalario;
                }
            }

            return salario;
        }
    }
}
