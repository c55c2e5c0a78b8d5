namespace ZenraTor
{
    /// <summary>
    /// Opção de geração recebida na linha de comando (o número da opção). "2" é a guia GRPR da
    /// SEFAZ-PR, que a SicalcWeb identifica pelo texto da opção.
    /// </summary>
    public enum eOPCAO_GERACAO : ushort
    {
        PGDAS = 0,
        DEFIS = 1,
        GRPR = 2,
        DARF = 3,
        DARF_INFORMADO = 4,
        ECAC = 5
    }

    /// <summary>
    /// Seção de uma linha do arquivo do PGDAS-D (primeiro campo da linha).
    /// </summary>
    public enum eOPCAO_PGDAS
    {
        NENHUM,
        INICIO,
        DADOS_PESSOAIS,
        PERIODO,
        RETIFICADORA,
        ICMS_IIS,
        ATIVIDADES_ECONOMICAS,
        TRIBUTACAO,
        FOLHA_PAGAMENTO
    }

    /// <summary>
    /// Seção de uma linha do arquivo da DEFIS (primeiro campo da linha).
    /// </summary>
    public enum eOPCAO_DEFIS
    {
        NENHUM,
        INICIO,
        DADOS_PESSOAIS,
        PERIODO,
        ORIGINAL,
        RETIFICADORA,
        SITUACAO_ESPECIAL,
        TIPO_DO_EVENTO,
        DATA_DO_EVENTO,
        DE_TODA_ME_EPP,
        RECEITA_PROVENIENTE_COMERCIAL_EXP,
        IDENTIFICACAO_RENDIMENTOS_SOCIOS,
        PERCENTUAL_PARTICIPACAO_COTAS_TESOURARIA,
        TOTAL_GANHOS_RENDA_VARIAVEL,
        DOACOES_CAMPANHA_ELEITORAL,
        POR_ESTABELECIMENTO,
        ENTRADAS_INTERESTADUAIS,
        SAIDAS_INTERESTADUAIS,
        VALOR_ISS_RETIDO_NA_FONTE,
        PRESTACAO_SERV_COMUNICACAO,
        INFORMACAO_PREST_SERV_TRANSPO,
        MUDANCA_DE_ENDERECO,
        OCORRENCIA_MUDANCA_DE_ENDERECO,
        OCORRENCIA_NO_ESTABELECIMENTO,
        SAIDAS_TRANSFERENCIAS_MERCADORIAS,
        VENDAS_REVENDEDORA,
        PREPARO_COMERCIALIZACAO_REFEICOES,
        PRODUCAO_RURAL_MUNICIPIO,
        AQUISICAO_MERCADORIA_PROD_RURAIS,
        AQUISICAO_MERCADORIA_CONTRIB,
        AUTOS_INFRACAO,
        REGIME_ESPECIAL,
        DECISAO_JUDICIAL,
        OUTROS_RATEIOS
    }
}
