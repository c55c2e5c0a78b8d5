/*
 * Opens the ZenraTor windows on data files in the test output's dados folder and checks what each
 * constructor parsed. Private fields are read through Campo and private methods are invoked
 * through Chama, both by reflection. SimplesNacionalForm takes a mode string, "0" for the PGDAS
 * file and "1" for the DEFIS file here. SicalcWeb takes a file, a mode, and a third argument whose
 * role changes with the mode: a code table for "3", a due date for "2". The DEFIS script tests
 * subscribe to the WebView2's private ScriptExecutado event and collect every script the form
 * runs. Files with bad content are expected to throw from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;
using ZenraTor;

namespace ZenraTor.Tests
{
    /// <summary>
    /// Each job reads its data file in the window's constructor, as the program starts it. The
    /// product runs under pt-BR, which its number and date reading relies on.
    /// </summary>
    public class ZenraTorTests
    {
        /// <summary>
        /// pt-BR becomes the default for threads with no culture of their own.
        /// </summary>
        static ZenraTorTests()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
        }

        /// <summary>
        /// Returns the path of a file in the output's dados folder and also resets the calling
        /// thread to pt-BR. Tests call it before building a form, so the constructor parses under
        /// pt-BR even after a test has switched the thread to en-US.
        /// </summary>
        private static string Dados(string arquivo)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", arquivo);
        }

        /// <summary>
        /// Reads an instance field of any visibility by its exact name, and the cast must match the
        /// field's type. A misspelled name makes GetField return null, so the call then fails with
        /// NullReferenceException.
        /// </summary>
        private static T Campo<T>(object obj, string nome)
        {
            return (T)obj.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>
        /// Calls a non-public instance method by name, so a public method is not found. An
        /// overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static object Chama(object obj, string metodo, params object[] args)
        {
            try
            {
                return obj.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps the method's exception in TargetInvocationException. It is rethrown
                // unwrapped so tests can assert on the real type, at the cost of the original
                // stack trace.
                throw e.InnerException;
            }
        }

        [Fact]
        public void Pgdas_LeArquivoEAgrupaTributacao()
        {
            // The constructor reads and groups the whole file before any field is inspected.
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("pgdas.txt"), "0"))
            {
                DadosSimplesNacional empresa = Campo<DadosSimplesNacional>(form, "m_dadosSimplesNacional");
                DadosPGDAS pgdas = Campo<DadosPGDAS>(form, "m_dadosPGDAS");

                Assert.Equal("12345678000195", empresa.sCNPJ);
                Assert.Equal(new DateTime(2024, 3, 1), empresa.dataPeriodo);
                // Values are kept as pt-BR text with a comma decimal, not as numbers.
                Assert.Equal("150,25", pgdas.sICMS);
                // duplicated activities are dropped; two lines with the same key form one group
                Assert.Equal(2, pgdas.listaAtividadesEconomicas.Count);
                Assert.Single(pgdas.listaTributacao);
                Assert.Equal(2, pgdas.listaTributacao[0].listaLinhas.Count);
                // Payroll values stay in the order they appear in the file.
                Assert.Equal(new List<string> { "3200,00", "3300,00" }, pgdas.listaFolhaPagamento);
                // the grid shows the masked CNPJ under the company name
                Assert.Equal("12.345.678/0001-95", Campo<System.Windows.Forms.DataGridView>(form, "dataGridView1").Rows[1].Cells[1].Value);
                // The application URL is chosen from the mode, here the PGDAS one.
                Assert.StartsWith("https://www8.receita.fazenda.gov.br/simplesnacional/aplicacoes/atspo/pgdasd2018.app/", Campo<string>(form, "m_sURLApuraPGDASD"));
            }
        }

        [Fact]
        public void Pgdas_DataDoPeriodoInvalidaInterrompe()
        {
            // A period date that cannot be parsed throws FormatException straight out of the
            // constructor, so no form is built.
            Assert.Throws<FormatException>(() => new SimplesNacionalForm(Dados("pgdas_invalido.txt"), "0"));
        }

        [Fact]
        public void Defis_LeSociosEEstabelecimentos()
        {
            // Mode "1" reads the DEFIS layout from the same kind of constructor.
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("defis.txt"), "1"))
            {
                DadosDefis defis = Campo<DadosDefis>(form, "m_dadosDefis");

                // The original/rectifying flag is kept as a single char.
                Assert.Equal('1', defis.cOriginal);
                Assert.Equal("4", defis.sQtdEmpInicioPer);
                Assert.Equal("5", defis.sQtdEmpFinPeriodo);
                Assert.Equal("JOSE DA SILVA", Assert.Single(defis.listaSocios).sNomeSocio);
                DeclaracaoPorEstabelecimento estab = Assert.Single(defis.listaInfoPorEstabelecimento);
                Assert.Equal("1500,00", estab.sEstoqueInicial);
                Assert.Equal("SP", Assert.Single(estab.listaEntradasIE_UF).sUF_TotalEntr_IE);
                Assert.Contains("defis.app", Campo<string>(form, "m_sURLApuraPGDASD"));
            }
        }

        // The second item of each list goes into its own row with its own UF, city and value.
        [Theory]
        [InlineData("[3].children[1].children[0].children[2].children[1].children[0].className", "], 'MG'")]
        [InlineData("[7].children[1].children[1].children[0].children[2].children[1].children[0].value = 'RJ'", "")]
        [InlineData("[7].children[1].children[1].children[0].children[2].children[3].children[0]; campo.value = '300.00'", "")]
        [InlineData("[7].children[2].children[1].children[0].children[2].children[1].children[0].value = 'RJ'", "")]
        [InlineData("[7].children[3].children[1].children[0].children[2].children[2].children[0].className", "], 'RJ'")]
        [InlineData("[7].children[3].children[1].children[0].children[1].children[2].children[0].value = '4123'", "")]
        [InlineData("[17].children[3].children[0].children[2].children[1].children[0].value = '4123'", "")]
        [InlineData("[17].children[3].children[0].children[2].children[2].children[0]; campo.value = '300.00'", "")]
        public void Defis_EstabelecimentoPreencheCadaItemNaSuaLinha(string caminho, string valor)
        {
            // A script passes only if it holds both the DOM path and the value, so they must be
            // set in the same script. An empty valor always matches, for rows whose value is
            // already inside the path text.
            Assert.Contains(ScriptsDoEstabelecimento(), s => s.Contains(caminho) && s.Contains(valor));
        }

        // The change event after each UF (in, out, ISS, communication) runs only if its script closes.
        [Fact]
        public void Defis_EstabelecimentoFechaOScriptDeCadaEventoDeUF()
        {
            List<string> disparos = ScriptsDoEstabelecimento().FindAll(s => s.StartsWith("$(document).ready(function(){") && s.Contains("dispatchEvent"));

            // Exactly four scripts wrap a dispatchEvent inside the jQuery ready handler.
            Assert.Equal(4, disparos.Count);
            Assert.All(disparos, s => Assert.EndsWith("});", s));
        }

        /// <summary>
        /// Builds a DEFIS form and starts its WebView2. It hooks the private ScriptExecutado event
        /// so every executed script is added to a list, runs InformaValores_PorEstabelecimento with
        /// 0, and returns the scripts in the order they ran.
        /// </summary>
        private static List<string> ScriptsDoEstabelecimento()
        {
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("defis.txt"), "1"))
            {
                Microsoft.Web.WebView2.WinForms.WebView2 web = Campo<Microsoft.Web.WebView2.WinForms.WebView2>(form, "MyWebView");
                // without a context the stand-in answers each script at once, on this thread
                SynchronizationContext.SetSynchronizationContext(null);
                web.EnsureCoreWebView2Async().Wait();
                List<string> scripts = new List<string>();
                // The event is private, so its add accessor is fetched with nonPublic true and
                // invoked directly, with scripts.Add as the handler.
                web.CoreWebView2.GetType().GetEvent("ScriptExecutado", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetAddMethod(true).Invoke(web.CoreWebView2, new object[] { (Action<string>)scripts.Add });

                ((System.Threading.Tasks.Task)Chama(form, "InformaValores_PorEstabelecimento", 0)).Wait();
                // The list is a plain List<string>, so it stays usable after the form is disposed.
                return scripts;
            }
        }

        [Fact]
        public void Defis_LinhaDeEstabelecimentoSemEstabelecimentoInterrompe()
        {
            // A per-establishment line that has no establishment before it throws
            // InvalidOperationException from the constructor.
            Assert.Throws<InvalidOperationException>(() => new SimplesNacionalForm(Dados("defis_invalido.txt"), "1"));
        }

        [Fact]
        public void Darf_LeRegistrosETabelaDeCodigos()
        {
            // In mode "3", the third argument names the code table that is loaded into MapaCodigos
            // alongside the DARF records.
            using (SicalcWeb form = new SicalcWeb(Dados("darf.txt"), "3", Dados("sicalc_codigos.txt"), "N"))
            {
                List<DadosDarf> darfs = Campo<List<DadosDarf>>(form, "m_dadosDarf");

                Assert.Equal(2, darfs.Count);
                Assert.Equal(2172, darfs[0].Codigo_Receita);
                // The CNPJ is stored already masked.
                Assert.Equal("12.345.678/0001-95", darfs[0].CNPJ_CPF);
                Assert.Equal("COFINS 03/2024", darfs[0].Observacao);
                // Each record gets its own description, built from the tax name and its period.
                Assert.Equal("PIS/PASEP 03/2024", darfs[1].Observacao);
                Assert.Equal(7535, darfs[0].Codigo_Municipio);
                // The code table is keyed by an int code, and its two lines give two entries.
                Assert.Equal(2, Campo<IDictionary<int, ARQUIVO_SICALC>>(form, "MapaCodigos").Count);
            }
        }

        [Fact]
        public void Darf_LinhaCurtaInterrompe()
        {
            // A record line shorter than the layout throws ArgumentOutOfRangeException while the
            // constructor reads it.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SicalcWeb(Dados("darf_invalido.txt"), "3", Dados("sicalc_codigos.txt"), "N"));
        }

        [Fact]
        public void Grpr_LeGuiaEVencimento()
        {
            // In mode "2", the third argument is the due date, kept as given in DmaVencimento.
            using (SicalcWeb form = new SicalcWeb(Dados("grpr.txt"), "2", "25/04/2024", "N"))
            {
                DadosGRPR grpr = Campo<DadosGRPR>(form, "m_dadosGRPR");

                Assert.Equal("ICMS", grpr.SiglaImposto);
                // The city name is kept in lower case.
                Assert.Equal("curitiba", grpr.Municipio);
                Assert.Equal("1015", grpr.CodigoReceita);
                // The federal city code is parsed to an int, which is why a non-numeric one fails
                // in the next test.
                Assert.Equal(4106902, grpr.CodigoFederalMunicipio);
                Assert.Equal("1520,30", grpr.ValorPrincipal);
                Assert.Equal("0,00", grpr.ValorFCP);
                Assert.Equal("25/04/2024", grpr.DmaVencimento);
                // The window title is set from the guide type.
                Assert.Equal("SEFAZ-PR", form.Text);
            }
        }

        [Fact]
        public void Grpr_CodigoDoMunicipioNaoNumericoInterrompe()
        {
            // A non-numeric city code throws FormatException from the constructor.
            Assert.Throws<FormatException>(() => new SicalcWeb(Dados("grpr_invalido.txt"), "2", "25/04/2024", "N"));
        }

        [Fact]
        public void Ecac_LeAcessoDaUltimaLinha()
        {
            // Mode "5" takes the access data from the file's last line. The third argument is
            // empty here.
            using (SicalcWeb form = new SicalcWeb(Dados("ecac.txt"), "5", "", "N"))
            {
                DadosAcessoECAC acesso = Campo<DadosAcessoECAC>(form, "m_dadosECAC");

                Assert.Equal("01/01/2024", acesso.DataInicio);
                Assert.False(acesso.CertificadoProcuracao);
                Assert.Equal("12345678000195", acesso.CPF_CNPJ);
                Assert.Equal("senha123", acesso.Senha);
                Assert.Equal("123456789012", acesso.CodigoAcesso);
            }
        }

        /// <summary>
        /// Fields are counted from 1 between '|' separators. Field 4 of "...|Desc" is the text
        /// after the last bar, a trailing bar still leaves the fourth field empty, and a field past
        /// the end gives an empty string instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("2172|opt|M|Desc", 1, "2172")]
        [InlineData("2172|opt|M|Desc", 3, "M")]
        [InlineData("2172|opt|M|Desc", 4, "Desc")]
        [InlineData("2172|opt|M|Desc|", 4, "")]
        [InlineData("2172|opt", 3, "")]
        public void BuscaCampo_SeparaPorBarra(string linha, int campo, string esperado)
        {
            // The form only provides an instance to call the private BuscaCampo on.
            using (SicalcWeb form = new SicalcWeb(Dados("grpr.txt"), "2", "25/04/2024", "N"))
            {
                Assert.Equal(esperado, Chama(form, "BuscaCampo", linha, campo, false));
            }
        }

        /// <summary>
        /// Takes a dd/MM/yyyy date and returns the last day of its month. 01/02/2023 gives
        /// 28/02/2023 because 2023 is not a leap year, and December ends on 31/12 without rolling
        /// into January.
        /// </summary>
        [Theory]
        [InlineData("01/04/2024", "30/04/2024")]
        [InlineData("01/12/2024", "31/12/2024")]
        [InlineData("01/02/2023", "28/02/2023")]
        public void SetaFinalMes_UltimoDiaDoMes(string inicio, string fim)
        {
            using (SicalcWeb form = new SicalcWeb(Dados("grpr.txt"), "2", "25/04/2024", "N"))
            {
                Assert.Equal(fim, Chama(form, "SetaFinalMes", inicio));
            }
        }

        /// <summary>
        /// The quarter comes from the month and the year is kept, in the form "TR - QQ/yyyy".
        /// January gives 01, June gives 02, December gives 04.
        /// </summary>
        [Theory]
        [InlineData("31/01/2024", "TR - 01/2024")]
        [InlineData("30/06/2024", "TR - 02/2024")]
        [InlineData("31/12/2023", "TR - 04/2023")]
        public void DefineOpcaoTipoPA_TrimestreDaData(string data, string esperado)
        {
            using (SicalcWeb form = new SicalcWeb(Dados("grpr.txt"), "2", "25/04/2024", "N"))
            {
                Assert.Equal(esperado, Chama(form, "DefineOpcaoTipoPA", data));
            }
        }

        /// <summary>
        /// Duplicates are compared without regard to case: from a, A, b, B the first of each pair
        /// stays, giving a and b in their original order. The test keeps a reference to the list,
        /// so the method must change that same list in place rather than replace the field.
        /// </summary>
        [Theory]
        [InlineData("RemoveAtvEconDuplicadas", "listaAtividadesEconomicas")]
        [InlineData("RemoveFiliaisDuplicadas", "listaFiliais")]
        public void RemoveDuplicadas_DoisParesMantemAPrimeiraDeCada(string metodo, string lista)
        {
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("pgdas.txt"), "0"))
            {
                List<string> itens = Campo<List<string>>(Campo<DadosPGDAS>(form, "m_dadosPGDAS"), lista);
                itens.Clear();
                itens.AddRange(new[] { "a", "A", "b", "B" });

                Chama(form, metodo);

                Assert.Equal(new List<string> { "a", "b" }, itens);
            }
        }

        [Fact]
        public void GetValorDouble_VirgulaDecimalEmMaquinaDePonto()
        {
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("pgdas.txt"), "0"))
            {
                // The thread is switched to en-US only after the form is built, so just the method
                // call runs under it.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The dot-decimal input 150.25 still comes back with a comma, so the output does
                // not follow the current culture.
                Assert.Equal("150,25", Chama(form, "GetValorDouble", "150.25"));
            }
        }

        /// <summary>
        /// Everything from the dot onward is dropped: 12.9 gives 12, not 13. Empty input gives "0"
        /// instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("12.9", "12")]
        [InlineData("", "0")]
        public void GetValorInt_TruncaNoPonto(string valor, string esperado)
        {
            using (SimplesNacionalForm form = new SimplesNacionalForm(Dados("pgdas.txt"), "0"))
            {
                Assert.Equal(esperado, Chama(form, "GetValorInt", valor));
            }
        }
    }
}
