/*
 * Drives the eSocial periods screen end to end. Each test opens the module for a company code
 * through Ambiente and works the screen's controls inside amb.Ui. It then checks stored data with
 * amb.Dados and shown messages with amb.Mensagens. Private controls and handlers are reached by
 * their field and method names, so renaming them in the screen breaks these tests. The creation
 * and required-field tests use company 0002, which starts with no periods. The edit and delete
 * tests use 0001, which holds periods with Ids 1, 2 and 3.
 */
using System;
using System.Linq;
using FPPeriodo;
using WK.Radar;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace WK.Tests
{
    /// <summary>Períodos eSocial (006): criar para uma ou várias empresas, campo exigido, excluir.</summary>
    public class PeriodoseSocialTests
    {
        /// <summary>
        /// Fetches the screen's user control from the main form by its field name; every test goes
        /// through this helper.
        /// </summary>
        private static PeriodoeSocialUserControl Controle(MainForm main) => Ambiente.Campo<PeriodoeSocialUserControl>(main, "periodoeSocialUserControl");

        private static void Preenche(PeriodoeSocialUserControl c, Competencia inicial, Competencia final, ushort matriz)
        {
            // The insert is started before any field is set, so the values below belong to the new
            // record that the OK click saves.
            c.Editor.OnInclusao();
            Ambiente.Campo<WK.Radar.Folha.Windows.TipoPeriodoeSocialComboBox>(c, "tipoPeriodoComboBox").TipoSelecionado = TipoPeriodoeSocial.EventoPeriodico;
            Ambiente.Campo<CompetenciaTextBox>(c, "competenciaInicialTextBox").Competencia = inicial;
            Ambiente.Campo<CompetenciaTextBox>(c, "competenciaFinalTextBox").Competencia = final;
            // A matriz of 0 leaves the box untouched; the multi-company test relies on this and
            // chooses companies in the tree instead.
            if (matriz != 0) Ambiente.Campo<FilialTextBox>(c, "matrizTextBox").IdFilial = matriz;
        }

        [Fact]
        public void CriaUmPeriodoPorCompetenciaParaAEmpresa()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0002", "Períodos eSocial");
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    // Nov to Dec 2025 for matriz 1 is expected to store two periods, months 11 and
                    // 12, both with IdMatriz 1, plus at least one S1200 worker record.
                    Preenche(c, new Competencia(11, 2025), new Competencia(12, 2025), 1);
                    Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
                });

                var dados = amb.Dados("0002");
                // Months are sorted before comparing, so the check does not depend on storage
                // order.
                Assert.Equal(new[] { 11, 12 }, dados.PeriodoseSocial.Select(p => (int)p.Competencia.Mes).OrderBy(m => m));
                Assert.All(dados.PeriodoseSocial, p => Assert.Equal(1, p.IdMatriz));
                Assert.NotEmpty(dados.RegistroseSocial.Where(r => r.Tipo == WK.Radar.Folha.Objetos.TipoRegistroeSocial.S1200_Trabalhador));
            }
        }

        [Fact]
        public void CriaOPeriodoEmCadaEmpresaSelecionadaDoEscritorio()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Períodos eSocial");
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    Preenche(c, new Competencia(12, 2025), new Competencia(12, 2025), 0);
                    // Every installed company is selected; the loop below then checks that 0001
                    // and 0002 each got the Dec 2025 period.
                    Ambiente.Campo<SelecaoFuncionariosControl>(c, "empresasFiliaisTreeViewSelecao").EmpresasSelecionadas = RadarInstance.GetEmpresasInstaladas();
                    Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
                });

                foreach (var empresa in new[] { "0001", "0002" })
                    Assert.Contains(amb.Dados(empresa).PeriodoseSocial, p => p.Competencia == new Competencia(12, 2025));
            }
        }

        [Fact]
        public void PeriodoAlteradoPelaListaFicaNumaLinha()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Períodos eSocial");
                int linhas = 0;
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    // The year is set before the grid is read; Single throws unless exactly one
                    // grid item has Id 3.
                    main.AnoSelecionado = 2025;
                    c.wkGrid.Seleciona(c.wkGrid.Itens.OfType<PeriodoeSocial>().Single(p => p.Id == 3));
                    Ambiente.Campo<System.Windows.Forms.CheckBox>(c, "gerarRetificacaoCheckBox").Checked = true;
                    Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
                    // Counts rows with Id 3 in the editor's list after the save; exactly 1 means
                    // the edited period replaced its row instead of being added a second time.
                    linhas = ((System.Collections.IEnumerable)c.Editor.DataSource).OfType<PeriodoeSocial>().Count(p => p.Id == 3);
                });

                Assert.Equal(1, linhas);
                // The retification flag set through the checkbox must also reach storage.
                Assert.Contains(amb.Dados("0001").PeriodoseSocial, p => p.Id == 3 && p.GerarRetificacao);
            }
        }

        [Fact]
        public void GravarSemCompetenciaAvisaCampoExigido()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0002", "Períodos eSocial");
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    // MinValue in both competency boxes leaves the field unfilled; the save must
                    // stop with the required-field message and store nothing for 0002.
                    Preenche(c, Competencia.MinValue, Competencia.MinValue, 1);
                    Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
                });

                Assert.Contains("Campo 'Competência' deve ser informado.", amb.Mensagens);
                Assert.Empty(amb.Dados("0002").PeriodoseSocial);
            }
        }

        /// <summary>
        /// Id 1 must be refused with the lancamento-lock message and stay stored; Id 3 gets the
        /// confirmation prompt and is deleted.
        /// </summary>
        [Theory]
        [InlineData(1u, "bloqueio de lançamentos")]
        [InlineData(3u, "Deseja efetuar a exclusão")]
        public void ExclusaoRecusaPeriodoBloqueadoEExcluiOLivre(uint id, string mensagem)
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Períodos eSocial");
                bool excluiu = false;
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    // The widest competency range loads every period into the editor, so the
                    // Single lookup below can find the chosen Id.
                    c.Editor.MostraPeriodoseSocialPeriodo(Competencia.MinValue, Competencia.MaxValue);
                    var periodo = ((System.Collections.IEnumerable)c.Editor.DataSource).OfType<PeriodoeSocial>().Single(p => p.Id == id);
                    c.Editor.EditaRegistros(periodo);
                    excluiu = c.Editor.Exclui();
                });

                Assert.Contains(amb.Mensagens, m => m.Contains(mensagem));
                // Ties Exclui's return value to storage: true only if the period is really gone,
                // false only if it remains.
                Assert.Equal(excluiu, !amb.Dados("0001").PeriodoseSocial.Any(p => p.Id == id));
                Assert.Equal(id == 3, excluiu);
            }
        }

        [Fact]
        public void PeriodoComEventoEfetivoNaoPodeSerExcluido()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Períodos eSocial");
                Exception erro = null;
                amb.Ui(() =>
                {
                    var c = Controle(main);
                    c.Editor.MostraPeriodoseSocialPeriodo(Competencia.MinValue, Competencia.MaxValue);
                    c.Editor.EditaRegistros(((System.Collections.IEnumerable)c.Editor.DataSource).OfType<PeriodoeSocial>().Single(p => p.Id == 2));
                    // Record.Exception keeps the exception from escaping amb.Ui so it can be
                    // checked afterwards; Id 2 must raise WKConsistenciaException and remain
                    // stored.
                    erro = Record.Exception(() => c.Editor.Exclui());
                });

                Assert.IsType<WKConsistenciaException>(erro);
                Assert.Contains(amb.Dados("0001").PeriodoseSocial, p => p.Id == 2);
            }
        }
    }
}
