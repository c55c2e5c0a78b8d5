/*
 * Builds a Windows Forms window that reads a data file line by line into DEFIS or PGDAS data
 * holders and picks a set of Simples Nacional portal addresses for a WebView2 browser. The
 * constructor sets the order: it parses the generation option, reads the file through
 * LeDadosArquivo, chooses addresses by declaration period and option, then creates the controls.
 * It then fills a summary grid, hides every action button and disables the browser. Helper methods
 * mask tax identifiers, turn numeric and text values into fixed string forms, and map uppercase
 * option labels to eOPCAO_DEFIS values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;
using Application = System.Windows.Forms.Application;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        /// <summary>
        /// Data holders created in the constructor before the file is read; the period and
        /// identification values used by the constructor come from m_dadosSimplesNacional.
        /// </summary>
        private DadosDefis m_dadosDefis;
        private DadosPGDAS m_dadosPGDAS;
        private DadosSimplesNacional m_dadosSimplesNacional;
        /// <summary>
        /// Chooses which reader LeDadosArquivo hands each line to and, for periods from 2018 on,
        /// which application's addresses are used.
        /// </summary>
        private eOPCAO_GERACAO m_OpGeracao;
        /// <summary>
        /// Portal addresses set only in the constructor; any not assigned on the chosen branch stay
        /// null, such as m_sURLMensagens on the 2018 branch or m_sURLApuracaoRPA before 2018.
        /// </summary>
        private string m_sURLCodigoAcesso;
        private string m_sURLApuraPGDASD;
        private string m_sURLMensagens;
        private string m_sURLApuracaoPGDAS_D;
        private string m_sURLApuracaoRPA;
        private string m_sURLAtividadesPGDAS;
        private string m_sURLReceitasPGDAS;
        private string m_sURLConsultaDeclaracao;
        private string m_sURLSair;
        private string m_sURLPaginaPrincipal;
        /// <summary>
        /// Progress and state flags; the constructor resets most of them to false or zero, and
        /// m_hPosAtual and m_bAvisouBloqueio keep their default values.
        /// </summary>
        private bool m_lCalculou;
        private bool m_lClicouExtrato;
        private bool m_lInformoPeriodo;
        private bool m_lInformoReceitas;
        private bool m_lInformoAtividades;
        private bool m_lApuracaoRetificadora;
        private bool m_lTipoDeclaracao;
        private bool m_lPreencheuCheck;
        private bool m_lAnoCalendario;
        private bool m_lAcessouDefis;
        private bool m_lPreencheuInfoME_EPP;
        private bool m_lPorEstabelecimento;
        private bool m_lVoltaDois;
        private bool m_lPrerencheuTipoDcl;
        private bool m_lAchouDivFiliais;
        private bool m_lClicouSair;
        private bool m_bTratouInfo;
        private bool m_BotaoSair;
        private short m_hErro;
        private long m_qtdeReducao;
        private short m_hPosAtual;
        private bool m_bAvisouBloqueio;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtVoltar;
        private System.Windows.Forms.Button BtSair;
        private System.Windows.Forms.Button BtSalvar;
        private System.Windows.Forms.Button BtCalcular;
        private System.Windows.Forms.Button BtVisualizarApuracao;
        private System.Windows.Forms.Button BtTransmitir;
        private System.Windows.Forms.Button BtImprimir;
        private System.Windows.Forms.Button BtGerarDAS;
        private System.Windows.Forms.Button BtConsolidarOutraData;
        private System.Windows.Forms.Button BtExtrato;
        private System.Windows.Forms.Button BtContinuar;
        private System.Windows.Forms.Button BtCancelar;
        private System.Windows.Forms.Button BtOk;
        private Microsoft.Web.WebView2.WinForms.WebView2 MyWebView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Informacoes;
        /// <summary>
        /// Path of the data file, set by the constructor before LeDadosArquivo opens it.
        /// </summary>
        private string m_sArquivo = "";

        public SimplesNacionalForm(string sArquivo, string opcaoGeracao)
        {
            // Convert.ToUInt16 throws if the option text is not a whole number from 0 to 65535;
            // the number is then cast to eOPCAO_GERACAO without checking that it names a defined
            // member.
            this.m_OpGeracao = (eOPCAO_GERACAO)Convert.ToUInt16(opcaoGeracao);
            this.m_sArquivo = sArquivo;
            this.m_dadosDefis = new DadosDefis();
            this.m_dadosPGDAS = new DadosPGDAS();
            this.m_dadosSimplesNacional = new DadosSimplesNacional();

            // Runs before the period test below, so m_dadosSimplesNacional is read after the
            // file's lines have gone through the readers.
            this.LeDadosArquivo();

            this.m_sURLSair = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/sair";
            this.m_sURLPaginaPrincipal = "https://www8.receita.fazenda.gov.br/SimplesNacional/Servicos/Grupo.aspx?grp=t&area=1";
            // Periods on or after 1 January 2018 use the newer application, with DEFIS and all
            // other options pointing at different applications; earlier periods get only the
            // messages, access code and older apuração addresses.
            if (this.m_dadosSimplesNacional.dataPeriodo >= new DateTime(2018, 1, 1))
            {
                this.m_sURLCodigoAcesso = "https://www8.receita.fazenda.gov.br/SimplesNacional/controleAcesso/GeraCodigo.aspx";
                if (this.m_OpGeracao == eOPCAO_GERACAO.DEFIS)
                {
                    this.m_sURLApuraPGDASD = "https://www8.receita.fazenda.gov.br/simplesnacional/aplicacoes/atspo/defis.app/";
                    this.m_sURLApuracaoPGDAS_D = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/declaracao?clear=1";
                    this.m_sURLApuracaoRPA = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/declaracao/rpa";
                    this.m_sURLAtividadesPGDAS = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/declaracao/atividades";
                    this.m_sURLReceitasPGDAS = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/declaracao/receitas";
                    this.m_sURLConsultaDeclaracao = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/Consulta";
                }
                else
                {
                    this.m_sURLApuraPGDASD = "https://www8.receita.fazenda.gov.br/simplesnacional/aplicacoes/atspo/pgdasd2018.app/";
                    this.m_sURLApuracaoPGDAS_D = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/declaracao?clear=1";
                    this.m_sURLApuracaoRPA = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/declaracao/rpa";
                    this.m_sURLAtividadesPGDAS = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/declaracao/atividades";
                    this.m_sURLReceitasPGDAS = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/declaracao/receitas";
                    this.m_sURLConsultaDeclaracao = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/Consulta";
                }
            }
            else
            {
                this.m_sURLMensagens = "https://www8.receita.fazenda.gov.br/SimplesNacional/controleAcesso/AvisoMensagens.aspx";
                this.m_sURLCodigoAcesso = "https://www8.receita.fazenda.gov.br/SimplesNacional/controleAcesso/GeraCodigo.aspx";
                this.m_sURLApuraPGDASD = "https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/pgdasd.app/default.aspx";
            }

            // Creates the grid, buttons and browser, so every use of those controls must come
            // after this call.
            InitializeComponent();

            // Insert at index 0 puts the company name first; the following Add calls append below
            // it in order.
            this.dataGridView1.Rows.Insert(0,"Empresa:", m_dadosSimplesNacional.sNomeEmpresa);
            this.dataGridView1.Rows.Add("CNPJ:", GetCnpjMask(m_dadosSimplesNacional.sCNPJ));
            this.dataGridView1.Rows.Add("CPF do Responsável:", GetCpfMask(m_dadosSimplesNacional.sCPF_RESPONSAVEL));
            this.dataGridView1.Rows.Add("Código de Acesso:", m_dadosSimplesNacional.sCODIGO_ACESSO);
            // The browser starts disabled and all action buttons start hidden, so nothing acts on
            // the page until other code turns them on.
            this.MyWebView.Enabled = false;

            this.m_lCalculou = false;
            this.m_lClicouExtrato = false;

            this.BtCalcular.Visible = false;
            this.BtContinuar.Visible = false;
            this.BtVoltar.Visible = false;
            this.BtSair.Visible = false;
            this.BtSalvar.Visible = false;
            this.BtVisualizarApuracao.Visible = false;
            this.BtTransmitir.Visible = false;
            this.BtImprimir.Visible = false;
            this.BtGerarDAS.Visible = false;
            this.BtConsolidarOutraData.Visible = false;
            this.BtExtrato.Visible = false;
            this.BtOk.Visible = false;
            this.BtCancelar.Visible = false;

            this.m_lInformoPeriodo = false;
            this.m_lInformoReceitas = false;
            this.m_lInformoAtividades = false;
            this.m_lApuracaoRetificadora = false;
            this.m_lTipoDeclaracao = false;
            this.m_lPreencheuCheck = false;
            this.m_lAnoCalendario = false;
            this.m_lPreencheuInfoME_EPP = false;
            this.m_lPorEstabelecimento = false;
            this.m_lVoltaDois = false;
            this.m_lPrerencheuTipoDcl = false;
            this.m_lAchouDivFiliais = false;
            this.m_lClicouSair = false;
            this.m_lAcessouDefis = false;
            this.m_BotaoSair = false;
            this.m_bTratouInfo = false;
            this.m_hErro = 0;
            this.m_qtdeReducao = 0L;
        }

        // Representa a máscara do CNPJ.
        private string GetCnpjMask(string sCnpj)
        {
            // Only exactly 14 characters are masked; any other length, including an empty string,
            // is returned as given.
            if (sCnpj.Length != 14)
            {
                return sCnpj;
            }

            // Inserts run from the rightmost position leftwards so earlier indices stay valid,
            // e.g. "11222333000144" becomes "112223330001-44", then "11222333/0001-44", then
            // "11222.333/0001-44", then "11.222.333/0001-44".
            return sCnpj.Insert(12, "-").
                    Insert(8, "/").
                    Insert(5, ".").
                    Insert(2, ".");
        }

        // Representa a máscara do CPF
        private string GetCpfMask(string sCpf)
        {
            // Only exactly 11 characters are masked; other lengths come back unchanged.
            if (sCpf.Length != 11)
            {
                return sCpf;
            }

            // Same right-to-left order, e.g. "12345678901" becomes "123456789-01", then
            // "123456.789-01", then "123.456.789-01".
            return sCpf.Insert(9, "-").
                        Insert(6, ".").
                        Insert(3, ".");
        }

        // Lê o arquivo de dados.
        private void LeDadosArquivo()
        {
            // Only IOException is caught and shown in a message box, which includes a missing
            // file; other exceptions thrown by the line readers are not caught here.
            try
            {
                StreamReader sr;
                String linha;

                sr = new StreamReader(m_sArquivo);
                linha = sr.ReadLine();
                // Reading stops at end of file or at the first empty line, so lines after a blank
                // line are never read.
                while ((linha != null) && !string.IsNullOrEmpty(linha))
                {
                    linha.TrimStart(new char[] { '\0', '\n' });

                    // Each line is dispatched by the generation option; with any option other than
                    // DEFIS or PGDAS the lines are read and dropped.
                    if (this.m_OpGeracao == eOPCAO_GERACAO.DEFIS)
                    {
                        LeDadosDefis(linha);
                    }
                    else if (this.m_OpGeracao == eOPCAO_GERACAO.PGDAS)
                    {
                        LeDadosPGDAS(linha);
                    }

                    linha = sr.ReadLine();
                }

                sr.Close();
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Normalizes a numeric text into a two-decimal string with a comma separator, e.g.
        /// "1234.5" becomes "1234,5", parses to 1234.5 and is returned as "1234,50".
        /// </summary>
        private string GetValorDouble(string sValor)
        {
            double valor = 0;
            
            if (!sValor.Equals(""))
            {
                // Dots are turned into commas before parsing, and the text is parsed with a
                // culture that uses a comma as the decimal separator, whatever the current culture.
                sValor = sValor.Replace('.', ',');
                // Double.Parse throws FormatException when the text is not numeric after the
                // replacement.
                valor = Double.Parse(sValor, new CultureInfo("pt-BR"));
            }

            // The "F" format writes two decimals with the same comma culture. An empty input yields
            // the zero value formatted this way, not an empty string.
            return valor.ToString("F", new CultureInfo("pt-BR"));
        }

        /// <summary>
        /// Returns the integer part as text, dropping everything from the first dot, e.g. "12.75"
        /// becomes "12" and "" becomes "0".
        /// </summary>
        private string GetValorInt(string sValor)
        {
            if (sValor.Equals(""))
            {
                return "0";
            }
            else
            {
                Int32 indice = sValor.IndexOf('.');

                if (indice != -1)
                {
                    sValor = sValor.Remove(indice);
                }
            
                // Int32.Parse throws on non-digit text or a value outside the Int32 range; parsing
                // and reformatting turns "007" into "7".
                Int32 valor = Int32.Parse(sValor);
                return valor.ToString();
            }
        }

        /// <summary>
        /// Cuts the text to at most maxLength characters, e.g. "ABCDEF" with 4 gives "ABCD";
        /// shorter text is returned unchanged.
        /// </summary>
        private string GetString(string sValor, Int32 maxLength)
        {
            if (sValor.Length > maxLength)
            {
                return sValor.Remove(maxLength);
            }

            return sValor;
        }

        /// <summary>
        /// Maps an uppercase option label from the data file to its eOPCAO_DEFIS value and returns
        /// NENHUM for any label that matches none of them.
        /// </summary>
        private eOPCAO_DEFIS ObterOpcaoDefis(String sOpcao)
        {
            // CompareTo uses the current culture's comparison, and labels must otherwise match
            // exactly, including accents and spacing, such as the double space in the rural
            // production label.
            if (sOpcao.CompareTo("INICIO") == 0)
            {
                return eOPCAO_DEFIS.INICIO;
            }
            else if (sOpcao.CompareTo("DADOS PESSOAIS") == 0)
            {
                return eOPCAO_DEFIS.DADOS_PESSOAIS;
            }
            else if (sOpcao.CompareTo("PERIODO") == 0)
            {
                return eOPCAO_DEFIS.PERIODO;
            }
            else if (sOpcao.CompareTo("ORIGINAL") == 0)
            {
                return eOPCAO_DEFIS.ORIGINAL;
            }
            else if (sOpcao.CompareTo("RETIFICADORA") == 0)
            {
                return eOPCAO_DEFIS.RETIFICADORA;
            }
            else if (sOpcao.CompareTo("SITUACAO ESPECIAL") == 0)
            {
                return eOPCAO_DEFIS.SITUACAO_ESPECIAL;
            }
            else if (sOpcao.CompareTo("TIPO DO EVENTO") == 0)
            {
                return eOPCAO_DEFIS.TIPO_DO_EVENTO;
            }
            else if (sOpcao.CompareTo("DATA DO EVENTO") == 0)
            {
                return eOPCAO_DEFIS.DATA_DO_EVENTO;
            }
            else if (sOpcao.CompareTo("DE TODA A ME/EPP") == 0)
            {
                return eOPCAO_DEFIS.DE_TODA_ME_EPP;
            }
            else if (sOpcao.CompareTo("RECEITA PROVENIENTE COMERCIAL EXPORTADORA") == 0)
            {
                return eOPCAO_DEFIS.RECEITA_PROVENIENTE_COMERCIAL_EXP;
            }
            else if (sOpcao.CompareTo("IDENTIFICACAO E RENDIMENTOS DOS SOCIOS") == 0)
            {
                return eOPCAO_DEFIS.IDENTIFICACAO_RENDIMENTOS_SOCIOS;
            }
            else if (sOpcao.CompareTo("PERCENTUAL DE PARTICIPACAO EM COTAS EM TESOURARIA") == 0)
            {
                return eOPCAO_DEFIS.PERCENTUAL_PARTICIPACAO_COTAS_TESOURARIA;
            }
            else if (sOpcao.CompareTo("TOTAL DE GANHOS LIQUIDOS RENDA VARIAVEL") == 0)
            {
                return eOPCAO_DEFIS.TOTAL_GANHOS_RENDA_VARIAVEL;
            }
            else if (sOpcao.CompareTo("DOACOES A CAMPANHA ELEITORAL") == 0)
            {
                return eOPCAO_DEFIS.DOACOES_CAMPANHA_ELEITORAL;
            }
            else if (sOpcao.CompareTo("POR ESTABELECIMENTO") == 0)
            {
                return eOPCAO_DEFIS.POR_ESTABELECIMENTO;
            }
            else if (sOpcao.CompareTo("ENTRADAS INTERESTADUAIS UF") == 0)
            {
                return eOPCAO_DEFIS.ENTRADAS_INTERESTADUAIS;
            }
            else if (sOpcao.CompareTo("SAIDAS INTERESTADUAIS UF") == 0)
            {
                return eOPCAO_DEFIS.SAIDAS_INTERESTADUAIS;
            }
            else if (sOpcao.CompareTo("VALOR ISS RETIDO NA FONTE") == 0)
            {
                return eOPCAO_DEFIS.VALOR_ISS_RETIDO_NA_FONTE;
            }
            else if (sOpcao.CompareTo("PRESTACAO SERV COMUNICACAO") == 0)
            {
                return eOPCAO_DEFIS.PRESTACAO_SERV_COMUNICACAO;
            }
            else if (sOpcao.CompareTo("INFORMACAO PRESTACAO SERV TRANSPORTE") == 0)
            {
                return eOPCAO_DEFIS.INFORMACAO_PREST_SERV_TRANSPO;
            }
            else if (sOpcao.CompareTo("HOUVE MUDANÇA DE ENDEREÇO") == 0)
            {
                return eOPCAO_DEFIS.MUDANCA_DE_ENDERECO;
            }
            else if (sOpcao.CompareTo("OCORRENCIAS MUDANCA DE ENDERECO") == 0)
            {
                return eOPCAO_DEFIS.OCORRENCIA_MUDANCA_DE_ENDERECO;
            }
            else if (sOpcao.CompareTo("OCORRENCIA NO ESTABELECIMENTO") == 0)
            {
                return eOPCAO_DEFIS.OCORRENCIA_NO_ESTABELECIMENTO;
            }
            else if (sOpcao.CompareTo("SAIDAS POR TRANSFERENCIA DE MERCADORIAS") == 0)
            {
                return eOPCAO_DEFIS.SAIDAS_TRANSFERENCIAS_MERCADORIAS;
            }
            else if (sOpcao.CompareTo("VENDAS POR MEIO DE REVENDEDORAS") == 0)
            {
                return eOPCAO_DEFIS.VENDAS_REVENDEDORA;
            }
            else if (sOpcao.CompareTo("PREPARO E COMERCIALIZACAO DE REFEICOES") == 0)
            {
                return eOPCAO_DEFIS.PREPARO_COMERCIALIZACAO_REFEICOES;
            }
            else if (sOpcao.CompareTo("PRODUCAO RURAL EM MAIS DE UM  MUNICIPIO") == 0)
            {
                return eOPCAO_DEFIS.PRODUCAO_RURAL_MUNICIPIO;
            }
            else if (sOpcao.CompareTo("AQUISICAO DE MERCADORIAS DE PRODUTORES RURAIS") == 0)
            {
                return eOPCAO_DEFIS.AQUISICAO_MERCADORIA_PROD_RURAIS;
            }
            else if (sOpcao.CompareTo("AQUISICAO DE MERCADORIAS DE CONTRIBUINTES") == 0)
            {
                return eOPCAO_DEFIS.AQUISICAO_MERCADORIA_CONTRIB;
            }
            else if (sOpcao.CompareTo("AUTOS DE INFRACAO") == 0)
            {
                return eOPCAO_DEFIS.AUTOS_INFRACAO;
            }
            else if (sOpcao.CompareTo("REGIME ESPECIAL") == 0)
            {
                return eOPCAO_DEFIS.REGIME_ESPECIAL;
            }
            else if (sOpcao.CompareTo("DECISAO JUDICIAL") == 0)
            {
                return eOPCAO_DEFIS.DECISAO_JUDICIAL;
            }
            else if (sOpcao.CompareTo("OUTROS RATEIOS") == 0)
            {
                return eOPCAO_DEFIS.OUTROS_RATEIOS;
            }

            // Reached for an unknown, misspelled or lowercase label, so callers get NENHUM instead
            // of an exception.
            return eOPCAO_DEFIS.NENHUM;
        }
    }
}
