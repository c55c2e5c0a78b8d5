/*
 * Drives the portal and the kiosk over HTTP against the shared running site, with a fresh
 * Navegador per user so that cookies never mix between users. Each test logs in, usually through
 * Entrar, opens pages (passing the restricted area through AreaRestrita where needed) and checks
 * status codes, redirect targets and decoded page text. Effects beyond the reply are checked on
 * disk: punches by reloading the fixture's copy of the XML store, and sent mail by scanning the
 * .eml files in the fixture's e-mail folder. Every class in the collection shares that one store,
 * so a password change, a registered restricted password or a punch made by one test stays for the
 * tests that run after it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace RadarWebNetMVC.Tests
{
    /// <summary>The portal's and the kiosk's jobs, tried through the running site as a user would.</summary>
    [Collection("Site")]
    public class TrabalhosTests
    {
        private readonly SiteFixture site;

        public TrabalhosTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Also checks that the reply is a PDF holding the given text.
        /// </summary>
        private static void EhPdfCom(Resposta r, string texto)
        {
            Assert.Equal("application/pdf", r.Tipo);
            // Decoded with Windows-1252, a single-byte encoding, so each byte gives one character.
            // The "%PDF" header and any uncompressed text can then be searched in the binary body.
            var conteudo = Encoding.GetEncoding(1252).GetString(r.Bytes);
            Assert.StartsWith("%PDF", conteudo);
            Assert.Contains(texto, conteudo);
        }

        /// <summary>The punches the store holds for the employee (by Id) on the day.</summary>
        private int MarcacoesNoDia(uint idFuncionario, DateTime dia)
        {
            // Reloads the file on each call, so it sees what the host has written since the last
            // count. A Marcacao element missing IdFuncionario or Data makes the explicit casts
            // throw.
            return XDocument.Load(Path.Combine(site.Pasta, "Radar.xml")).Descendants("Marcacao")
                .Count(m => (uint)m.Element("IdFuncionario") == idFuncionario && ((DateTime)m.Element("Data")).Date == dia.Date);
        }

        private void EmailEnviadoPara(string destino, string assunto)
        {
            // Passes if any .eml file holds both the To line and the Subject line. Mail from
            // earlier tests stays in the folder. GetFiles throws DirectoryNotFoundException if the
            // host has not created the folder yet.
            Assert.Contains(Directory.GetFiles(site.Emails, "*.eml").Select(File.ReadAllText),
                t => t.Contains("To: " + destino) && t.Contains("Subject: " + assunto));
        }

        [Fact]
        public void PaginaDeLogin_ListaAsEmpresasDoPortal()
        {
            // Only company 0001 may be offered. Company 0002 is refused at login in a later test.
            var r = site.NovoNavegador().Get("/PortalEmpregado/Login");
            Assert.Equal(HttpStatusCode.OK, r.Status);
            Assert.Contains("<option value=\"0001\"", r.Texto);
            Assert.DoesNotContain("value=\"0002\"", r.Texto);
        }

        [Fact]
        public void Login_PorCodigo_RecusaSenhaErrada_eEntraComACerta()
        {
            var n = site.NovoNavegador();
            // A wrong password re-renders the form with 200 and an error message. The right
            // password answers 302 to Home, and the same browser's cookies then open Home with the
            // menu.
            var errada = n.Entrar("101", "errada");
            Assert.Equal(HttpStatusCode.OK, errada.Status);
            Assert.Contains("Código ou senha inválidos.", errada.Texto);

            var certa = n.Entrar("101", "senha123");
            Assert.Equal(HttpStatusCode.Found, certa.Status);
            Assert.EndsWith("/PortalEmpregado/Home", certa.Location);
            var home = n.Get("/PortalEmpregado/Home").Texto;
            Assert.Contains("Bem-vindo(a), ANA PAULA SOUZA", home);
            Assert.Contains(">Consulta de Ponto</a>", home);
        }

        [Fact]
        public void Login_PorCpf_ComDoisRegistros_MostraAListaEEntraNoEscolhido()
        {
            var n = site.NovoNavegador();
            // A CPF shared by two registrations returns a choice list instead of logging in.
            // Posting the same form again with CodigoSelecaoFuncionario picks registration 105,
            // and Home then shows the same name as code 101.
            var lista = n.Entrar("529.982.247-25", "senha123", cpf: true);
            Assert.Contains("Há mais de um registro para este CPF", lista.Texto);
            Assert.Contains("value=\"105\"", lista.Texto);

            var escolha = n.Post("/PortalEmpregado/Login", "Empresa", "0001", "Codigo", "529.982.247-25", "Senha", "senha123",
                "CpfFuncionario", "true", "ContribuinteIndividual", "false", "CodigoSelecaoFuncionario", "105");
            Assert.Equal(HttpStatusCode.Found, escolha.Status);
            Assert.Contains("ANA PAULA SOUZA", n.Get("/PortalEmpregado/Home").Texto);
        }

        [Fact]
        public void Login_SemAbrirAPagina_SoEntraEmEmpresaDoPortal()
        {
            // Posts without loading the login page first, so no cookie from that page is held.
            // Company 0002 is still refused, and 0001 is still accepted with 302.
            Assert.Contains("não possui permissão de acesso via RadarWeb", site.NovoNavegador().Post("/PortalEmpregado/Login",
                "Empresa", "0002", "Codigo", "1", "Senha", "senha123", "CpfFuncionario", "false", "ContribuinteIndividual", "false").Texto);
            Assert.Equal(HttpStatusCode.Found, site.NovoNavegador().Post("/PortalEmpregado/Login",
                "Empresa", "0001", "Codigo", "101", "Senha", "senha123", "CpfFuncionario", "false", "ContribuinteIndividual", "false").Status);
        }

        [Fact]
        public void Login_DoContribuinte_CodigoNaoNumerico_EhInvalido()
        {
            // "5O1" holds the letter O, not a zero, so the contributor code is not numeric and
            // fails with the same message as a bad password.
            Assert.Contains("Código ou senha inválidos.", site.NovoNavegador().Entrar("5O1", "senha123", contribuinte: true).Texto);
        }

        [Fact]
        public void Logout_VoltaAoLogin()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            Assert.Equal(HttpStatusCode.OK, n.Get("/PortalEmpregado/Home").Status);
            // Logout answers 302. Afterwards Home also redirects, to a location under
            // /PortalEmpregado, which shows the login no longer holds.
            Assert.Equal(HttpStatusCode.Found, n.Get("/PortalEmpregado/Login/Logout").Status);
            var depois = n.Get("/PortalEmpregado/Home");
            Assert.Equal(HttpStatusCode.Found, depois.Status);
            Assert.Contains("/PortalEmpregado", depois.Location);
        }

        [Fact]
        public void AreaRestrita_PrimeiroCadastro_eDepoisLogin()
        {
            var n = site.NovoNavegador();
            n.Entrar("201", "senha123");
            // Employee 201 has no restricted password yet, so the first-access form appears. With
            // the page as referrer, a wrong RG is refused, and the right RG registers the password
            // (302) and opens the data.
            Assert.Contains("primeiro acesso", n.Get("/PortalEmpregado/MeusDados/DadosPessoais").Texto);
            n.Referer = "/PortalEmpregado/MeusDados/DadosPessoais";
            var rgErrado = n.Post("/PortalEmpregado/AreaRestrita", "Inscricao", "862.883.667-57", "RG", "000", "Senha", "Carla2026x");
            Assert.Contains("Dados incorretos", rgErrado.Texto);
            Assert.Equal(HttpStatusCode.Found, n.Post("/PortalEmpregado/AreaRestrita", "Inscricao", "862.883.667-57", "RG", "6.111.222", "Senha", "Carla2026x").Status);
            Assert.Contains("CARLA MENDES ROCHA", n.Get("/PortalEmpregado/MeusDados/DadosPessoais").Texto);

            // A second browser for the same employee now gets the restricted login form instead of
            // first access. This shows the site kept the registration and not the first browser's
            // cookies.
            var outra = site.NovoNavegador();
            outra.Entrar("201", "senha123");
            Assert.Contains("<h2>Área restrita</h2>", outra.Get("/PortalEmpregado/MeusDados/DadosPessoais").Texto);
            outra.Referer = "/PortalEmpregado/MeusDados/DadosPessoais";
            // There a wrong restricted password is refused, and the one just registered is
            // accepted with 302.
            Assert.Contains("Dados incorretos", outra.Post("/PortalEmpregado/AreaRestrita/Login", "Inscricao", "862.883.667-57", "Senha", "errada999").Texto);
            Assert.Equal(HttpStatusCode.Found, outra.Post("/PortalEmpregado/AreaRestrita/Login", "Inscricao", "862.883.667-57", "Senha", "Carla2026x").Status);
        }

        [Fact]
        public void AreaRestrita_SemReferer_RecusaOuEntra()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            // An empty Referer sends no referrer header. Both restricted forms still answer: they
            // refuse bad data with a message and accept the right restricted password with 302.
            n.Referer = "";
            Assert.Contains("Dados incorretos", n.Post("/PortalEmpregado/AreaRestrita", "Inscricao", "390.533.447-05", "RG", "000", "Senha", "restrita1").Texto);
            Assert.Contains("Dados incorretos", n.Post("/PortalEmpregado/AreaRestrita/Login", "Inscricao", "390.533.447-05", "Senha", "errada999").Texto);
            Assert.Equal(HttpStatusCode.Found, n.Post("/PortalEmpregado/AreaRestrita/Login", "Inscricao", "390.533.447-05", "Senha", "restrita1").Status);
        }

        [Fact]
        public void SessaoPerdida_VoltaSoParaQuemEntrou()
        {
            // Builds new browsers that carry only this login's .RADARWEBAUTH cookie plus a
            // hand-made "login" cookie naming a code. With code 101 the other employee's name must
            // not appear, and with 102 the logged-in employee's name must, so the login cookie
            // alone cannot switch users.
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            var raiz = new Uri(site.Url("/"));
            string Home(string codigo)
            {
                var outro = site.NovoNavegador();
                // The indexer gives null if the login set no cookie of that name, and adding null
                // throws.
                outro.Cookies.Add(raiz, n.Cookies.GetCookies(raiz)[".RADARWEBAUTH"]);
                outro.Cookies.Add(raiz, new Cookie("login", "Empresa=0001&TipoAcesso=False&Codigo=" + codigo + "&UsaCpf=False"));
                return outro.Get("/PortalEmpregado/Home").Texto;
            }
            Assert.DoesNotContain("ANA PAULA SOUZA", Home("101"));
            Assert.Contains("BRUNO CARVALHO LIMA", Home("102"));
        }

        [Fact]
        public void MeusDados_MostraDadosDocumentosEnderecoEDependentes()
        {
            var n = site.NovoNavegador();
            n.Entrar("101", "senha123");
            // The restricted area is passed once, through the personal-data page. The other
            // MeusDados pages then open directly with the same cookies.
            Assert.Contains("BLUMENAU", n.AreaRestrita("/PortalEmpregado/MeusDados/DadosPessoais", "529.982.247-25", "4.123.456", "Restrita9x").Texto);
            Assert.Contains("529.982.247-25", n.Get("/PortalEmpregado/MeusDados/Documentos").Texto);
            Assert.Contains("RUA DAS PALMEIRAS, 321", n.Get("/PortalEmpregado/MeusDados/Endereco").Texto);
            Assert.Contains("LUCAS SOUZA", n.Get("/PortalEmpregado/MeusDados/Dependentes").Texto);
        }

        [Fact]
        public void ConsultaPonto_MostraAsMarcacoesDoPeriodo()
        {
            var n = site.NovoNavegador();
            n.Entrar("101", "senha123");
            Assert.Equal(HttpStatusCode.OK, n.Get("/PortalEmpregado/ConsultaPonto").Status);
            // Dates are posted as day/month/year. The reply must list the punches of a day on one
            // line, together with a 02:30 duration.
            var r = n.Post("/PortalEmpregado/ConsultaPonto", "DataInicial", "01/11/2026", "DataFinal", "05/11/2026").Texto;
            Assert.Contains("08:01 12:00 13:00 18:30", r);
            Assert.Contains("02:30", r);
        }

        /// <summary>
        /// Cases: a range longer than 90 days, a start after the end, a day that does not exist in
        /// its month, and an empty start date. Each must show its own message.
        /// </summary>
        [Theory]
        [InlineData("01/01/2026", "05/11/2026", "O período não pode conter mais de 90 dias.")]
        [InlineData("05/11/2026", "01/11/2026", "Data inicial não pode ser maior que data final.")]
        [InlineData("31/02/2026", "01/03/2026", "Data inválida.")]
        [InlineData("", "05/11/2026", "Data inválida.")]
        public void ConsultaPonto_RecusaPeriodoInvalido(string inicio, string fim, string mensagem)
        {
            var n = site.NovoNavegador();
            n.Entrar("101", "senha123");
            Assert.Contains(mensagem, n.Post("/PortalEmpregado/ConsultaPonto", "DataInicial", inicio, "DataFinal", fim).Texto);
        }

        [Fact]
        public void Marcacao_RegistraUmaMarcacao_eRecusaOutraNoMesmoMinuto()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            // The day is taken as UTC minus three hours on each count. A run across midnight could
            // therefore count different days.
            int antes = MarcacoesNoDia(2, DateTime.UtcNow.AddHours(-3));
            // A GET of Marcar must not punch; only a POST does.
            Assert.DoesNotContain("Marcação realizada", n.Get("/PortalEmpregado/Marcacao/Marcar").Texto);
            Assert.Equal(antes, MarcacoesNoDia(2, DateTime.UtcNow.AddHours(-3)));
            Assert.Contains("Marcação realizada com sucesso.", n.Post("/PortalEmpregado/Marcacao/Marcar").Texto);
            // A second POST within the same minute is refused, so the store gains exactly one
            // punch.
            Assert.Contains("Espere 1 minuto", n.Post("/PortalEmpregado/Marcacao/Marcar").Texto);
            Assert.Equal(antes + 1, MarcacoesNoDia(2, DateTime.UtcNow.AddHours(-3)));
        }

        [Fact]
        public void CartaoPonto_ListaGeraPdfEEnviaEmail()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            // The card list must link card 2. Its PDF must carry the employee's name, and
            // e-mailing it must answer JSON with success true and leave an .eml file with the
            // given recipient and subject.
            Assert.Contains("GerarCartaoPontoPDF/2", n.AreaRestrita("/PortalEmpregado/CartaoPonto", "390.533.447-05", "5.987.654", "restrita1").Texto);
            EhPdfCom(n.Get("/PortalEmpregado/CartaoPonto/GerarCartaoPontoPDF/2"), "BRUNO CARVALHO LIMA");
            Assert.Contains("\"success\":true", n.Post("/PortalEmpregado/CartaoPonto/EnviarEmail", "id", "2", "para", "bruno.lima@exemplo.local", "assunto", "Cartao 11/2026", "mensagem", "Segue").Texto);
            EmailEnviadoPara("bruno.lima@exemplo.local", "Cartao 11/2026");
        }

        [Fact]
        public void Recibo_MostraGeraPdfEEnviaEmail()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            Assert.Contains("GerarReciboPDF/2", n.AreaRestrita("/PortalEmpregado/Recibo", "390.533.447-05", "5.987.654", "restrita1").Texto);
            // Posting the id returns the receipt with its lines and with amounts in Brazilian
            // form: a dot for thousands and a comma for decimals.
            var recibo = n.Post("/PortalEmpregado/Recibo/MostrarRecibo", "id", "2").Texto;
            Assert.Contains("SALARIO", recibo);
            Assert.Contains("2.779,90", recibo);
            EhPdfCom(n.Get("/PortalEmpregado/Recibo/GerarReciboPDF/2"), "BRUNO CARVALHO LIMA");
            Assert.Contains("\"success\":true", n.Post("/PortalEmpregado/Recibo/EnviarEmail", "id", "2", "para", "bruno.lima@exemplo.local", "assunto", "Recibo 11/2026", "mensagem", "Segue").Texto);
            EmailEnviadoPara("bruno.lima@exemplo.local", "Recibo 11/2026");
        }

        [Fact]
        public void ReciboRPCI_DoContribuinte_GeraPdfEEnviaEmail_eEmpregadoNaoVe()
        {
            var n = site.NovoNavegador();
            // Contributor 501 logs in with the contributor flag and 302. Payment 1 is this
            // contributor's; payment 2 is the record SiteFixture added for contributor 2, so
            // asking for it must not yield a PDF.
            Assert.Equal(HttpStatusCode.Found, n.Entrar("501", "senha123", contribuinte: true).Status);
            Assert.Contains("GerarPagamentoPDF/1", n.AreaRestrita("/PortalEmpregado/ReciboRPCI", "153.509.460-56", "3.333.444", "restrita1").Texto);
            EhPdfCom(n.Get("/PortalEmpregado/ReciboRPCI/GerarPagamentoPDF/1"), "EDSON MACHADO AUTONOMO");
            Assert.NotEqual("application/pdf", n.Get("/PortalEmpregado/ReciboRPCI/GerarPagamentoPDF/2").Tipo);
            Assert.Contains("\"success\":true", n.Post("/PortalEmpregado/ReciboRPCI/EnviarEmail", "id", "1", "para", "edson.autonomo@exemplo.local", "assunto", "RPCI 10/2026", "mensagem", "Segue").Texto);
            EmailEnviadoPara("edson.autonomo@exemplo.local", "RPCI 10/2026");

            var empregado = site.NovoNavegador();
            empregado.Entrar("101", "senha123");
            // An employee opening the contributor page is redirected with 302 instead of being
            // shown it.
            Assert.Equal(HttpStatusCode.Found, empregado.Get("/PortalEmpregado/ReciboRPCI").Status);
        }

        [Fact]
        public void ComprovanteRendimentos_MostraGeraPdfEEnviaEmail_eRecusaAnoAntigo()
        {
            var n = site.NovoNavegador();
            n.Entrar("101", "senha123");
            n.AreaRestrita("/PortalEmpregado/ComprovanteRendimentos", "529.982.247-25", "4.123.456", "Restrita9x");
            // A year with data shows totals and the health-plan line with its CNPJ. An older year
            // shows that it is not available.
            var c = n.Get("/PortalEmpregado/ComprovanteRendimentos/BuscarComprovante?ano=2025").Texto;
            Assert.Contains("50.400,00", c);
            Assert.Contains("a) SAUDE BOA OPERADORA (CNPJ: 11.222.333/0001-81)", c);
            Assert.Contains("não está disponível", n.Get("/PortalEmpregado/ComprovanteRendimentos/BuscarComprovante?ano=2019").Texto);
            EhPdfCom(n.Get("/PortalEmpregado/ComprovanteRendimentos/GerarComprovantePDF/2025"), "ANA PAULA SOUZA");
            Assert.Contains("\"success\":true", n.Post("/PortalEmpregado/ComprovanteRendimentos/EnviarEmail", "ano", "2025", "para", "ana.souza@exemplo.local", "assunto", "Comprovante 2025", "mensagem", "Segue").Texto);
            EmailEnviadoPara("ana.souza@exemplo.local", "Comprovante 2025");
        }

        [Fact]
        public void Ferias_ListaGeraPdfEEnviaEmail()
        {
            var n = site.NovoNavegador();
            n.Entrar("101", "senha123");
            Assert.Contains("06/07/26 a 25/07/26", n.AreaRestrita("/PortalEmpregado/Ferias", "529.982.247-25", "4.123.456", "Restrita9x").Texto);
            // The vacation PDF and its e-mail are both keyed by the vacation id and the
            // calculation id.
            EhPdfCom(n.Get("/PortalEmpregado/Ferias/GerarFeriasPDF?idFerias=1&idCalculoFerias=10"), "ANA PAULA SOUZA");
            Assert.Contains("\"success\":true", n.Post("/PortalEmpregado/Ferias/EnviarEmail", "idFerias", "1", "idCalculoFerias", "10", "para", "ana.souza@exemplo.local", "assunto", "Ferias 2026", "mensagem", "Segue").Texto);
            EmailEnviadoPara("ana.souza@exemplo.local", "Ferias 2026");
        }

        [Fact]
        public void TrocarSenha_eEsqueciSenha()
        {
            var n = site.NovoNavegador();
            n.Entrar("104", "senha123");
            // A wrong current password is refused. The right one changes the password, and a fresh
            // browser then logs in with the new one (302).
            Assert.Contains("Senha atual incorreta.", n.Post("/PortalEmpregado/TrocarSenha", "SenhaAtual", "errada", "NovaSenha", "Nova2026x", "ConfirmaSenha", "Nova2026x").Texto);
            Assert.Contains("Senha alterado com sucesso.", n.Post("/PortalEmpregado/TrocarSenha", "SenhaAtual", "senha123", "NovaSenha", "Nova2026x", "ConfirmaSenha", "Nova2026x").Texto);
            Assert.Equal(HttpStatusCode.Found, site.NovoNavegador().Entrar("104", "Nova2026x").Status);

            var esqueceu = site.NovoNavegador();
            // Loads the login page before posting, as Entrar does.
            esqueceu.Get("/PortalEmpregado/Login");
            // The forgot-password request for code 104 sends mail with the new password. The last
            // login gets 200, the form with an error, rather than 302, so the password set just
            // before was replaced.
            Assert.Contains("\"success\":true", esqueceu.Post("/PortalEmpregado/EsqueciSenha/RecadastrarSenhaAcesso", "Empresa", "0001", "SenhaRestrita", "false", "TipoInscricao", "Funcionario", "Codigo", "104").Texto);
            EmailEnviadoPara("fabio.gomes@exemplo.local", "Envio de nova senha");
            Assert.Equal(HttpStatusCode.OK, site.NovoNavegador().Entrar("104", "Nova2026x").Status);
        }

        [Fact]
        public void SenhaRestrita_NovaSoComORGDoEmpregado()
        {
            var n = site.NovoNavegador();
            n.Entrar("105", "senha123");
            // Asking for a new restricted password with a wrong RG is refused with a message
            // naming the RG.
            Assert.Contains("de RG informada", n.Post("/PortalEmpregado/EsqueciSenha/RecadastrarSenhaRestrita", "Empresa", "0001", "SenhaRestrita", "true",
                "TipoInscricao", "PIS", "Inscricao", "529.982.247-25", "RG", "000").Texto);
        }

        [Fact]
        public void Logotipo_DaFilialDoUsuario()
        {
            var n = site.NovoNavegador();
            n.Entrar("102", "senha123");
            // PNG files begin with byte 0x89 followed by 'P', 'N', 'G'. The first two bytes are
            // enough to tell the body is a PNG.
            var r = n.Get("/PortalEmpregado/Logotipo");
            Assert.Equal("image/png", r.Tipo);
            Assert.Equal(0x89, r.Bytes[0]);
            Assert.Equal((byte)'P', r.Bytes[1]);
        }

        [Fact]
        public void Quiosque_EntraPorCodigo_eRegistraAMarcacao()
        {
            var n = site.NovoNavegador();
            // The kiosk has its own login form and records the punch in the same post that checks
            // the password.
            Assert.Contains("<option value=\"0001\"", n.Get("/QuiosqueMarcacao/Home").Texto);
            Assert.Contains("Código ou senha inválidos.", n.Post("/QuiosqueMarcacao/Home", "Empresa", "0001", "Codigo", "106", "Senha", "errada").Texto);
            Assert.Contains("Marcação realizada com sucesso.", n.Post("/QuiosqueMarcacao/Home", "Empresa", "0001", "Codigo", "106", "Senha", "senha123").Texto);
            // Employee Id 7 (code 106) must have exactly one punch on the current UTC-3 day, so no
            // earlier punch that day may exist for that employee.
            Assert.Equal(1, MarcacoesNoDia(7, DateTime.UtcNow.AddHours(-3)));
        }
    }
}
