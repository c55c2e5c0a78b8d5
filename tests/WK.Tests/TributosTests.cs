/*
 * Drives the tax calculation screens of company 0001 through Ambiente. The tests generate a
 * calculation through the form's OK handler and check the duplicate warning against the answer
 * Ambiente gives to prompts. They also cover the required competency, the company picker's buttons
 * and deletion from the list editor. Results are read from amb.Dados and amb.Mensagens after each
 * amb.Ui block. The seed for 0001 holds three calculations, Ids 1 to 3, which the delete theory
 * and the count check rely on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FPTributo;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace WK.Tests
{
    /// <summary>Apuração de Tributos (007): gerar, aviso de duplicidade, campo exigido, exclusão.</summary>
    public class TributosTests
    {
        /// <summary>
        /// Fills the calculation control, found by field name, and clicks OK on the form; the
        /// payment date is ten days after today, so it stays in the future whenever the test runs.
        /// </summary>
        private static void Gera(Ambiente amb, ApuracaoTributosForm form, Competencia competencia, TipoTributo tipo)
        {
            var controle = Ambiente.Campo<ApuracaoTributosControl>(form, "apuracaoTributosControl");
            Ambiente.Campo<CompetenciaTextBox>(controle, "competenciaTextBox").Competencia = competencia;
            Ambiente.Campo<WK.Radar.Folha.Windows.TipoTributoCheckableComboBox>(controle, "tipoTributoComboBox").ItensSelecionados = tipo;
            Ambiente.Campo<DataTextBox>(controle, "dataPagamentoTextBox").Data = DateTime.Today.AddDays(10);
            Ambiente.Chama(form, "okButton_Click", form, EventArgs.Empty);
        }

        [Theory]
        [InlineData(DialogResult.Yes, 1)]
        [InlineData(DialogResult.No, 0)]
        public void GeraTributosAvisaDuplicidadeComTributoIndividualNaCompetencia(DialogResult resposta, int apuracoes)
        {
            // Resposta is the answer Ambiente gives to the duplicate prompt: Yes must store one
            // new Nov 2025 calculation and No none, while the warning appears either way.
            using (var amb = new Ambiente { Resposta = resposta })
            {
                amb.AbreModulo<MainForm>("0001", "Apuração de Tributos");
                amb.Ui(() =>
                {
                    // The form is built for a new Tributo, shown before its fields are filled, and
                    // disposed when the block ends.
                    using (var form = new ApuracaoTributosForm(new Tributo()))
                    {
                        form.Show();
                        Gera(amb, form, new Competencia(11, 2025), TipoTributo.IRRF_NORMAL);
                    }
                });

                Assert.Contains(amb.Mensagens, m => m.Contains("duplicidades de tributos"));
                var dados = amb.Dados("0001");
                var novos = dados.Tributos.Where(t => t.Competencia == new Competencia(11, 2025)).ToList();
                Assert.Equal(apuracoes, novos.Count);
                if (apuracoes == 1)
                {
                    // Guides are matched to the new calculation by IdTributo; their principal must
                    // total 2275.75, and every one must carry the RendimentosPagos DCTFWeb type.
                    var guias = dados.Guias.Where(g => g.IdTributo == novos[0].Id).ToList();
                    Assert.Equal(2275.75m, guias.Sum(g => g.ValorPrincipal));
                    Assert.All(guias, g => Assert.Equal(TipoDCTFWeb.RendimentosPagos, g.TipoDCTFWeb));
                }
            }
        }

        [Fact]
        public void EscolhaDeEmpresasMostraOkECancelar()
        {
            using (var amb = new Ambiente())
            {
                amb.AbreModulo<MainForm>("0001", "Apuração de Tributos");
                bool visiveis = false;
                amb.Ui(() =>
                {
                    using (var form = new EmpresasForm())
                    {
                        form.Show();
                        // Both the accept and cancel buttons must be visible once the form is
                        // shown.
                        visiveis = Ambiente.Visivel((Control)form.AcceptButton) && Ambiente.Visivel((Control)form.CancelButton);
                    }
                });

                Assert.True(visiveis);
            }
        }

        [Fact]
        public void GerarSemCompetenciaAvisaCampoExigido()
        {
            using (var amb = new Ambiente())
            {
                amb.AbreModulo<MainForm>("0001", "Apuração de Tributos");
                amb.Ui(() =>
                {
                    using (var form = new ApuracaoTributosForm(new Tributo()))
                    {
                        form.Show();
                        // MinValue leaves the competency unfilled; the count staying at the seeded
                        // 3 shows that nothing was stored.
                        Gera(amb, form, Competencia.MinValue, TipoTributo.FGTS_NORMAL);
                    }
                });

                Assert.Contains("Campo 'Competência' deve ser informado.", amb.Mensagens);
                Assert.Equal(3, amb.Dados("0001").Tributos.Count);
            }
        }

        /// <summary>
        /// Id 3 is refused as already settled and Id 1 by the lancamento lock; only Id 2 is deleted
        /// after the confirmation prompt.
        /// </summary>
        [Theory]
        [InlineData(3u, false, "baixado no Radar Financeiro")]
        [InlineData(1u, false, "bloqueio de lançamentos")]
        [InlineData(2u, true, "Deseja efetuar a exclusão")]
        public void ExclusaoRecusaApuracaoPagaOuBloqueadaEExcluiALivre(uint id, bool excluida, string mensagem)
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Apuração de Tributos");
                bool resultado = false;
                amb.Ui(() =>
                {
                    var controle = Ambiente.Campo<TributoUserControl>(main, "tributoUserControl");
                    // The list editor's data source already holds the calculations once the module
                    // opens, so no range is loaded first.
                    var tributo = ((System.Collections.IEnumerable)controle.Editor.DataSource).OfType<Tributo>().Single(t => t.Id == id);
                    controle.Editor.EditaRegistros(tributo);
                    resultado = controle.Editor.Exclui();
                });

                Assert.Equal(excluida, resultado);
                Assert.Contains(amb.Mensagens, m => m.Contains(mensagem));
                Assert.Equal(excluida, !amb.Dados("0001").Tributos.Any(t => t.Id == id));
            }
        }
    }
}
