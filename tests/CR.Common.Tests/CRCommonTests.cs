/*
 * Exercises CR.Common helpers and the CR service client. It covers round trips and output sizes
 * for the Security cipher and hash methods, the string, path, size and URI rules in Helper,
 * machine facts from SystemInfo, and calls through Service<ICRService> against a ServidorTeste on
 * a loopback port. The service tests log in first and pass the returned token into later calls, so
 * the server's token check runs between them. ServiceClientTests runs GetEndPoint in a separate
 * AppDomain whose configuration file the test writes, because the endpoint list comes from the
 * program's configuration.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using WelleLiaInstalador.CRService;
using Xunit;

// The service tests start WelleLia processes that poll the disk; run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CR.Common.Tests
{
    public class SecurityTests
    {
        [Theory]
        [InlineData("senha")]
        [InlineData("çãé 123")]
        public void Encrypt_e_Decrypt_fazem_o_caminho_de_volta(string texto)
        {
            var cifrado = Security.Encrypt(texto);
            // Comparing against the input catches an Encrypt that returns its argument unchanged,
            // and the second case checks that accented characters survive the round trip.
            Assert.NotEqual(texto, cifrado);
            Assert.Equal(texto, Security.Decrypt(cifrado));
        }

        [Fact]
        public void Encrypt_e_Decrypt_de_vazio_dao_vazio()
        {
            // Null given to Encrypt and an empty string given to Decrypt both yield string.Empty,
            // not null or an exception.
            Assert.Equal(string.Empty, Security.Encrypt(null));
            Assert.Equal(string.Empty, Security.Decrypt(""));
        }

        [Fact]
        public void Hash_e_estavel_e_depende_do_texto()
        {
            // The same input must hash to the same string, so the unsalted overload is
            // deterministic.
            Assert.Equal(Security.Hash("a"), Security.Hash("a"));
            Assert.NotEqual(Security.Hash("a"), Security.Hash("b"));
            // The Base64 output decodes to 64 bytes, which fixes the digest length of the unsalted
            // overload; an algorithm with another output size fails here.
            Assert.Equal(64, Convert.FromBase64String(Security.Hash("a")).Length);
        }

        [Fact]
        public void Hash_com_salt_depende_do_salt_e_tem_o_tamanho_pedido()
        {
            // The salted overload takes the text, a salt, an output length in bytes and a fourth
            // number (1000 here). Equal arguments must give equal output, a different salt must
            // give a different output, and the decoded result must be exactly the 32 bytes asked
            // for.
            var h = Security.Hash("senha", "usuario1", 32, 1000);
            Assert.Equal(h, Security.Hash("senha", "usuario1", 32, 1000));
            Assert.NotEqual(h, Security.Hash("senha", "usuario2", 32, 1000));
            Assert.Equal(32, Convert.FromBase64String(h).Length);
        }

        [Fact]
        public void Xor_aplicado_duas_vezes_devolve_o_texto()
        {
            // XOR with the same byte key is its own inverse, so a second call with 0x5A must give
            // back the original text.
            var cifrado = Security.Xor("Texto Plano", 0x5A);
            Assert.NotEqual("Texto Plano", cifrado);
            Assert.Equal("Texto Plano", Security.Xor(cifrado, 0x5A));
        }

        [Fact]
        public void DescriptografarConteudo_com_a_chave_salva_por_SalvarChave()
        {
            // GetTempFileName creates an empty file that SalvarChave then writes the key into; the
            // finally block removes it even when an assertion fails.
            var arquivo = Path.GetTempFileName();
            try
            {
                string cifrado;
                using (var rsa = new RSACryptoServiceProvider(2048))
                {
                    // ToXmlString(true) includes the private parameters, which decryption needs.
                    Security.SalvarChave(arquivo, rsa.ToXmlString(true));
                    // The plaintext is encoded as UTF-16 (Encoding.Unicode) and encrypted with
                    // PKCS#1 v1.5 padding (false means no OAEP), so DescriptografarConteudo must
                    // decode the same way for the text to match.
                    cifrado = Convert.ToBase64String(rsa.Encrypt(Encoding.Unicode.GetBytes("conteúdo secreto"), false));
                }
                // The provider is already disposed at this point, so decryption can only succeed
                // through the key that CarregarChave reads back from the file.
                Assert.Equal("conteúdo secreto", Security.DescriptografarConteudo(Security.CarregarChave(arquivo), cifrado));
            }
            finally
            {
                File.Delete(arquivo);
            }
        }
    }

    public class HelperTests
    {
        [Theory]
        [InlineData(null, "")]
        [InlineData("curto", "curto")]
        [InlineData("usuario-com-mais-de-vinte", "usuario-com-mais-de-")]
        public void GetUsuarioSenha_limita_a_vinte_caracteres(string valor, string esperado)
        {
            // Null becomes empty, and longer values keep only their first 20 characters: the
            // 25-character third case is cut after "usuario-com-mais-de-".
            Assert.Equal(esperado, Helper.GetUsuarioSenha(valor));
        }

        [Theory]
        [InlineData(@"\\servidor\pasta", true)]
        [InlineData("http://servidor/pasta", false)]
        [InlineData("pasta/relativa", false)]
        public void IsUNC(string caminho, bool esperado)
        {
            // Only the form with two leading backslashes counts as UNC; an http URL with a host
            // and a relative path with forward slashes do not.
            Assert.Equal(esperado, Helper.IsUNC(caminho));
        }

        [Theory]
        [InlineData(0L, 0L)]
        [InlineData(-5L, 0L)]
        [InlineData(5368709120L, 5L)]
        public void BytesToGBytes(long bytes, long esperado)
        {
            // Negative sizes clamp to 0, and 5368709120 bytes (5 × 1024³) gives 5.
            Assert.Equal(esperado, Helper.BytesToGBytes(bytes));
        }

        [Theory]
        [InlineData("127.0.0.1:8733/CRService.svc", "http", "http://127.0.0.1:8733/CRService.svc")]
        [InlineData("https://127.0.0.1/x", "http", "https://127.0.0.1/x")]
        public void FormatUriScheme(string uri, string esquema, string esperado)
        {
            // A URI with no scheme gets the given scheme and :// prefixed. A URI that already has
            // a scheme comes back unchanged even when that scheme differs from the one passed
            // (https is kept although http is requested).
            Assert.Equal(esperado, Helper.FormatUriScheme(uri, esquema));
        }

        [Fact]
        public void CopyDirectory_copia_subpastas_e_sobrescreve()
        {
            // A unique folder under temp keeps reruns from colliding, and the recursive delete in
            // finally cleans it up.
            var raiz = Path.Combine(Path.GetTempPath(), "copia-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(Path.Combine(raiz, "origem", "sub"));
                File.WriteAllText(Path.Combine(raiz, "origem", "a.txt"), "novo");
                File.WriteAllText(Path.Combine(raiz, "origem", "sub", "b.txt"), "b");
                Directory.CreateDirectory(Path.Combine(raiz, "destino"));
                // destino already holds an a.txt with different content, so the test can see that
                // the file is replaced and not skipped.
                File.WriteAllText(Path.Combine(raiz, "destino", "a.txt"), "velho");

                Helper.CopyDirectory(Path.Combine(raiz, "origem"), Path.Combine(raiz, "destino"));

                Assert.Equal("novo", File.ReadAllText(Path.Combine(raiz, "destino", "a.txt")));
                // This shows the copy recurses: sub is created under destino along with its file.
                Assert.Equal("b", File.ReadAllText(Path.Combine(raiz, "destino", "sub", "b.txt")));
            }
            finally
            {
                Directory.Delete(raiz, true);
            }
        }
    }

    public class SystemInfoTests
    {
        [Fact]
        public void Sob_Mono_le_nome_e_usuario_e_WMI_ausente_da_vazio()
        {
            // StartsWith rather than Equal lets GetComputerName return more than the machine name.
            // GetUser must join user and domain with '@', and GetManufacturer must give empty
            // where WMI is unavailable.
            Assert.StartsWith(Environment.MachineName, SystemInfo.GetComputerName());
            Assert.Equal(Environment.UserName + "@" + Environment.UserDomainName, SystemInfo.GetUser());
            Assert.Equal(string.Empty, SystemInfo.GetManufacturer());
        }
    }

    public class ServiceTests
    {
        /// <summary>
        /// Logs in with the server's fixed user and password hash and returns whatever token Login
        /// gives; the authorization argument is empty because no token exists yet.
        /// </summary>
        private static string Login(ServidorTeste servidor)
        {
            string token = null;
            // The lambda captures token, so the value set inside Use is still available after the
            // call returns.
            Service<ICRService>.Use(s => token = s.Login(ServidorTeste.Usuario, ServidorTeste.PassHash, TipoLogin.WelleLia), "", servidor.Endereco);
            return token;
        }

        [Fact]
        public void Use_envia_o_token_como_recebido_no_cabecalho_Authorization()
        {
            using (var servidor = new ServidorTeste())
            {
                var token = Login(servidor);
                string site = null;
                // Use puts the string it receives into the Authorization header as is, so the
                // caller adds the Bearer prefix; the site name the server was created with comes
                // back.
                Service<ICRService>.Use(s => site = s.GetDeploymentSite(), "Bearer " + token, servidor.Endereco);
                Assert.Equal("DALDADEX", site);
                // Without the prefix the server does not recognise the token.
                Assert.Throws<FaultException<TokenExpiredFault>>(() => Service<ICRService>.Use(s => s.GetDeploymentSite(), token, servidor.Endereco));
            }
        }

        [Fact]
        public async Task UseAsync_poe_o_prefixo_Bearer_no_cabecalho_Authorization()
        {
            using (var servidor = new ServidorTeste())
            {
                // Unlike Use, UseAsync is given the bare token and must add the Bearer prefix
                // itself, since the previous test shows the server refuses a bare token.
                var token = Login(servidor);
                string site = null;
                // Mono's WCF client cannot read the replies of the Task-returning operations, so the
                // block calls the synchronous one.
                await Service<ICRService>.UseAsync(s => { site = s.GetDeploymentSite(); return Task.FromResult(0); }, token, servidor.Endereco);
                Assert.Equal("DALDADEX", site);
            }
        }

        [Fact]
        public void Login_recusado_chega_como_CRWCFFault()
        {
            using (var servidor = new ServidorTeste())
            {
                // A refused login surfaces as a typed FaultException<CRWCFFault> whose
                // Detail.Funcao names the failing operation.
                var ex = Assert.Throws<FaultException<CRWCFFault>>(() =>
                    Service<ICRService>.Use(s => s.Login(ServidorTeste.Usuario, "errado", TipoLogin.WelleLia), "", servidor.Endereco));
                Assert.Equal("Login", ex.Detail.Funcao);
            }
        }
    }

    /// <summary>
    /// GetEndPoint reads its endpoints from the program's .config, so it runs in an AppDomain
    /// whose configuration file lists a dead endpoint before the live stand-in.
    /// </summary>
    public class ServiceClientTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject gives the test a proxy, so GetEndPoint runs inside the
        /// other AppDomain and reads that domain's configuration file.
        /// </summary>
        public class Executor : MarshalByRefObject
        {
            public string GetEndPoint() => ServiceClient.GetEndPoint();
        }

        [Fact]
        public void GetEndPoint_pula_o_endpoint_inativo_e_usa_o_ativo()
        {
            using (var servidor = new ServidorTeste())
            {
                // Nothing is listening on the port PortaLivre has just released, so this address
                // serves as the endpoint that cannot be reached.
                var morto = $"http://127.0.0.1:{ServidorTeste.PortaLivre()}/CRService.svc";
                var config = Path.GetTempFileName();
                // The unreachable address comes first in EndpointsPrincipais and is also the only
                // alternative and the test endpoint. GetEndPoint can therefore return the live
                // address only by moving past the first entry. The timeout key is set to 15000
                // milliseconds.
                File.WriteAllText(config,
                    "<configuration><appSettings>" +
                    $"<add key=\"EndpointsPrincipais\" value=\"{morto};{servidor.Endereco}\" />" +
                    $"<add key=\"EndpointsAlternativos\" value=\"{morto}\" />" +
                    "<add key=\"TimeoutTesteEndpointsMilissegundos\" value=\"15000\" />" +
                    $"<add key=\"EndpointTeste\" value=\"{morto}\" />" +
                    "</appSettings></configuration>");
                // ApplicationBase points at the test's own folder so the new domain can load this
                // assembly and its dependencies, and ConfigurationFile makes the written file that
                // domain's configuration.
                var dominio = AppDomain.CreateDomain("GetEndPoint", null, new AppDomainSetup
                {
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationFile = config
                });
                try
                {
                    var executor = (Executor)dominio.CreateInstanceAndUnwrap(typeof(Executor).Assembly.FullName, typeof(Executor).FullName);
                    Assert.Equal(servidor.Endereco, executor.GetEndPoint());
                }
                finally
                {
                    // The domain is unloaded before its configuration file is deleted; the using
                    // block then disposes the server.
                    AppDomain.Unload(dominio);
                    File.Delete(config);
                }
            }
        }
    }
}
