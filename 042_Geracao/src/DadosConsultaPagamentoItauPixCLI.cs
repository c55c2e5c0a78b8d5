/**********************/
/***** ARQUIVO C# *****/
/**********************/

using System;
using System.Collections.Generic;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Net.Mime.MediaTypeNames;



/// <summary>
/// One payment entry as returned by the lookup. The constructor sets every string to empty and
/// every number to zero, so a field missing from the JSON keeps those values instead of reading as
/// null.
/// </summary>
public class DadosItemPagamentoCLI
{
    public string id_pagamento;
    public string status;
    public string motivo;
    public string nome_favorecido;
    public string cpf_cnpj;
    /// <summary>
    /// These are unsigned fixed-width fields. A bank code or agency above 65535, or any negative
    /// number in the JSON, fails to convert during deserialization.
    /// </summary>
    public UInt16 cod_banco;
    public UInt16 numero_agencia;
    public UInt64 numero_conta;
    public string tipo_pagamento;
    public string data_pagamento;
    public double valor_pagamento;
    public UInt32 numero_lancamento;

    public DadosItemPagamentoCLI()
    {
        id_pagamento = "";
        status = "";
        motivo = "";
        nome_favorecido = "";
        cpf_cnpj = "";
        cod_banco = 0;
        numero_agencia = 0;
        numero_conta = 0;
        tipo_pagamento = "";
        data_pagamento = "";
        valor_pagamento = 0;
        numero_lancamento = 0;
    }
}

/// <summary>
/// The data part of the response: the list of entries plus a total. The total is kept as a separate
/// double and is not recomputed from the entries here.
/// </summary>
public class DadosPagamentoCLI
{
    public List<DadosItemPagamentoCLI> itens;
    public double total;

    public DadosPagamentoCLI()
    {
        itens = new List<DadosItemPagamentoCLI>();
        total = 0;
    }
}

/// <summary>
/// Paging counters from the response, all zero until deserialization fills them.
/// </summary>
public class DadosPaginationCLI
{
    public Int32 page;
    public Int32 totalPages;
    public Int32 totalElements;
    public Int32 pageSize;

    public DadosPaginationCLI()
    {
        page = 0;
        totalPages = 0;
        totalElements = 0;
        pageSize = 0;
    }
}

/// <summary>
/// Top-level shape of the paged payment lookup. The constructor builds both parts, so data.itens
/// and pagination can be read without null checks unless the JSON itself sets them to null.
/// </summary>
public class DadosConsultaPagamentoItauPixCLI
{
    public DadosPagamentoCLI data;
    public DadosPaginationCLI pagination;

    public DadosConsultaPagamentoItauPixCLI()
    {
        data = new DadosPagamentoCLI();
        pagination = new DadosPaginationCLI();
    }
}
