// Compile-only stand-in for the vendor's managed client libraries (ManutencaoDLL, Middleware.Core,
// WCF.Core, Empresarial.Helper), which are not in the repository: just the types and members that
// RWLGEN's Module1 (040) names. Nothing here calls that code; every body throws NotSupportedException.
using System;
using System.Collections.Generic;
using Middleware.Core.Models;
using Middleware.Core.Repositories;

public class ManutencaoDLL { }

namespace Middleware.Core.Models
{
    public class Login { }

    public class Temporizado<T>
    {
        public DateTime DateTimeLastUpdate => throw new NotSupportedException();

        public string GetIdString() => throw new NotSupportedException();
    }

    public class CondicaoPagamento { }
    public class FormaPagamento { }
    public class Produto { }
    public class NotaFiscal { }

    public class CondicaoPagamentoTemporizado : Temporizado<CondicaoPagamento> { }
    public class FormaPagamentoTemporizado : Temporizado<FormaPagamento> { }
    public class ProdutoTemporizado : Temporizado<Produto> { }
    public class NotaFiscalTemporizado : Temporizado<NotaFiscal> { }
}

namespace Middleware.Core.Repositories
{
    public class BaseListRepositoryEx<T>
    {
        public List<T> LerItens(Login login) => throw new NotSupportedException();
    }
}

namespace WCF.Core.Repositories
{
    public class CondicaoPagamentoWebServiceRepository : BaseListRepositoryEx<CondicaoPagamentoTemporizado> { }
    public class FormaPagamentoWebServiceRepository : BaseListRepositoryEx<FormaPagamentoTemporizado> { }
    public class SaldoEstoqueWebServiceRepository : BaseListRepositoryEx<ProdutoTemporizado> { }
    public class NotaFiscalWebServiceRepository : BaseListRepositoryEx<NotaFiscalTemporizado> { }
}

namespace Empresarial.Helper
{
    public static class Datas
    {
        public static DateTime ToDateTime(string value) => throw new NotSupportedException();
    }
}
