/*
 * Checks a password-protected certificate file and then sets the process-wide .NET protocol to TLS
 * 1.2 only, which affects every later ServicePointManager-based call. The file is imported into
 * machine key storage. If the import fails or any certificate in the file has expired, a message
 * box is shown and false is returned without changing the protocol setting.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net;

namespace DAO.SSL {
    public class ConfigurarSSL {
        public bool VerifConfigurarSSL(string cert, string keystore, string senhaCert) {
            try {
                X509Certificate2Collection certCollection = new X509Certificate2Collection();
                certCollection.Import(cert, senhaCert, X509KeyStorageFlags.MachineKeySet);
                foreach (X509Certificate2 x509 in certCollection) {
                    DateTime dtAtual = DateTime.Now, dtCert = x509.NotAfter;
                    // Both sides are local time, because NotAfter is returned in local time. The
                    // first expired certificate found ends the check.
                    if(dtAtual >= dtCert) {
                        MessageBox.Show("Data de validade do certificado está vencida", "Inconsistência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            } catch (Exception) {
                MessageBox.Show("Erro ao ler informações do certificado.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //define que o protocolo usado é o TLS 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            return true;
        }
    }
}
