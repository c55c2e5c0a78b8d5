// Stand-in for the vendor's CR WCF server: users from its own settings, a token per login (sent
// back by the client in the Authorization header as "Bearer <token>"), and per-user Upload and
// Download folders whose files it keeps and serves back.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CR.Common;
using WelleLiaInstalador.CRService;

namespace CRServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CRServiceServidor : ICRServiceServidor
    {
        private readonly string _pastaArmazenamento;
        private readonly IDictionary<string, string> _usuarios;
        private readonly string _siteImplantacao;
        private readonly TimeSpan _validadeToken;
        private readonly ConcurrentDictionary<string, Tuple<string, DateTime>> _tokens = new ConcurrentDictionary<string, Tuple<string, DateTime>>();

        public CRServiceServidor(string pastaArmazenamento, IDictionary<string, string> usuarios, string siteImplantacao, TimeSpan validadeToken)
        {
            _pastaArmazenamento = Path.GetFullPath(pastaArmazenamento);
            _usuarios = usuarios;
            _siteImplantacao = siteImplantacao;
            _validadeToken = validadeToken;
        }

        public WCFStatus GetStatus()
        {
            return WCFStatus.Ativo;
        }

        public string Login(string username, string encryptedPassword, TipoLogin tipoLogin)
        {
            string passHash;
            if (string.IsNullOrEmpty(username) || !_usuarios.TryGetValue(username, out passHash) || passHash != encryptedPassword)
                throw Falha("Login", 1, "Usuário ou senha inválidos.");

            var token = Guid.NewGuid().ToString("N");
            _tokens[token] = Tuple.Create(username, DateTime.UtcNow + _validadeToken);
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} Login {username} ({tipoLogin})");
            return token;
        }

        public string GetDeploymentSite()
        {
            UsuarioDoToken();
            return _siteImplantacao;
        }

        public DadosArquivos[] BuscarHashArquivos(string diretorio)
        {
            var pasta = PastaDoUsuario(UsuarioDoToken(), diretorio, "BuscarHashArquivos");
            Directory.CreateDirectory(pasta);
            return DadosArquivosDiretorios.Buscar(pasta, false).Select(x => new DadosArquivos
            {
                NomeArquivoDiretorio = x.NomeArquivoDiretorio,
                EhDiretorio = x.EhDiretorio,
                TamanhoArquivo = x.TamanhoArquivo,
                HashArquivo = x.HashArquivo
            }).ToArray();
        }

        public void UploadArquivos2(DadosArquivos2[] dadosArquivos)
        {
            var pasta = PastaDoUsuario(UsuarioDoToken(), "Upload", "UploadArquivos2");
            foreach (var dados in dadosArquivos ?? new DadosArquivos2[0])
            {
                var caminho = CaminhoNaPasta(pasta, dados.NomeArquivoDiretorio, "UploadArquivos2");
                if (dados.RemoverArquivo)
                {
                    if (dados.EhDiretorio && Directory.Exists(caminho))
                        Directory.Delete(caminho, true);
                    else if (File.Exists(caminho))
                        File.Delete(caminho);
                    Console.WriteLine($"{DateTime.Now:HH:mm:ss} Upload removido: {dados.NomeArquivoDiretorio}");
                }
                else if (dados.EhDiretorio)
                {
                    Directory.CreateDirectory(caminho);
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(caminho));
                    File.WriteAllBytes(caminho, dados.DadosArquivo ?? new byte[0]);
                    Console.WriteLine($"{DateTime.Now:HH:mm:ss} Upload recebido: {dados.NomeArquivoDiretorio} ({dados.TamanhoArquivo} bytes)");
                }
            }
        }

        public DadosArquivos2[] DownloadArquivos2(DadosArquivos2[] dadosArquivos)
        {
            var pasta = PastaDoUsuario(UsuarioDoToken(), "Download", "DownloadArquivos2");
            var resposta = new List<DadosArquivos2>();
            foreach (var dados in dadosArquivos ?? new DadosArquivos2[0])
            {
                var caminho = CaminhoNaPasta(pasta, dados.NomeArquivoDiretorio, "DownloadArquivos2");
                if (dados.EhDiretorio || !File.Exists(caminho))
                    continue;
                var bytes = File.ReadAllBytes(caminho);
                resposta.Add(new DadosArquivos2
                {
                    NomeArquivoDiretorio = dados.NomeArquivoDiretorio,
                    EhDiretorio = false,
                    TamanhoArquivo = bytes.Length,
                    DadosArquivo = bytes,
                    HashArquivo = string.Empty,
                    RemoverArquivo = false
                });
            }
            return resposta.ToArray();
        }

        /// <summary>
        /// The user of the "Bearer" token in the request's Authorization header; an unknown or
        /// expired token gives TokenExpiredFault.
        /// </summary>
        private string UsuarioDoToken()
        {
            object propriedade;
            string autorizacao = null;
            if (OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out propriedade))
                autorizacao = ((HttpRequestMessageProperty)propriedade).Headers[HttpRequestHeader.Authorization];

            Tuple<string, DateTime> sessao;
            if (autorizacao != null && autorizacao.StartsWith("Bearer ")
                && _tokens.TryGetValue(autorizacao.Substring("Bearer ".Length), out sessao) && sessao.Item2 > DateTime.UtcNow)
                return sessao.Item1;

            throw new FaultException<TokenExpiredFault>(new TokenExpiredFault(), new FaultReason("Token expirado ou inválido."));
        }

        private string PastaDoUsuario(string usuario, string diretorio, string funcao)
        {
            return CaminhoNaPasta(CaminhoNaPasta(_pastaArmazenamento, usuario, funcao), diretorio, funcao);
        }

        /// <summary>
        /// pasta + nome, refused (CRWCFFault) when the result leaves pasta.
        /// </summary>
        private static string CaminhoNaPasta(string pasta, string nome, string funcao)
        {
            var baseCompleta = Path.GetFullPath(pasta).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var caminho = Path.GetFullPath(Path.Combine(baseCompleta, nome ?? string.Empty));
            if (!caminho.StartsWith(baseCompleta) || caminho.Length == baseCompleta.Length)
                throw Falha(funcao, 2, "Caminho fora da pasta: " + nome);
            return caminho;
        }

        private static FaultException<CRWCFFault> Falha(string funcao, int idMensagem, string mensagem)
        {
            return new FaultException<CRWCFFault>(new CRWCFFault { Funcao = funcao, IdMensagem = idMensagem, Mensagem = mensagem }, new FaultReason(mensagem));
        }
    }
}
