/*
 * Drives the financial grid module's main form, which is found by type name and used as a
 * RadarMainForm through its RegistroEditor. Preenche puts the editor in insert mode, fills the
 * required controls by reflection, adds one classification and presses OK. The tests then check
 * the codes given on insert and copy, the required Histórico warning, the consistency messages and
 * delete, export and import between companies, saving an edited rule twice, adding a
 * classification through its sub-control, and the OK button of the occurrences window. Results are
 * read back through Ambiente.Dados and Ambiente.Mensagens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace WK.Tests
{
    /// <summary>Grade Financeira (004): incluir e copiar, campo exigido, consistir, excluir.</summary>
    public class GradeFinanceiraTests
    {
        /// <summary>
        /// The type is looked up by name in the assembly holding FPGrdFin.EntryPoint; a wrong name
        /// yields null here.
        /// </summary>
        private static readonly Type MainFormType = typeof(FPGrdFin.EntryPoint).Assembly.GetType("FPGrdFin.MainForm");

        private static RegistroEditor Editor(Form main) => ((RadarMainForm)main).Editor;

        /// <summary>
        /// An idHistorico of 0 leaves Histórico empty. With no classifica, one classification for
        /// account 1 on filial 1 is added directly through AdicionaClassificacao.
        /// </summary>
        private static void Preenche(Form main, ushort idHistorico, Action<ClassificacoesUserControl> classifica = null)
        {
            Editor(main).OnInclusao();
            Ambiente.Campo<TipoMovimentoComboBox>(main, "tipoMovimentoComboBox").TipoMovimentoSelecionado = TipoMovimento.Salario;
            Ambiente.Campo<TipoGradeFinanceiroComboBox>(main, "tipoGradeComboBox").TipoGradeFinanceiroSelecionado = TipoGradeFinanceiro.Empresa;
            Ambiente.Campo<RadioButton>(main, "lancarPAGRadioButton").Checked = true;
            Ambiente.Campo<PlanoContabilTextBox>(main, "cedenteTextBox").IdConta = 1;
            Ambiente.Campo<DocumentoTextBox>(main, "documentoTextBox").IdDocumento = 1;
            Ambiente.Campo<HistoricoTextBox>(main, "historicoLctoTextBox").IdHistorico = idHistorico;
            (classifica ?? (c => c.AdicionaClassificacao(new ClassificacaoFN { Conta = new ContaLancamentoGradeContabil { Id = 1 }, IdsFiliais = { 1 } })))(
                Ambiente.Campo<ClassificacoesUserControl>(main, "classificacoesUserControl"));
            Ambiente.Chama(main, "okButton_Click", main, EventArgs.Empty);
        }

        [Fact]
        public void IncluiRegraECopiaComNovoCodigo()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                amb.Ui(() =>
                {
                    // The shipped data holds rules 1 and 2, so the new rule gets code 3.
                    Preenche(main, 2);
                    var nova = ((System.Collections.IEnumerable)Editor(main).DataSource).OfType<LancamentoFNConfig>().Single(l => l.Codigo == 3);
                    Editor(main).EditaRegistros(nova);
                    // Copying the selected rule and pressing OK saves another rule with the next
                    // code, 4, and the same movement type.
                    Ambiente.Chama(main, "copiarCommand_CommandExecute", main, EventArgs.Empty);
                    Ambiente.Chama(main, "okButton_Click", main, EventArgs.Empty);
                });

                var regras = amb.Dados("0001").LancamentosFN;
                Assert.Equal(new ushort[] { 1, 2, 3, 4 }, regras.Select(l => l.Codigo).OrderBy(c => c));
                Assert.All(regras.Where(l => l.Codigo >= 3), l => Assert.Equal(TipoMovimento.Salario, l.TipoMovimento));
            }
        }

        [Fact]
        public void RegraSemHistoricoAvisaCampoExigido()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                // Histórico id 0 leaves the field empty, so the rule is refused and the count
                // stays at the shipped two.
                amb.Ui(() => Preenche(main, 0));

                Assert.Contains("O campo Histórico é obrigatório", amb.Mensagens);
                Assert.Equal(2, amb.Dados("0001").LancamentosFN.Count);
            }
        }

        [Fact]
        public void ConsistirApontaContaEValorContabilInativosEExcluirTiraARegra()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                amb.Ui(() =>
                {
                    var regra = ((System.Collections.IEnumerable)Editor(main).DataSource).OfType<LancamentoFNConfig>().Single(l => l.Codigo == 2);
                    Editor(main).EditaRegistros(regra);
                    // Rule 2 refers to an inactive account and an inactive accounting value, and
                    // the check reports both through the captured messages.
                    Ambiente.Chama(main, "consistirGradeCommand_CommandExecute", main, EventArgs.Empty);
                    // Exclui deletes without OK; any Yes/No confirmation gets Ambiente's default
                    // answer, Yes.
                    Editor(main).Exclui();
                });

                Assert.Contains(amb.Mensagens, m => m.Contains("está inativa"));
                Assert.Contains(amb.Mensagens, m => m.Contains("valor contábil '2 - BASE ANTIGA' está inativo"));
                Assert.DoesNotContain(amb.Dados("0001").LancamentosFN, l => l.Codigo == 2);
            }
        }
    
        [Fact]
        public void ExportaEImportaAGrade()
        {
            using (var amb = new Ambiente())
            {
                // Setting this file lets Ambiente fill in and run the export form when it opens.
                amb.ArquivoExportacao = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "grade-" + Guid.NewGuid().ToString("N") + ".xml");
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                amb.Ui(() => Ambiente.Chama(main, "exportacaoCommand_CommandExecute", main, EventArgs.Empty));
                Assert.True(System.IO.File.Exists(amb.ArquivoExportacao));

                amb.Ui(() =>
                {
                    // Company 0002 is opened before importing, so the rules land there.
                    RadarInstanceAbre("0002");
                    Ambiente.Chama(main, "importacaoCommand_CommandExecute", main, EventArgs.Empty);
                });
                System.IO.File.Delete(amb.ArquivoExportacao);

                Assert.Contains("2 registro(s) importado(s).", amb.Mensagens);
                // Both exported rules arrive in 0002 with codes 1 and 2.
                Assert.Equal(new ushort[] { 1, 2 }, amb.Dados("0002").LancamentosFN.Select(l => l.Codigo).OrderBy(c => c));
            }
        }

        [Fact]
        public void AlteracaoGravadaApareceNaListaEUmSegundoOkNaoADesfaz()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                LancamentoFNConfig mostrada = null;
                amb.Ui(() =>
                {
                    var grid = Ambiente.Campo<WKGrid>(main, "wkGrid");
                    // Rule 1 is selected, its document is changed to 2, and it is saved.
                    grid.Seleciona(grid.Itens.Cast<LancamentoFNConfig>().Single(l => l.Codigo == 1));
                    Ambiente.Campo<DocumentoTextBox>(main, "documentoTextBox").IdDocumento = 2;
                    Ambiente.Chama(main, "okButton_Click", main, EventArgs.Empty);
                    // The grid item is read again after saving, so the list must already show the
                    // new document.
                    mostrada = grid.Itens.Cast<LancamentoFNConfig>().Single(l => l.Codigo == 1);
                    grid.Seleciona(mostrada);
                    // Selecting the saved item and pressing OK once more must not bring back the
                    // old value.
                    Ambiente.Chama(main, "okButton_Click", main, EventArgs.Empty);
                });

                Assert.Equal(2, mostrada.IdDocumento);
                Assert.Equal(2, amb.Dados("0001").LancamentosFN.Single(l => l.Codigo == 1).IdDocumento);
            }
        }

        [Fact]
        public void ClassificacaoIncluidaNaTelaDeixaGravarGradeNova()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                amb.Ui(() => Preenche(main, 2, c =>
                {
                    // Here the classification goes through the sub-control's own account field and
                    // Inclui, instead of AdicionaClassificacao.
                    Ambiente.Campo<PlanoContabilTextBox>(c, "contaTextBox").IdConta = 1;
                    c.Inclui();
                }));

                // No message at all means no required-field warning stopped the save.
                Assert.Empty(amb.Mensagens);
                var nova = amb.Dados("0001").LancamentosFN.Single(l => l.Codigo == 3);
                Assert.Equal(1u, nova.GetClassificacao().Single().Conta.Id);
            }
        }

        [Fact]
        public void JanelaDeOcorrenciasMostraOBotaoOk()
        {
            using (var amb = new Ambiente())
            {
                amb.AbreModulo(MainFormType, "0001", "Grade Financeira");
                bool visivel = false;
                amb.Ui(() =>
                {
                    var colunas = new WKGridColumnCollection(new WKGridColumn("Mensagem", 400, "Message"));
                    // The window is built through its non-public constructor with one occurrence,
                    // one column and an empty string.
                    using (var form = (Form)Activator.CreateInstance(typeof(OcorrenciaForm), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                        new object[] { new OcorrenciaCollection { new OcorrenciaException("Conta inativa.") }, colunas, "" }, null))
                    {
                        form.Show();
                        // Its OK button must be visible and fit inside every container up to the
                        // form.
                        visivel = Ambiente.Visivel((Control)form.AcceptButton);
                    }
                });

                Assert.True(visivel);
            }
        }

        private static void RadarInstanceAbre(string empresa) => WK.Radar.RadarInstance.AbreEmpresa(empresa);
    }
}
