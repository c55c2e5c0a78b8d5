using System;
using System.Configuration;

namespace DAO.Util {
    /// <summary>
    /// Setting that points the national service addresses written in the code at another server
    /// (e.g. the local stand-in): appSettings key "EnderecoServicosFiscais" of the program's config,
    /// such as "http://127.0.0.1:8089", or Base set in code. The path of each address is kept;
    /// without the setting the address is used as written.
    /// </summary>
    public static class EnderecoServico {
        public static string Base = ConfigurationManager.AppSettings["EnderecoServicosFiscais"];

        public static string Url(string endereco) {
            if (string.IsNullOrEmpty(Base))
                return endereco;
            return Base.TrimEnd('/') + new Uri(endereco).AbsolutePath;
        }
    }
}
