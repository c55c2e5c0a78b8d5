using System;
using System.Windows.Forms;

namespace ZenraTor
{
    /// <summary>
    /// Início do ZenraTor. Argumentos: arquivo de dados, opção de geração (número de
    /// eOPCAO_GERACAO) e, para a SicalcWeb, o arquivo de códigos de receita (na GRPR a data de
    /// vencimento) e "S" quando o lote tem várias empresas.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                MessageBox.Show("Uso: ZenraTor <arquivo de dados> <opção> [arquivo de códigos | vencimento] [S|N]", "ZenraTor");
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            eOPCAO_GERACAO opcao = (eOPCAO_GERACAO)Convert.ToUInt16(args[1]);
            Form form;
            if (opcao == eOPCAO_GERACAO.PGDAS || opcao == eOPCAO_GERACAO.DEFIS)
                form = new SimplesNacionalForm(args[0], args[1]);
            else
                form = new SicalcWeb(args[0], args[1], args.Length > 2 ? args[2] : "", args.Length > 3 ? args[3] : "N");

            Application.Run(form);
        }
    }
}
