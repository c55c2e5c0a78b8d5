/*
 * Drives the additionals module's WinForms screens on the Ambiente UI thread. Private controls are
 * fetched and filled by reflection, the private OK handler is invoked directly, and the outcome is
 * read back from the reloaded company data and the captured message texts. Collective entries go
 * through the Coletivo tab with IncluiAdicionalColetivo; individual ones go through the Individual
 * tab with IncluiAdicionalDoEmpregado or TiraDoColetivo. Each test opens its own Ambiente, so
 * every run starts from a fresh copy of the shipped data file.
 */
using System;
using System.Linq;
using FPLancAdic;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace WK.Tests
{
    /// <summary>Adicionais (005): de um empregado e coletivo, com o bloqueio de lançamentos.</summary>
    public class AdicionaisTests
    {
        /// <summary>Na aba Coletivo: inclui o adicional 2 (150,00 de mesInicio/2025 a 12/2025) para os empregados dados e dá OK.</summary>
        private static void IncluiAdicionalColetivo(MainForm main, int mesInicio, params uint[] funcionarios)
        {
            // The Coletivo tab is made current before its editor switches to insert mode with
            // OnInclusao.
            main.SelecionaAba(main.Coletivo);
            var c = main.Coletivo;
            c.Editor.OnInclusao();
            Ambiente.Campo<AdicionalTextBox>(c, "adicionalTextBox").IdAdicional = 2;
            Ambiente.Campo<WKValorTextBox>(c, "valorTextBox").Valor = 150m;
            Ambiente.Campo<DataTextBox>(c, "inicioPeriodoTextBox").MesAno = new MesAno(mesInicio, 2025);
            Ambiente.Campo<DataTextBox>(c, "finalPeriodoTextBox").MesAno = new MesAno(12, 2025);
            // Employees are picked by id; the params array goes straight into the selection
            // control.
            Ambiente.Campo<SelecaoFuncionariosControl>(c, "selecaoFuncionariosControl").Selecionados = funcionarios;
            // The private click handler is called by name with the screen as sender, as a button
            // press would call it.
            Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
        }

        [Theory]
        [InlineData(11, true)]
        [InlineData(5, false)]
        public void AdicionalColetivoGravaParaOsEmpregadosForaDoBloqueio(int mesInicio, bool grava)
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                amb.Ui(() => IncluiAdicionalColetivo(main, mesInicio, 2, 3));

                // Dados reloads the store, so the checks see what was saved to the file, not
                // objects the screen still holds.
                var dados = amb.Dados("0001");
                var novo = dados.AdicionaisColetivos.SingleOrDefault(a => a.IdAdicional == 2);
                Assert.Equal(grava, novo != null);
                if (grava)
                {
                    Assert.Equal(new uint[] { 2, 3 }, novo.Funcionarios.OrderBy(x => x));
                    // Saving a collective also gives each selected employee an item linked to it
                    // by Codigo, with the same value.
                    Assert.All(dados.Funcionarios.Where(f => f.Id == 2 || f.Id == 3), f => Assert.Contains(f.Adicionais, a => a.Codigo == novo.Codigo && a.Valor == 150m));
                }
                else
                {
                    // A refused save shows a message box, whose text Ambiente records.
                    Assert.Contains(amb.Mensagens, m => m.Contains("bloqueio de lançamentos"));
                }
            }
        }

        [Fact]
        public void AdicionalColetivoRecusaEmpregadoForaDaGestaoDoUsuario()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                amb.Ui(() =>
                {
                    // Employee 3 is taken out of the user's management inside the UI action, after
                    // the module is open and before the entry is made.
                    WK.Radar.Data.ArmazemRadar.Dados("0001").FuncionariosSemPermissaoGestor.Add(3);
                    IncluiAdicionalColetivo(main, 11, 2, 3);
                });

                Assert.Contains(amb.Mensagens, m => m.Contains("sem permissão de gestor") && m.Contains("CARLA MENDES ROCHA"));
                var dados = amb.Dados("0001");
                // The whole save is refused: neither the collective nor an item for the refused
                // employee is written.
                Assert.DoesNotContain(dados.AdicionaisColetivos, a => a.IdAdicional == 2);
                Assert.DoesNotContain(dados.Funcionarios.Single(f => f.Id == 3).Adicionais, a => a.IdAdicional == 2);
            }
        }

        [Fact]
        public void AdicionalColetivoSemEmpregadoAvisaCampoExigido()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                amb.Ui(() =>
                {
                    var c = main.Coletivo;
                    c.Editor.OnInclusao();
                    Ambiente.Campo<AdicionalTextBox>(c, "adicionalTextBox").IdAdicional = 2;
                    Ambiente.Campo<WKValorTextBox>(c, "valorTextBox").Valor = 150m;
                    Ambiente.Campo<DataTextBox>(c, "inicioPeriodoTextBox").MesAno = new MesAno(11, 2025);
                    // No employee is selected and no end month is set. The test checks only that
                    // some warning appeared and that nothing was saved.
                    Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
                });

                Assert.NotEmpty(amb.Mensagens);
                Assert.DoesNotContain(amb.Dados("0001").AdicionaisColetivos, a => a.IdAdicional == 2);
            }
        }

        /// <summary>Na aba Individual: escolhe o empregado (no campo ou na lista), inclui um adicional e dá OK.</summary>
        private static void IncluiAdicionalDoEmpregado(MainForm main, Funcionario funcionario, ushort idAdicional, decimal valor, MesAno inicio, bool pelaLista = false)
        {
            var c = main.Individual;
            // The employee is chosen either by selecting its row in the grid or by setting the
            // text field's record.
            if (pelaLista) c.Grid.Seleciona(c.Grid.Itens.Cast<FuncionarioSimplificado>().Single(f => f.Id == funcionario.Id));
            else Ambiente.Campo<FuncionarioTextBox>(c, "funcionarioTextBox").Registro = new FuncionarioSimplificado(funcionario);
            var adicionais = Ambiente.Campo<WK.Radar.Folha.Windows.FuncionarioUserControl.AdicionaisUserControl>(c, "adicionaisUserControl");
            adicionais.AdicionalTextBox.IdAdicional = idAdicional;
            adicionais.ValorTextBox.Valor = valor;
            adicionais.InicioTextBox.MesAno = inicio;
            // Inclui adds the filled entry to the edited employee's list; OK then saves that
            // employee.
            adicionais.Inclui();
            Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
        }

        [Theory]
        [InlineData(11, true)]
        [InlineData(3, false)]
        public void AdicionalDoEmpregadoGravaForaDoBloqueio(int mesInicio, bool grava)
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                amb.Ui(() => IncluiAdicionalDoEmpregado(main, new Funcionario { Id = 3, Codigo = 201, Nome = "CARLA MENDES ROCHA" }, 1, 80m, new MesAno(mesInicio, 2025)));

                var funcionario = amb.Dados("0001").Funcionarios.Single(f => f.Id == 3);
                Assert.Equal(grava, funcionario.Adicionais.Any(a => a.IdAdicional == 1 && a.Valor == 80m));
                if (!grava) Assert.Contains(amb.Mensagens, m => m.Contains("bloqueio de lançamentos"));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AdicionalDoEmpregadoMantemOsAdicionaisColetivosDele(bool pelaLista)
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                // In the shipped data, employee 1 already belongs to the collective with key
                // ChaveComposta(2025, 1) and value 250. Adding an individual item must keep that
                // membership.
                amb.Ui(() => IncluiAdicionalDoEmpregado(main, new Funcionario { Id = 1, Codigo = 101, Nome = "ANA PAULA SOUZA" }, 3, 50m, new MesAno(11, 2025), pelaLista));

                var dados = amb.Dados("0001");
                var codigo = new ChaveComposta(2025, 1);
                Assert.Contains(dados.Funcionarios.Single(f => f.Id == 1).Adicionais, a => a.IdAdicional == 3);
                Assert.Contains(dados.Funcionarios.Single(f => f.Id == 1).Adicionais, a => a.Codigo == codigo && a.Valor == 250m);
                // The employee must also stay in the collective's own member list, not only carry
                // the item.
                Assert.Contains(1u, dados.AdicionaisColetivos.Single(a => a.Codigo == codigo).Funcionarios);
            }
        }

        /// <summary>Na aba Individual: escolhe o empregado, tira dele o item do adicional coletivo e dá OK.</summary>
        private static void TiraDoColetivo(MainForm main, Funcionario funcionario, ChaveComposta codigo)
        {
            var c = main.Individual;
            Ambiente.Campo<FuncionarioTextBox>(c, "funcionarioTextBox").Registro = new FuncionarioSimplificado(funcionario);
            ((Funcionario)c.Editor.Selecionados[0].Editado).Adicionais.RemoveAll(a => a.Codigo == codigo);
            Ambiente.Chama(c, "okButton_Click", c, EventArgs.Empty);
        }

        [Fact]
        public void EmpregadoTiradoDoColetivoDepoisDeTrocarDeEmpresaSaiDoColetivoDela()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                var codigo = new ChaveComposta(2025, 1);
                amb.Ui(() =>
                {
                    // In company 0001, employee 2 leaves the collective, which then keeps only
                    // employee 1.
                    TiraDoColetivo(main, WK.Radar.Data.ArmazemRadar.Dados("0001").Funcionarios.Single(f => f.Id == 2), codigo);
                    var outra = WK.Radar.Data.ArmazemRadar.Dados("0002");
                    // Company 0002 gets a collective with the same key and employee 11 as its only
                    // member, plus the matching item on that employee.
                    outra.AdicionaisColetivos.Add(new AdicionalColetivo { Id = 1, Codigo = codigo, IdAdicional = 1, Valor = 90m, InicioPeriodo = new MesAno(11, 2025), Funcionarios = { 11 } });
                    outra.Funcionarios.Single(f => f.Id == 11).Adicionais.Add(new AdicionalEmpregado(outra.AdicionaisColetivos[0]) { Id = 1 });
                    // The open screen switches company, so the removal that follows must act on
                    // the 0002 collective, not on the 0001 one.
                    RadarInstance.AbreEmpresa("0002");
                    TiraDoColetivo(main, outra.Funcionarios.Single(f => f.Id == 11), codigo);
                });

                // Removing the last member deletes the 0002 collective, while the 0001 collective
                // keeps the member it had left.
                Assert.DoesNotContain(amb.Dados("0002").AdicionaisColetivos, a => a.Codigo == codigo);
                Assert.Equal(new uint[] { 1 }, amb.Dados("0001").AdicionaisColetivos.Single(a => a.Codigo == codigo).Funcionarios);
            }
        }

        [Fact]
        public void AbaIndividualMostraOkECancelar()
        {
            using (var amb = new Ambiente())
            {
                var main = amb.AbreModulo<MainForm>("0001", "Adicionais");
                bool visiveis = false;
                // Both buttons must be visible and fit inside every container up to the form.
                amb.Ui(() => visiveis = Ambiente.Visivel(main.Individual.AcceptButton) && Ambiente.Visivel(main.Individual.CancelButton));

                Assert.True(visiveis);
            }
        }
    }
}
