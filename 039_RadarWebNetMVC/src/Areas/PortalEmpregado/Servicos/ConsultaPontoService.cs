using System;
using System.Collections.Generic;
using System.Linq;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Biz;
using WK.Radar.Ponto.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    /// <summary>
    /// Builds the employee portal's view of the logged-in user's punches and hour-bank totals, and
    /// records new punches. Every public entry point reads the current user again, and individual
    /// contributors get no data and cannot punch.
    /// </summary>
    public class ConsultaPontoService
    {
        private WK.Radar.Ponto.Biz.BuscaInfoApuracaoBiz GetBuscaInfoApuracaoBiz()
        {
            return DependencyHelper.GetInstance<WK.Radar.Ponto.Biz.BuscaInfoApuracaoBiz>();
        }

        private CalculoBiz GetCalculoBiz()
        {
            return DependencyHelper.GetInstance<CalculoBiz>();
        }

        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }

        public ConsultaPontoService()
        {
        }

        /// <summary>
        /// Obtém as marcações do funcionário do Portal do Empregado.
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <returns></returns>
        public MarcacoesApuradasModel ObterMarcacoes(DateTime dataInicial, DateTime dataFinal)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuario.ContribuinteIndividual) return null;

            // The period is set on the shared apuração biz before any reading, so the hour-bank
            // and punch lookups below see this range. An ArgumentException here means the range
            // was rejected, and the caller gets null instead of an error.
            try
            {
                GetBuscaInfoApuracaoBiz().SetPeriodoApuracao(dataInicial, dataFinal);
            }
            catch (ArgumentException)
            {
                // Intervalo de datas inválido
                return null;
            }
            Funcionario f = GetFuncionarioBiz().Le(usuario.Id);

            

            var registros = new List<MarcacaoApuradaModel>();

            bool temBanco = GetBuscaInfoApuracaoBiz().PossuiBancoDeHorasVigente(f, dataInicial, dataFinal);
            // The merged data source is built once for the whole range, so each day's movements
            // come from a single GetMovimentosESaldosBH call rather than one call per day.
            ICalculoBhDataSource dataSource = new CachedApuracoesDataSource(DependencyHelper.GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa)).GetMergedDataSource(f, null, true);
            MovimentoBancoDeHoras[] movimentos = GetBuscaInfoApuracaoBiz().GetMovimentosESaldosBH(dataSource, dataInicial, dataFinal);

            // Both ends of the range are included. For 01/03 to 03/03 the loop visits three days,
            // and it skips days outside the admission and dismissal dates.
            for (DateTime i = dataInicial; i <= dataFinal; i = i.AddDays(1))
            {
                if (DiaValidoParaApuracao(i))
                    registros.Add(GetRegistroParaData(i, movimentos));
            }

            return new MarcacoesApuradasModel { Marcacoes = registros, TemBanco = temBanco };
        }

        /// <summary>
        /// Guarda os dados sobre as últimas marcações feitas por cada funcionário entre sessões.
        /// </summary>
        private static readonly IDictionary<uint, DateTime> UltimasMarcacoes = new Dictionary<uint, DateTime>();

        /// <summary>
        /// Records an entry punch with the seconds cut off, at most once per user per minute, and
        /// returns the given time.
        /// </summary>
        public DateTime Marcar(DateTime hora)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuario.ContribuinteIndividual) throw new Exception("Usuário logado identificado como contribuinte individual.");
            Marcacao m = new Marcacao
            {
                IdFuncionario = usuario.Id,
                Data = hora.GetHoraSemSegundos(),
                Tipo = TipoMarcacao.Entrada,
                OrigemMarcacao = OrigemMarcacao.Sistema
            };

            // The check, the update and the save run under one lock, so two punches at the same
            // time cannot both pass the one-minute limit.
            lock (UltimasMarcacoes)
            if (UltimasMarcacoes.ContainsKey(usuario.Id))
            {
                // A punch is allowed when the last one is at least a minute old. With a last punch
                // at 10:00:30, a punch at 10:01:30 passes and one at 10:01:29 throws. The stored
                // time keeps its seconds even though the punch is saved without them.
                if (UltimasMarcacoes[usuario.Id] <= hora.AddMinutes(-1))
                {
                    UltimasMarcacoes[usuario.Id] = hora;
                    GetBuscaInfoApuracaoBiz().MarcacaoBiz.Adiciona(m);
                }
                else
                {
                    throw new Exception("Espere 1 minuto antes de fazer outra marcação.");
                }
            }
            else
            {
                UltimasMarcacoes.Add(usuario.Id, hora);
                GetBuscaInfoApuracaoBiz().MarcacaoBiz.Adiciona(m);
            }

            return hora;
        }

        public DateTime DataInicial()
        {
            // Takes the first calculation whose ponto period covers today. If there is none, it
            // falls back to today.
            return GetCalculos().FirstOrDefault()?.InicioPonto ?? DateTimeHelper.Today;
        }

        public DateTime DataFinal()
        {
            return GetCalculos().FirstOrDefault()?.FinalPonto ?? DateTimeHelper.Today;
        }

        private IEnumerable<Calculo> GetCalculos()
        {
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.InicioPeriodoPonto = filtro.FimPeriodoPonto = DateTimeHelper.Today;
            return GetCalculoBiz().Busca(filtro);
        }

        /// <summary>
        /// Verifica se o dia é válido para apuração.
        /// Primeiro verifica se a data é anterior a admissão do funcionário. Pode ser anterior ao login por
        /// exemplo depois de uma importação de funcionário que possui data de admissão diferente.
        /// E por último verifica se é posterior a data de demissão.
        /// </summary>
        /// <param name="dia"></param>
        /// <returns></returns>
        private bool DiaValidoParaApuracao(DateTime dia)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuario.ContribuinteIndividual) return false;
            Funcionario f = GetFuncionarioBiz().Le(usuario.Id);

            if (dia < f.DataAdmissao) return false;
            // A DataDemissao of DateTime.MinValue means the employee has not been dismissed, so
            // there is no upper limit.
            if (f.DataDemissao != DateTime.MinValue && dia > f.DataDemissao) return false;

            return true;
        }

        /// <summary>
        /// Devolve um registro de marcações para enviar para a view formatado.
        /// Caso não exista nenhuma marcação apurada somente a data será preenchida.
        /// </summary>
        /// <param name="data">Data do registro a procurar.</param>
        /// <param name="movimentos">The movements.</param>
        /// <returns></returns>
        private MarcacaoApuradaModel GetRegistroParaData(DateTime data, IEnumerable<MovimentoBancoDeHoras> movimentos)
        {
            UsuarioAcesso usuario = ControleUsuarioHelper.GetUsuarioAcesso();
            if (usuario.ContribuinteIndividual) return null;
            Funcionario f = GetFuncionarioBiz().Le(usuario.Id);

            Marcacao[] marcacoes = GetBuscaInfoApuracaoBiz().GetMarcacoesDoDia(f, data);
            
            MarcacaoApuradaModel model = new MarcacaoApuradaModel
            {
                Data = data.ToString("dd/MM/yyyy"),
                DiaDaSemana = data.ToString("dddd", StringHelper.StdCultureInfo),
                Marcacoes = string.Join(" ", marcacoes.Where(x => !x.Desconsiderada).Select(x => TimeSpanToString(x.Data.TimeOfDay))),
            };
            
            var movimentosDia = movimentos.Where(x => x.Data == data).ToList();
            // If the day has no hour-bank movement, the day is returned with only date and
            // punches, and TotalDia and Saldo stay at their defaults.
            if (movimentosDia.Count == 0) return model;

            decimal totalHorasDecimal = 0;
            foreach (var mov in movimentosDia)
            {
                // Each movement adds or subtracts its hours depending on its operation type, so
                // the day total can be negative.
                totalHorasDecimal = totalHorasDecimal.Add(mov.Horas.TotalHoras, mov.TipoOperacao);
            }            
            model.TotalDia = totalHorasDecimal.ParaTimeSpan();

            // pegando o ultimo
            var movimento = movimentosDia.Last();
            // The balance comes from the last movement of the day, in list order. Its sign comes
            // from TipoOperacaoSaldo, because the stored hours value is applied as a magnitude.
            model.Saldo = movimento.SaldoCompensacao.TotalHoras.ParaTimeSpan();
            if (movimento.TipoOperacaoSaldo == TipoOperacao.Subtracao) model.Saldo = -model.Saldo;

            return model;
        }

        private static string TimeSpanToString(TimeSpan ts)
        {
            // The "hh" format cannot show a sign, so a negative span is negated and a "-" is
            // written in front. For example, -1:30 becomes "-01:30".
            if (ts < TimeSpan.Zero)
            {
                ts = -ts;
                return ts.ToString(@"-hh\:mm");
            }
            else
            {
                return ts.ToString(@"hh\:mm");
            }
        }
    }
}
