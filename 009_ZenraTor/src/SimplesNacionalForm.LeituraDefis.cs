/*
 * Turns pipe-delimited DEFIS text lines into the form's shared data objects,
 * m_dadosSimplesNacional and m_dadosDefis, and adds helpers for the PGDAS data: mapping a section
 * label to its enum, removing duplicate economic activities, building the sorted branch list and
 * cutting an activity code back to its parent prefix. LeDadosDefis is called once per line and
 * works as a small state machine: a POR_ESTABELECIMENTO line opens a new establishment record, and
 * the per-establishment lines after it attach to that record through Last(). The period read here
 * also decides which separator GetAtivEconPaterna looks for, so it must be loaded before that
 * method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        #region Funções

        /// <summary>
        /// Reads one line whose first field is a section tag and whose other fields are positional
        /// values, and writes them into the shared data objects. Global sections overwrite single
        /// members, repeatable sections append a new record to a list, and establishment sections
        /// change the last DeclaracaoPorEstabelecimento. The result therefore depends on the order
        /// in which lines arrive.
        /// </summary>
        private void LeDadosDefis(string sLinha)
        {
            // Empty fields are kept as empty strings. For example "TAG|a||b" splits into four
            // elements, and "TAG|" into two: the tag and "".
            string[] asLinhaQuebrada = sLinha.Split('|');

            // A line without a pipe, including an empty line, splits into a single element and has
            // no values to store, so it is skipped.
            if (asLinhaQuebrada.Length <= 1)
                return;

            // The switch has no default branch, so an enum value with no case below leaves all
            // data unchanged.
            eOPCAO_DEFIS eOpcao = ObterOpcaoDefis(asLinhaQuebrada[0]);

            switch(eOpcao)
            {
                case eOPCAO_DEFIS.INICIO:
                    // Only digits are kept, so punctuation is dropped: "12.345/67" becomes
                    // "1234567". This case reads fields 1 to 3 directly and needs at least four
                    // elements.
                    m_dadosSimplesNacional.sCNPJ = new string(asLinhaQuebrada[1].Where(char.IsDigit).ToArray());
                    m_dadosSimplesNacional.sCPF_RESPONSAVEL = new string(asLinhaQuebrada[2].Where(char.IsDigit).ToArray());
                    m_dadosSimplesNacional.sCODIGO_ACESSO = new string(asLinhaQuebrada[3].Where(char.IsDigit).ToArray());
                    
                    break;
                case eOPCAO_DEFIS.DADOS_PESSOAIS:
                    m_dadosSimplesNacional.sNomeEmpresa = asLinhaQuebrada[1];
                    break;
                case eOPCAO_DEFIS.PERIODO:
                    // DateTime.Parse uses the current culture and throws FormatException on text
                    // it cannot read. GetAtivEconPaterna later compares this date to choose its
                    // separator.
                    m_dadosSimplesNacional.dataPeriodo = DateTime.Parse(asLinhaQuebrada[1]);
                    break;
                case eOPCAO_DEFIS.ORIGINAL:
                    // Only the first character of the field is stored. ElementAt(0) on an empty
                    // field throws, because this case, like the three after it, has no empty-field
                    // guard.
                    m_dadosDefis.cOriginal = asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.RETIFICADORA:
                    m_dadosDefis.cRetificadora = asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.SITUACAO_ESPECIAL:
                    m_dadosDefis.cSituacaoEspecial = asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.TIPO_DO_EVENTO:
                    m_dadosDefis.cTipoDoEvento = asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.DATA_DO_EVENTO:
                    // Stored as raw text with no parsing or digit filtering.
                    m_dadosDefis.sPeriodoEvento = asLinhaQuebrada[1];
                    break;
                case eOPCAO_DEFIS.DE_TODA_ME_EPP:
                    // The for/switch pattern assigns only the fields the line actually has. A
                    // short line leaves the remaining members with their earlier values, and
                    // fields past index 7 are ignored.
                    for(short i = 1; i < asLinhaQuebrada.Length; i++)
                    {
                        switch(i)
                        {
                            case 1: m_dadosDefis.sGanhosDeCapital = GetValorDouble(asLinhaQuebrada[1]); break;
                            case 2: m_dadosDefis.sQtdEmpInicioPer = GetValorInt(asLinhaQuebrada[2]); break;
                            case 3: m_dadosDefis.sQtdEmpFinPeriodo = GetValorInt(asLinhaQuebrada[3]); break;
                            case 4: m_dadosDefis.sLucroContabilApurado = GetValorDouble(asLinhaQuebrada[4]); break;
                            case 5: m_dadosDefis.sReceitaProvExpDireta = GetValorDouble(asLinhaQuebrada[5]); break;
                            case 6: m_dadosDefis.sCNPJ_ComercialExportadora = new string(asLinhaQuebrada[6].Where(char.IsDigit).ToArray()); break;
                            // Kept as raw text, unlike the other amounts in this section, which go
                            // through GetValorDouble.
                            case 7: m_dadosDefis.sReceitaProvComercialExportadora = asLinhaQuebrada[7]; break;
                        }
                    }
                    
                    break;
                case eOPCAO_DEFIS.RECEITA_PROVENIENTE_COMERCIAL_EXP:
                    {
                        // Each line of this section adds one more record to listaComeExp. Repeated
                        // CNPJs are not merged.
                        ReceitaComercialExp receitaComeExp = new ReceitaComercialExp();
                        
                        receitaComeExp.sCnpj = new string(asLinhaQuebrada[1].Where(char.IsDigit).ToArray());
                        // The value is optional. With only "TAG|cnpj" the record is added with
                        // sValor left at its default.
                        if(asLinhaQuebrada.Length > 2)
                            receitaComeExp.sValor = asLinhaQuebrada[2];
                        
                        m_dadosDefis.listaComeExp.Add(receitaComeExp);
                    }
                    break;
                case eOPCAO_DEFIS.IDENTIFICACAO_RENDIMENTOS_SOCIOS:
                    {
                        // Every line creates a new partner record. Fields missing from a short
                        // line stay at the record's defaults.
                        IdentificacaoSocios idSocios = new IdentificacaoSocios();
                        
                        for(short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch(i)
                            {
                                // The CPF is stored exactly as given. The CNPJ fields are
                                // different: they are reduced to digits.
                                case 1: idSocios.sCpfSocio = asLinhaQuebrada[1]; break;
                                case 2: idSocios.sNomeSocio = asLinhaQuebrada[2]; break;
                                case 3: idSocios.sRendIsentos = GetValorDouble(asLinhaQuebrada[3]); break;
                                case 4: idSocios.sRendTtibut = GetValorDouble(asLinhaQuebrada[4]); break;
                                case 5: idSocios.sPercPaticip = GetValorDouble(asLinhaQuebrada[5]); break;
                                case 6: idSocios.sImpRetNaFonte = GetValorDouble(asLinhaQuebrada[6]); break;
                            }
                        }
                        
                        // The record is added even when the line has only the tag and one field.
                        m_dadosDefis.listaSocios.Add(idSocios);
                    }
                    break;
                case eOPCAO_DEFIS.PERCENTUAL_PARTICIPACAO_COTAS_TESOURARIA:
                    m_dadosDefis.sPercParticiTesouraria = GetValorDouble(asLinhaQuebrada[1]);
                    break;
                case eOPCAO_DEFIS.TOTAL_GANHOS_RENDA_VARIAVEL:
                    m_dadosDefis.sTotalLiqRendaVariavel = GetValorDouble(asLinhaQuebrada[1]);
                    break;
                case eOPCAO_DEFIS.DOACOES_CAMPANHA_ELEITORAL:
                    {
                        DoacoesCampanha objDoacao = new DoacoesCampanha();
                        
                        for(short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch(i)
                            {
                                case 1: objDoacao.sCnpj = new string(asLinhaQuebrada[1].Where(char.IsDigit).ToArray());break;
                                case 2: objDoacao.sNome = asLinhaQuebrada[2];break;
                                // An empty field becomes '0' here instead of throwing as
                                // ElementAt(0) would. The next line does the same.
                                case 3: objDoacao.cTpBeneficiario = asLinhaQuebrada[3].Length == 0 ? '0' : asLinhaQuebrada[3].ElementAt(0);break;
                                case 4: objDoacao.cFormaDoacao = asLinhaQuebrada[4].Length == 0 ? '0' : asLinhaQuebrada[4].ElementAt(0);break;
                                case 5: objDoacao.sValor = GetValorDouble(asLinhaQuebrada[5]);break;
                            }
                        }
                        
                        m_dadosDefis.listaDoacoes.Add(objDoacao);
                    }
                    break;
                case eOPCAO_DEFIS.POR_ESTABELECIMENTO:
                    {
                        // Starts a new establishment. Every later entry, exit, ISS, relocation,
                        // sales and apportionment line is attached to this record through Last(),
                        // until the next line of this section begins another one.
                        DeclaracaoPorEstabelecimento estabInfo = new DeclaracaoPorEstabelecimento();
                        
                        for(short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch(i)
                            {
                                case 1: estabInfo.sCNPJ = new string(asLinhaQuebrada[1].Where(char.IsDigit).ToArray()); break;
                                case 2: estabInfo.sEstoqueInicial = GetValorDouble(asLinhaQuebrada[2]); break;
                                case 3: estabInfo.sEstoqueFinal = GetValorDouble(asLinhaQuebrada[3]); break;
                                case 4: estabInfo.sSaldoEmCaixaInicioPer = GetValorDouble(asLinhaQuebrada[4]); break;
                                case 5: estabInfo.sSaldoEmCaixaFinalPer = GetValorDouble(asLinhaQuebrada[5]); break;
                                case 6: estabInfo.sTotalAquisMerc = GetValorDouble(asLinhaQuebrada[6]); break;
                                case 7: estabInfo.sAquisMercInterno = GetValorDouble(asLinhaQuebrada[7]); break;
                                case 8: estabInfo.sImportacoes = GetValorDouble(asLinhaQuebrada[8]); break;
                                case 9: estabInfo.sTotalEntMerc = GetValorDouble(asLinhaQuebrada[9]); break;
                                case 10: estabInfo.sTotalSaidMerc = GetValorDouble(asLinhaQuebrada[10]); break;
                                case 11: estabInfo.sTotalDevDeVendas = GetValorDouble(asLinhaQuebrada[11]); break;
                                case 12: estabInfo.sTotalDeEntr = GetValorDouble(asLinhaQuebrada[12]); break;
                                case 13: estabInfo.sTotalDevCompras = GetValorDouble(asLinhaQuebrada[13]); break;
                                case 14: estabInfo.sTotalDespDeclaracao = GetValorDouble(asLinhaQuebrada[14]); break;
                            }                            
                        }
                        
                        // Once added, this record becomes the target of Last() for the sections
                        // that follow.
                        m_dadosDefis.listaInfoPorEstabelecimento.Add(estabInfo);
                    }
                    break;
                case eOPCAO_DEFIS.ENTRADAS_INTERESTADUAIS:
                    {
                        EntradasIE_UF ieUF_Info = new EntradasIE_UF();
                        
                        // The UF field is passed through GetString with a length of 2, as every UF
                        // field in this method is. The amount is optional.
                        ieUF_Info.sUF_TotalEntr_IE = GetString(asLinhaQuebrada[1], 2);
                        
                        if(asLinhaQuebrada.Length > 2)
                            ieUF_Info.sTotalEntrMerc_IE = GetValorDouble(asLinhaQuebrada[2]);
                            
                        // Last() throws InvalidOperationException if no establishment has been
                        // read yet, so a POR_ESTABELECIMENTO line must come first. The same is
                        // true for every case below that uses Last().
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaEntradasIE_UF.Add(ieUF_Info);
                    }
                    break;
                case eOPCAO_DEFIS.SAIDAS_INTERESTADUAIS:
                    {
                        SaidasIE_UF ieUF_Info = new SaidasIE_UF();
                        
                        // Works the same way as the interstate entries, but writes to the
                        // establishment's exit list.
                        ieUF_Info.sUF_TotalSai_IE = GetString(asLinhaQuebrada[1], 2);
                        if(asLinhaQuebrada.Length > 2)
                            ieUF_Info.sTotalSaiMerc_IE = GetValorDouble(asLinhaQuebrada[2]);
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaSaidasIE_UF.Add(ieUF_Info);
                    }
                    break;
                case eOPCAO_DEFIS.VALOR_ISS_RETIDO_NA_FONTE:
                    {
                        ISS_Ret_Municipio issRetMun = new ISS_Ret_Municipio();
                        
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                // Field 2 is kept as raw text. Only the UF goes through GetString
                                // and only the value is parsed.
                                case 1: issRetMun.sUF_ISS_Retido_Municipio = GetString(asLinhaQuebrada[1], 2); break;
                                case 2: issRetMun.sISS_Retido_Mun = asLinhaQuebrada[2]; break;
                                case 3: issRetMun.sVlrISS_Ret_Mun = GetValorDouble(asLinhaQuebrada[3]); break;
                            }
                        }
                        
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaISS_Ret_Mun.Add(issRetMun);
                    }
                    break;
                case eOPCAO_DEFIS.PRESTACAO_SERV_COMUNICACAO:
                    {
                        PrestServComunicacao servComunInfo = new PrestServComunicacao();
                        
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                // Each line adds one communication-service record to the current
                                // establishment.
                                case 1: servComunInfo.sUF_ServPrest = GetString(asLinhaQuebrada[1], 2); break;
                                case 2: servComunInfo.sMunServPrest = asLinhaQuebrada[2]; break;
                                case 3: servComunInfo.sVlrServPrestComu = GetValorDouble(asLinhaQuebrada[3]); break;
                            }
                        }
                        
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaPrestServComu.Add(servComunInfo);
                    }
                    break;
                case eOPCAO_DEFIS.MUDANCA_DE_ENDERECO:
                    // Overwrites a single flag on the current establishment. An empty field is
                    // stored as '0'. Otherwise only the first character is kept.
                    m_dadosDefis.listaInfoPorEstabelecimento.Last().cHouveMudancaEnd = asLinhaQuebrada[1].Length == 0 ? '0' :
                                                                                        asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.OCORRENCIA_MUDANCA_DE_ENDERECO:
                    {
                        MudancaEndereco objMEnd = new MudancaEndereco();
                        
                        // Relocation lines are repeatable, and each one appends a record. The date
                        // in field 5 stays as text.
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: objMEnd.sUF_Origem = GetString(asLinhaQuebrada[1], 2); break;
                                case 2: objMEnd.sMunOrigem = asLinhaQuebrada[2]; break;
                                case 3: objMEnd.sUF_Destino = GetString(asLinhaQuebrada[3], 2); break;
                                case 4: objMEnd.sMunDestino = asLinhaQuebrada[4]; break;
                                case 5: objMEnd.sDataMudanca = asLinhaQuebrada[5]; break;
                            }  
                        }
                        
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaMudancaEnd.Add(objMEnd);
                    }
                    break;
                case eOPCAO_DEFIS.OCORRENCIA_NO_ESTABELECIMENTO:
                    // Uses the same empty-to-'0' rule as the address-change flag, on a different
                    // member of the current establishment.
                    m_dadosDefis.listaInfoPorEstabelecimento.Last().cOcorrenciaEstabelecimento = asLinhaQuebrada[1].Length == 0 ? '0' :
                                                                                                    asLinhaQuebrada[1].ElementAt(0);
                    break;
                case eOPCAO_DEFIS.SAIDAS_TRANSFERENCIAS_MERCADORIAS: 
                        // Later lines of this section overwrite the value. They do not add to it.
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().sSaidasPorTransfMerc = GetValorDouble(asLinhaQuebrada[1]);
                        
                        break;
                    case eOPCAO_DEFIS.VENDAS_REVENDEDORA:
                    {
                        VendaRevendedoresAmb vendaAMB = new VendaRevendedoresAmb();
                        // The first sales line of an establishment carries an extra leading total.
                        // When the list is still empty, field 1 is read as that total and sOffset
                        // shifts the detail fields one position right. Example:
                        // "TAG|1000|SP|X|400" as the first line gives total 1000, UF from [2],
                        // municipality [3] and value [4]. A later "TAG|SP|Y|600" reads [1] to [3]
                        // and leaves the total at its default.
                        short sOffset = 0;
                        
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaVendaRevendedoresAmb.Count() == 0)
                        {
                            vendaAMB.sVlrTotVendas = GetValorDouble(asLinhaQuebrada[1]);
                            sOffset++;
                        }
                            
                        // The loop bound uses the line length, but only cases 1 to 3 read
                        // anything, each at i + sOffset.
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: vendaAMB.sUF_Venda = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: vendaAMB.sMunVenda = asLinhaQuebrada[i + sOffset]; break;
                                case 3: vendaAMB.sVlrDaVenda = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaVendaRevendedoresAmb.Add(vendaAMB);
                        
                        break;
                    }
                    case eOPCAO_DEFIS.PREPARO_COMERCIALIZACAO_REFEICOES:
                    {
                        ComercializacaoRefeicoes comercRefeicoes = new ComercializacaoRefeicoes();
                        // Same first-line offset rule as the sales section: the total for meal
                        // sales comes only from the first line of each establishment.
                        short sOffset = 0;
                        
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaComercRefeicoes.Count() == 0)
                        {
                            comercRefeicoes.sVlrTotVendasRef = GetValorDouble(asLinhaQuebrada[1]);
                            sOffset++;
                        }
                            
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: comercRefeicoes.sUF_PerparoRef = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: comercRefeicoes.sMunPreparoRef = asLinhaQuebrada[i + sOffset]; break;
                                case 3: comercRefeicoes.sVlrVendaRefeicoes = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaComercRefeicoes.Add(comercRefeicoes);
                        
                        break;
                    }
                // Rural production has no offset. Every line is read from field 1 with the same
                // layout.
                case eOPCAO_DEFIS.PRODUCAO_RURAL_MUNICIPIO:
                    {
                        ProducaoRural prodRural = new ProducaoRural();
                        
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: prodRural.sUF_ProducaoRural = GetString(asLinhaQuebrada[1], 2); break;
                                case 2: prodRural.sMunProducao = asLinhaQuebrada[2]; break;
                                case 3: prodRural.sVlrParcVenda = GetValorDouble(asLinhaQuebrada[3]); break;
                            }
                        }
                    
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaProdRural.Add(prodRural);
                        
                        break;
                    }
                case eOPCAO_DEFIS.AQUISICAO_MERCADORIA_PROD_RURAIS:
                    {
                        AquisicaoProdutoresRurais aquisProdRurais = new AquisicaoProdutoresRurais();
                        // The total for purchases from rural producers is read only when the
                        // establishment's list is still empty. Later lines begin directly with the
                        // UF.
                        short sOffset = 0;
                        
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaAquisProdRurais.Count() == 0)
                        {
                            aquisProdRurais.sVlrTotalAqs = GetValorDouble(asLinhaQuebrada[1]);
                            sOffset++;
                        }
                            
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: aquisProdRurais.sUF_AquisMerc = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: aquisProdRurais.sMunOrigMercadoria = asLinhaQuebrada[i + sOffset]; break;
                                case 3: aquisProdRurais.sVlrCompraMerc = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaAquisProdRurais.Add(aquisProdRurais);
                        
                        break;
                    }
                case eOPCAO_DEFIS.AQUISICAO_MERCADORIA_CONTRIB:
                    {
                        // No leading total here. Each line is UF, municipality and value.
                        AquisContribDispensados aquisContrDisp = new AquisContribDispensados();
                        
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: aquisContrDisp.sUF_mercadoria = GetString(asLinhaQuebrada[1], 2); break;
                                case 2: aquisContrDisp.sMunOrigMercadoria = asLinhaQuebrada[2]; break;
                                case 3: aquisContrDisp.sVlrCompraMerc = GetValorDouble(asLinhaQuebrada[3]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaAqsContribDisp.Add(aquisContrDisp);
                        
                        break;
                    }
                case eOPCAO_DEFIS.AUTOS_INFRACAO:
                        // A single amount on the current establishment. A repeated line replaces
                        // the earlier value.
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().sVlrAutosInfracao = GetValorDouble(asLinhaQuebrada[1]);
                        
                        break;
                case eOPCAO_DEFIS.REGIME_ESPECIAL:
                    {
                        RegimeEspecial regEspecial = new RegimeEspecial();
                        short sOffset = 0;
                        
                        // Same offset rule, but the header of the first record is text passed
                        // through GetString with a length of 32, not an amount.
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaRegimeEspecial.Count() == 0)
                        {
                            regEspecial.sNumeroRegime = GetString(asLinhaQuebrada[1], 32);
                            sOffset++;
                        }
                            
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: regEspecial.sUF_Regime = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: regEspecial.sMunicipio = asLinhaQuebrada[i + sOffset]; break;
                                case 3: regEspecial.sVlrAtribuido = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaRegimeEspecial.Add(regEspecial);
                        
                        break;
                    }
                case eOPCAO_DEFIS.DECISAO_JUDICIAL:
                    {
                        DecisaoJudicial decisaoJud = new DecisaoJudicial();
                        short sOffset = 0;
                        
                        // Judicial decisions follow the special-regime layout: the identifier is
                        // read only on the first line of each establishment and shifts the
                        // remaining fields.
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaDecisaoJud.Count() == 0)
                        {
                            decisaoJud.sIdentDecisao = GetString(asLinhaQuebrada[1], 32);
                            sOffset++;
                        }
                            
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: decisaoJud.sUF_Decisao = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: decisaoJud.sMunicipio = asLinhaQuebrada[i + sOffset]; break;
                                case 3: decisaoJud.sVlrAtribuido = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaDecisaoJud.Add(decisaoJud);
                        
                        break;
                    }
                case eOPCAO_DEFIS.OUTROS_RATEIOS:
                    {
                        OutrosRateios outrosRateios = new OutrosRateios();
                        short sOffset = 0;
                        
                        // The origin of the requirement is read only for the first apportionment
                        // line of an establishment, using the same offset rule.
                        if(m_dadosDefis.listaInfoPorEstabelecimento.Last().listaOutrosRateios.Count() == 0)
                        {
                            outrosRateios.sOrigemDaExigencia = GetString(asLinhaQuebrada[1], 32);
                            sOffset++;
                        }
                            
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: outrosRateios.sUF_Exigencia = GetString(asLinhaQuebrada[i + sOffset], 2); break;
                                case 2: outrosRateios.sMunicipio = asLinhaQuebrada[i + sOffset]; break;
                                case 3: outrosRateios.sVlrAtribuido = GetValorDouble(asLinhaQuebrada[i + sOffset]); break;
                            }
                        }
                            
                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaOutrosRateios.Add(outrosRateios);
                        
                        break;
                    }
                case eOPCAO_DEFIS.INFORMACAO_PREST_SERV_TRANSPO:
                    {
                        // No offset: the total freight is field 1 of every line, followed by UF,
                        // municipality and the service value.
                        InfoPrestServTranporte infoServTrans = new InfoPrestServTranporte();
                        
                        for (short i = 1; i < asLinhaQuebrada.Length; i++)
                        {
                            switch (i)
                            {
                                case 1: infoServTrans.sVlrTotalFrete = GetValorDouble(asLinhaQuebrada[1]); break;
                                case 2: infoServTrans.sUF_Origem = GetString(asLinhaQuebrada[2], 2); break;
                                case 3: infoServTrans.sMunOrigem = asLinhaQuebrada[3]; break;
                                case 4: infoServTrans.sVlrPrestacao = GetValorDouble(asLinhaQuebrada[4]); break;
                            }
                        }

                        m_dadosDefis.listaInfoPorEstabelecimento.Last().listaInfoPrestServTransp.Add(infoServTrans);
                        
                        break;
                    }
            }
        }        

        /// <summary>
        /// Maps a PGDAS section label to its enum value by comparing the whole label.
        /// string.CompareTo is culture-sensitive and case-sensitive, so "Inicio" does not match
        /// "INICIO". Any label that is not listed, including an empty one, returns NENHUM.
        /// </summary>
        private eOPCAO_PGDAS ObterOpcaoPGDAS(string sOpcao)
        {
            if(sOpcao.CompareTo("INICIO") == 0)
                return eOPCAO_PGDAS.INICIO;
            else if(sOpcao.CompareTo("DADOS PESSOAIS") == 0)
                return eOPCAO_PGDAS.DADOS_PESSOAIS;
            else if(sOpcao.CompareTo("PERIODO") == 0)
                return eOPCAO_PGDAS.PERIODO;
            else if(sOpcao.CompareTo("RETIFICADORA") == 0)
                return eOPCAO_PGDAS.RETIFICADORA;
            else if(sOpcao.CompareTo("ICMS e ISS") == 0)
                return eOPCAO_PGDAS.ICMS_IIS;
            else if(sOpcao.CompareTo("ATIVIDADES ECONOMICAS") == 0)
                return eOPCAO_PGDAS.ATIVIDADES_ECONOMICAS;
            else if(sOpcao.CompareTo("TRIBUTACAO") == 0)
                return eOPCAO_PGDAS.TRIBUTACAO;
            else if(sOpcao.CompareTo("FOLHA DE PAGAMENTO") == 0)
                return eOPCAO_PGDAS.FOLHA_PAGAMENTO;
            else
                return eOPCAO_PGDAS.NENHUM;
        }

        /// <summary>
        /// Builds listaFiliais from the non-empty economic activity entries, passing each one
        /// through GetString with a length of 4, then removes duplicates and sorts. The list is
        /// added to and never cleared here, so calling this twice appends the entries again before
        /// the duplicate pass.
        /// </summary>
        private void CarregarFiliais()
        {
            for(int i = 0; i < m_dadosPGDAS.listaAtividadesEconomicas.Count; i++)
            {
                if(!m_dadosPGDAS.listaAtividadesEconomicas[i].Equals(""))
                    m_dadosPGDAS.listaFiliais.Add(GetString(m_dadosPGDAS.listaAtividadesEconomicas[i], 4));
            }
            
            // Duplicates are removed before sorting. The sort order comes from SortFiliais.
            RemoveFiliaisDuplicadas();
            m_dadosPGDAS.listaFiliais.Sort(new Comparison<String>(SortFiliais));
        }
        
        /// <summary>
        /// Keeps the first occurrence of each activity, compares case-insensitively and leaves the
        /// list's order intact. Example: ["A","b","a","B"] becomes ["A","b"]. Empty entries are
        /// never used as the base of a comparison, and a non-empty entry cannot equal "", so every
        /// empty entry is kept.
        /// </summary>
        private void RemoveAtvEconDuplicadas()
        {
            // The outer loop reads the live list; removals only happen above index i, so the
            // entry it compares against never shifts.
            List<string> listAtvEco = m_dadosPGDAS.listaAtividadesEconomicas;
            
            for(int i = 0; i < listAtvEco.Count; i++)
            {
                if(!listAtvEco[i].Equals(""))
                {
                    // Walking j downward means RemoveAt(j) only shifts items that have already
                    // been checked, so no candidate is skipped.
                    for(int j = m_dadosPGDAS.listaAtividadesEconomicas.Count - 1; j > i; j--)
                    {
                        if(listAtvEco[i].Equals(m_dadosPGDAS.listaAtividadesEconomicas[j], StringComparison.OrdinalIgnoreCase))
                            m_dadosPGDAS.listaAtividadesEconomicas.RemoveAt(j);
                    }
                }
            }       
        }
        
        /// <summary>
        /// Returns the activity code up to, but not including, its last separator, and only when
        /// the code has at least two separators. Otherwise it returns "". Example with '-':
        /// "01-02-03-04" returns "01-02-03", "01-02-03" returns "01-02", and "01-02" returns "".
        /// </summary>
        private string GetAtivEconPaterna(string sAtEconomicas)
        {
            char cSeparador;
            
            // The separator depends on the period read from the PERIODO line: '_' for periods
            // before the date built here and '-' from that date on. The wrong separator makes
            // every code return "".
            if(m_dadosSimplesNacional.dataPeriodo.CompareTo(new DateTime(2018, 1, 1)) < 0)
                cSeparador = '_';
            else
                cSeparador = '-';
                
            // The first two searches only confirm that at least two separators exist. A code with
            // one separator has no parent prefix.
            int iIndex = sAtEconomicas.IndexOf(cSeparador);
            if(iIndex == -1)
                return "";
                
            iIndex = sAtEconomicas.IndexOf(cSeparador, iIndex + 1);
            if(iIndex == -1)
                return "";
            
            int iIndex2 = iIndex;
            // Moves iIndex forward to the last separator in the string. iIndex2 becomes -1 when
            // the search runs past the end, and iIndex keeps the last position found.
            do
            {
                iIndex2 = sAtEconomicas.IndexOf(cSeparador, iIndex2 + 1);
                if(iIndex2 != -1)
                    iIndex = iIndex2;
            }while(iIndex2 != -1);
            
            // The cut happens at the last separator, so only the final segment is dropped. Earlier
            // separators stay in the result.
            return sAtEconomicas.Substring(0, iIndex);
        }
        #endregion Funções
    }
}
