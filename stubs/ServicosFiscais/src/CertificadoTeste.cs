// Stand-in helper: a self-signed A1-like test certificate (PFX), made at run time so that no
// certificate is committed; used by the NFSNFE example and tests against this stand-in.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ServicosFiscais
{
    public static class CertificadoTeste
    {
        /// <summary>PFX bytes of a new certificate valid for a year, protected by the password.
        /// Mono now and then reads such a file back without its key: then a new one is made.</summary>
        public static byte[] Cria(string senha)
        {
            byte[] pfx;
            do
                pfx = Grava(senha);
            while (!new X509Certificate2(pfx, senha).HasPrivateKey);
            return pfx;
        }

        private static byte[] Grava(string senha)
        {
            RSA chave = new RSACryptoServiceProvider(2048);
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = BitConverter.GetBytes(DateTime.Now.Ticks),
                IssuerName = "CN=EMPRESA TESTE LTDA:11222333000181",
                SubjectName = "CN=EMPRESA TESTE LTDA:11222333000181",
                NotBefore = DateTime.Now.AddDays(-1),
                NotAfter = DateTime.Now.AddYears(1),
                SubjectPublicKey = chave,
                Hash = "SHA256"
            };
            var pfx = new Mono.Security.X509.PKCS12 { Password = senha };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(chave)));
            pfx.AddPkcs8ShroudedKeyBag(chave);
            return pfx.GetBytes();
        }
    }
}
