/*
 * Declares plain, mutable data holders whose only behaviour is constructors that create their list
 * fields. Two object graphs are rooted here. DadosPGDAS, through listaTributacao, holds
 * AtividadesEconomicas groups, and each group carries AtividadesEconomicasLinha rows. DadosDefis,
 * through listaInfoPorEstabelecimento, holds DeclaracaoPorEstabelecimento entries, and each entry
 * owns fourteen lists of small row classes. DadosSimplesNacional, DadosAcessoECAC and
 * DadosRegistroECAC reference none of the other classes. Most values, amounts and dates included,
 * are kept as strings, so any parsing or formatting belongs to the code that fills or reads these
 * objects; only DadosRegistroECAC stores amounts as double and identifiers as long.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace ZenraTor
{
    /// <summary>
    /// One row of an AtividadesEconomicas group; every string field starts as "", so readers can
    /// concatenate or compare without null checks unless a caller assigns null explicitly.
    /// </summary>
    class AtividadesEconomicasLinha
    {
        /// <summary>
        /// Row key, 0 until assigned; being a short it tops out at 32767, while the owning group's
        /// sChave is free text.
        /// </summary>
        public short hChave;
        public string sUF = "";
        public string sMunicipio = "";
        /// <summary>
        /// Amount fields are plain text with no validation here, so "1.234,56" and "1234.56" are
        /// both stored exactly as given; the consumer decides how to parse them.
        /// </summary>
        public string sReceitaBruta = "";
        public string sCofins = "";
        public string sCsll = "";
        public string sIcms = "";
        public string sInssCpp = "";
        public string sIpi = "";
        public string sIrpj = "";
        public string sIss = "";
        public string sPis = "";
        public string sParcelaReducao = "";
        public string sPercentualReducao = "";
        public string sParcelaIsencao = "";
    }

    /// <summary>
    /// Groups rows under one textual key; the class itself does not check that the rows' hChave
    /// values match or are unique.
    /// </summary>
    class AtividadesEconomicas
    {
        public string sChave = "";
        public List<AtividadesEconomicasLinha> listaLinhas;

        /// <summary>
        /// Creating the list here means a new group has zero rows rather than null, so callers can
        /// Add immediately.
        /// </summary>
        public AtividadesEconomicas()
        {
            listaLinhas = new List<AtividadesEconomicasLinha>();
        }
    }

    /// <summary>
    /// Scalar text fields plus four lists; three lists hold raw strings and listaTributacao holds
    /// structured groups.
    /// </summary>
    class DadosPGDAS
    {
        public string sRecIntRegCompe = "";
        public string sRecExtRegCompe = "";
        public string sRecIntRegCaixa = "";
        public string sRecExpRegCaixa = "";
        public string sICMS = "";
        public string sIIS = "";
        public string sReceitaBruta = "";
        /// <summary>
        /// These three lists carry one unstructured string per entry; any field layout inside each
        /// string is up to the producer and consumer.
        /// </summary>
        public List<string> listaAtividadesEconomicas;
        public List<string> listaFiliais;
        public List<string> listaFolhaPagamento;
        public List<AtividadesEconomicas> listaTributacao;

        /// <summary>
        /// All four lists start empty, never null, for a freshly constructed instance.
        /// </summary>
        public DadosPGDAS()
        {
            listaAtividadesEconomicas = new List<string>();
            listaFiliais = new List<string>();
            listaFolhaPagamento = new List<string>();
            listaTributacao = new List<AtividadesEconomicas>();
        }
    }

    /// <summary>
    /// One entry per element of DadosDefis.listaSocios; like the other row classes it has only text
    /// fields defaulting to "".
    /// </summary>
    class IdentificacaoSocios
    {
        public string sCpfSocio = "";
        public string sNomeSocio = "";
        public string sRendIsentos = "";
        public string sRendTtibut = "";
        public string sPercPaticip = "";
        public string sImpRetNaFonte = "";
    }

    /// <summary>
    /// Entry type for DadosDefis.listaDoacoes.
    /// </summary>
    class DoacoesCampanha
    {
        public string sCnpj = "";
        public string sNome = "";
        /// <summary>
        /// Char flags default to the digit character '0' (code 48), not '\0', so checks for "not
        /// set" must compare against '0'.
        /// </summary>
        public char cTpBeneficiario = '0';
        public char cFormaDoacao = '0';
        public string sValor = "";
    }

    /// <summary>
    /// Entry type for DadosDefis.listaComeExp, pairing an identifier with an amount, both as text.
    /// </summary>
    class ReceitaComercialExp
    {
        public string sCnpj = "";
        public string sValor = "";
    }

    /// <summary>
    /// Row type for DeclaracaoPorEstabelecimento.listaEntradasIE_UF; SaidasIE_UF below mirrors it
    /// for listaSaidasIE_UF.
    /// </summary>
    class EntradasIE_UF
    {
        public string sUF_TotalEntr_IE = "";
        public string sTotalEntrMerc_IE = "";
    }

    class SaidasIE_UF
    {
        public string sUF_TotalSai_IE = "";
        public string sTotalSaiMerc_IE = "";
    }

    /// <summary>
    /// Row type for listaISS_Ret_Mun with three text columns.
    /// </summary>
    class ISS_Ret_Municipio
    {
        public string sUF_ISS_Retido_Municipio = "";
        public string sISS_Retido_Mun = "";
        public string sVlrISS_Ret_Mun = "";
    }

    /// <summary>
    /// Row type for listaPrestServComu; its two char flags also default to '0'.
    /// </summary>
    class PrestServComunicacao
    {
        public string sUF_ServPrest = "";
        public string sMunServPrest = "";
        public string sVlrServPrestComu = "";
        public char cMudouEnderecoEstab = '0';
        public char cDadosReferentAoMun = '0';
    };

    /// <summary>
    /// Row type for listaMudancaEnd; sDataMudanca is text, so no date format is enforced.
    /// </summary>
    class MudancaEndereco
    {
        public string sUF_Origem = "";
        public string sMunOrigem = "";
        public string sUF_Destino = "";
        public string sMunDestino = "";
        public string sDataMudanca = "";
    };

    class VendaRevendedoresAmb
    {
        public string sVlrTotVendas = "";
        public string sUF_Venda = "";
        public string sMunVenda = "";
        public string sVlrDaVenda = "";
    };

    class ComercializacaoRefeicoes
    {
        public string sVlrTotVendasRef = "";
        public string sUF_PerparoRef = "";
        public string sMunPreparoRef = "";
        public string sVlrVendaRefeicoes = "";
    };

    /// <summary>
    /// Row type for listaProdRural; the remaining row classes here map one-to-one onto the list
    /// fields of DeclaracaoPorEstabelecimento.
    /// </summary>
    class ProducaoRural
    {
        public string sUF_ProducaoRural = "";
        public string sMunProducao = "";
        public string sVlrParcVenda = "";
    };

    class AquisicaoProdutoresRurais
    {
        public string sVlrTotalAqs = "";
        public string sUF_AquisMerc = "";
        public string sMunOrigMercadoria = "";
        public string sVlrCompraMerc = "";
    };

    class AquisContribDispensados
    {
        public string sVlrCompra = "";
        public string sUF_mercadoria = "";
        public string sMunOrigMercadoria = "";
        public string sVlrCompraMerc = "";
    };

    class RegimeEspecial
    {
        public string sNumeroRegime = "";
        public string sUF_Regime = "";
        public string sMunicipio = "";
        public string sVlrAtribuido = "";
    };

    class DecisaoJudicial
    {
        public string sIdentDecisao = "";
        public string sUF_Decisao = "";
        public string sMunicipio = "";
        public string sVlrAtribuido = "";
    };

    class OutrosRateios
    {
        public string sOrigemDaExigencia = "";
        public string sUF_Exigencia = "";
        public string sMunicipio = "";
        public string sVlrAtribuido = "";
    };

    class InfoPrestServTranporte
    {
        public string sVlrTotalFrete = "";
        public string sUF_Origem = "";
        public string sMunOrigem = "";
        public string sVlrPrestacao = "";
    };

    /// <summary>
    /// Per-establishment block stored in DadosDefis.listaInfoPorEstabelecimento, made of text
    /// totals, two char flags, one bool and fourteen row lists.
    /// </summary>
    class DeclaracaoPorEstabelecimento
    {
        public string sCNPJ = "";
        public string sEstoqueInicial = "";
        public string sEstoqueFinal = "";
        public string sSaldoEmCaixaInicioPer = "";
        public string sSaldoEmCaixaFinalPer = "";
        public string sTotalAquisMerc = "";
        public string sAquisMercInterno = "";
        public string sImportacoes = "";
        public string sTotalEntMerc = "";
        public string sTotalSaidMerc = "";
        public string sTotalDevDeVendas = "";
        public string sTotalDeEntr = "";
        public string sTotalDevCompras = "";
        public string sTotalDespDeclaracao = "";
        public string sSaidasPorTransfMerc = "";
        public string sVlrAutosInfracao = "";
        public char cHouveMudancaEnd = '0';
        public char cOcorrenciaEstabelecimento = '0';
        /// <summary>
        /// Defaults to false, unlike the neighbouring char flags, which default to '0'.
        /// </summary>
        public bool lPreencheuFilial;
        public List<EntradasIE_UF> listaEntradasIE_UF;
        public List<SaidasIE_UF> listaSaidasIE_UF;
        public List<ISS_Ret_Municipio> listaISS_Ret_Mun;
        public List<PrestServComunicacao> listaPrestServComu;
        public List<MudancaEndereco> listaMudancaEnd;
        public List<VendaRevendedoresAmb> listaVendaRevendedoresAmb;
        public List<ComercializacaoRefeicoes> listaComercRefeicoes;
        public List<ProducaoRural> listaProdRural;
        public List<AquisicaoProdutoresRurais> listaAquisProdRurais;
        public List<AquisContribDispensados> listaAqsContribDisp;
        public List<RegimeEspecial> listaRegimeEspecial;
        public List<DecisaoJudicial> listaDecisaoJud;
        public List<OutrosRateios> listaOutrosRateios;
        public List<InfoPrestServTranporte> listaInfoPrestServTransp;

        /// <summary>
        /// Each of the fourteen list fields is created here; a list field added to the class
        /// without a matching line stays null and Add on it throws NullReferenceException.
        /// </summary>
        public DeclaracaoPorEstabelecimento()
        {
            listaEntradasIE_UF = new List<EntradasIE_UF>();
            listaSaidasIE_UF = new List<SaidasIE_UF>();
            listaISS_Ret_Mun = new List<ISS_Ret_Municipio>();
            listaPrestServComu = new List<PrestServComunicacao>();
            listaMudancaEnd = new List<MudancaEndereco>();
            listaVendaRevendedoresAmb = new List<VendaRevendedoresAmb>();
            listaComercRefeicoes = new List<ComercializacaoRefeicoes>();
            listaProdRural = new List<ProducaoRural>();
            listaAquisProdRurais = new List<AquisicaoProdutoresRurais>();
            listaAqsContribDisp = new List<AquisContribDispensados>();
            listaRegimeEspecial = new List<RegimeEspecial>();
            listaDecisaoJud = new List<DecisaoJudicial>();
            listaOutrosRateios = new List<OutrosRateios>();
            listaInfoPrestServTransp = new List<InfoPrestServTranporte>();
        }
    }

    /// <summary>
    /// Top-level container for the second object graph; its four char flags default to '0' and its
    /// text fields to "".
    /// </summary>
    class DadosDefis
    {
        public char cOriginal = '0';
        public char cRetificadora = '0';
        public char cSituacaoEspecial = '0';
        public char cTipoDoEvento = '0';
        public string sPeriodoEvento = "";
        public string sGanhosDeCapital = "";
        public string sQtdEmpInicioPer = "";
        public string sQtdEmpFinPeriodo = "";
        public string sLucroContabilApurado = "";
        public string sReceitaProvExpDireta = "";
        public string sCNPJ_ComercialExportadora = "";
        public string sReceitaProvComercialExportadora = "";
        public string sPercParticiTesouraria = "";
        public string sTotalLiqRendaVariavel = "";
        public List<ReceitaComercialExp> listaComeExp;
        public List<IdentificacaoSocios> listaSocios;
        public List<DoacoesCampanha> listaDoacoes;
        public List<DeclaracaoPorEstabelecimento> listaInfoPorEstabelecimento;

        /// <summary>
        /// All four lists start empty, so a new instance has no partners, donations or
        /// establishments until callers add them.
        /// </summary>
        public DadosDefis()
        {
            listaComeExp = new List<ReceitaComercialExp>();
            listaSocios = new List<IdentificacaoSocios>();
            listaDoacoes = new List<DoacoesCampanha>();
            listaInfoPorEstabelecimento = new List<DeclaracaoPorEstabelecimento>();
        }
    }

    /// <summary>
    /// Standalone record with four text fields and one date.
    /// </summary>
    class DadosSimplesNacional
    {
        public string sNomeEmpresa = "";
        public string sCNPJ = "";
        public string sCPF_RESPONSAVEL = "";
        public string sCODIGO_ACESSO = "";
        /// <summary>
        /// No initializer, so it holds default(DateTime), i.e. DateTime.MinValue, until assigned.
        /// </summary>
        public DateTime dataPeriodo;
    }

    /// <summary>
    /// Properties are pass-through wrappers over private fields with no validation; unlike the
    /// public-field classes above, its strings have no initializer and read as null until set.
    /// </summary>
    class DadosAcessoECAC
    {
        private string cpfCnpj;
        private string senha;
        private string codigoAcesso;
        private string dmaInicio;
        private string dmaFinal;
        private string cpfCnpjProcuracao;
        private bool certificadoProcuracao;
        public string CPF_CNPJ { get { return cpfCnpj; } set { cpfCnpj = value; } }
        public string Senha { get { return senha; } set { senha = value; } }
        public string CodigoAcesso { get { return codigoAcesso; } set { codigoAcesso = value; } }
        /// <summary>
        /// Start and end dates are text, so their format and ordering are not checked here.
        /// </summary>
        public string DataInicio { get { return dmaInicio; } set { dmaInicio = value; } }
        public string DataFinal { get { return dmaFinal; } set { dmaFinal = value; } }

        public string CpfCnpjProcuracao { get { return cpfCnpjProcuracao; } set { cpfCnpjProcuracao = value; } }
        /// <summary>
        /// False by default.
        /// </summary>
        public bool CertificadoProcuracao { get { return certificadoProcuracao; } set { certificadoProcuracao = value; } }
    }

    /// <summary>
    /// Property wrappers over private fields with no checks; doubles and longs default to 0, the
    /// short to 0 and every string to null.
    /// </summary>
    class DadosRegistroECAC
    {
        private double vlrimp;
        private double vmulta;
        private double vjuros;
        private double vlparc;
        private double vemolu;
        private long orirec;
        private long indexa;
        private long numDoc;
        private string dmaini;
        private string dmafin;
        private string dmavcto;
        private string dmapgto;
        /// <summary>
        /// Stored as a short, so values beyond 32767 cannot be represented.
        /// </summary>
        private short filial;
        private string siglai;
        private string cCodigoReceita;
        private string observ;
        private string siglauf;
        public double ValorImposto { get { return vlrimp; } set { vlrimp = value; } }
        public double ValorMulta { get { return vmulta; } set { vmulta = value; } }
        public double ValorJuros { get { return vjuros; } set { vjuros = value; } }
        public double ValorParcialAcumulado { get { return vlparc; } set { vlparc = value; } }
        public double ValorEmolumentos { get { return vemolu; } set { vemolu = value; } }
        public long OrigemRecurso { get { return orirec; } set { orirec = value; } }
        public long IdentImpostoInd { get { return indexa; } set { indexa = value; } }
        /// <summary>
        /// A long holds document numbers up to about 9.2 × 10^18 without overflow.
        /// </summary>
        public long NumeroDocumento { get { return numDoc; } set { numDoc = value; } }
        public string PeriodoInicial { get { return dmaini; } set { dmaini = value; } }
        public string PeriodoFinal { get { return dmafin; } set { dmafin = value; } }
        public string DataVencimento { get { return dmavcto; } set { dmavcto = value; } }
        public string DataPgamento { get { return dmapgto; } set { dmapgto = value; } }
        public short Filial { get { return filial; } set { filial = value; } }
        public string SiglaImposto { get { return siglai; } set { siglai = value; } }
        public string CodigoReceita { get { return cCodigoReceita; } set { cCodigoReceita = value; } }
        public string Observacao { get { return observ; } set { observ = value; } }
        public string SiglaEstado { get { return siglauf; } set { siglauf = value; } }
    }
}
