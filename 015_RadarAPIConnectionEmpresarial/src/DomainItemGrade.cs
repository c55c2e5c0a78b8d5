/*
 * Domain type 6023 covers grade items, which are not read on their own: the generic read and id
 * search return null. The two public searches reach items by reading grade records through the
 * Grade domain and, for products, the Produto domain. BuscaItensGrade filters the items of one
 * grade or of all grades, while BuscaItensGradeFromProduto pairs each product's three grade slots
 * with the item ids asked for.
 */
using Radar.API.Connection;
using Radar.API.Connection.Exceptions;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Grade;
using Radar.API.Model.Empresarial.Dados.ItemGrade;
using Radar.API.Model.Empresarial.Dados.Produto;
using Radar.API.Model.Dados.ProdutoServico;
using Module = Radar.API.Model.Core.Module;

namespace Radar.API.Connection.Empresarial
{
    public class DomainItemGrade : WKDomainBase
    {
        public DomainItemGrade(): base()
        {
        }
        private void DisposeManaged()
        {
            ReleaseUnmanaged();
        }
        
        private void ReleaseUnmanaged()
        {
        }
        
        /// <summary>
        /// Returns null for any ids, and OnFindIds likewise for any filter, so items can't come
        /// through the generic read or search path.
        /// </summary>
        protected override WKBaseParaDados[] OnRead(WKDMC[] vecId, ulong ullFlags)
        {
            return null;
        }
        
        protected override WKDMC[] OnFindIds(WKBaseFiltro data)
        {
            return null;
        }
        
        protected override uint OnGetDomainType()
        {
            return 6023u;
        }

        /// <summary>
        /// Items of the grade IdGrade (of every grade when it is empty) that are inactive when
        /// SomenteInativos is set and active otherwise; Ids/CodigosIntegrador, when given, keep only
        /// the items listed. The items live in their grades (GradeModel.Itens).
        /// </summary>
        public ItemGradeModel[] BuscaItensGrade(ItemGradeFiltro filtro)
        {
            var domainGrade = GetDomain((uint)DomainType.Grade, Module.Empresarial);
            // A blank or whitespace IdGrade lists every grade via an empty GradeFiltro; otherwise
            // one grade is read, and a null result becomes an array holding null, which OfType
            // later drops.
            var grades = string.IsNullOrWhiteSpace(filtro.IdGrade)
                ? domainGrade.Find(new GradeFiltro())
                : new[] { domainGrade.Read(filtro.IdGrade) };

            // Grades without Itens add nothing, and Inativo must equal SomenteInativos, so one
            // call never mixes active and inactive items. Ids and CodigosIntegrador both apply
            // when given: with Ids {A} and CodigosIntegrador {X}, only an item with Id A and code
            // X survives. Order follows grades, then items, with no de-duplication.
            return grades.OfType<GradeModel>()
                .SelectMany(grade => grade.Itens ?? Array.Empty<ItemGradeModel>())
                .Where(item => item != null && item.Inativo == filtro.SomenteInativos)
                .Where(item => filtro.Ids == null || filtro.Ids.Length == 0 || filtro.Ids.Contains(item.Id))
                .Where(item => filtro.CodigosIntegrador == null || filtro.CodigosIntegrador.Length == 0 || filtro.CodigosIntegrador.Contains(item.CodigoIntegrador))
                .ToArray();
        }

        /// <summary>
        /// For each product asked, its grade items: item IdItemGradeN taken from the product's grade
        /// IdGradeN (N = 1..3). A product or item that doesn't exist adds nothing.
        /// </summary>
        public ItemGradeProdutoModel[] BuscaItensGradeFromProduto(ItemGradeProdutoFiltro filtro)
        {
            var domainProduto = GetDomain((uint)DomainType.Produto, Module.Empresarial);
            var domainGrade = GetDomain((uint)DomainType.Grade, Module.Empresarial);
            var vecResultado = new List<ItemGradeProdutoModel>();

            // A null ProdutosItensGrade yields an empty result.
            foreach (var produtoGrade in filtro.ProdutosItensGrade ?? Array.Empty<ProdutoGradeModel>())
            {
                var produto = string.IsNullOrWhiteSpace(produtoGrade?.IdProduto) ? null : domainProduto.Read(produtoGrade.IdProduto) as ProdutoModel;
                var itens = new List<ItemGradeModel>();
                if (produto != null)
                {
                    // Slot N pairs the product's IdGradeN with the requested IdItemGradeN, so an
                    // item id is looked up only in the grade at the same position.
                    var vecGradeItem = new[]
                    {
                        (produto.IdGrade1, produtoGrade.IdItemGrade1),
                        (produto.IdGrade2, produtoGrade.IdItemGrade2),
                        (produto.IdGrade3, produtoGrade.IdItemGrade3),
                    };
                    foreach (var (idGrade, idItem) in vecGradeItem)
                    {
                        if (string.IsNullOrWhiteSpace(idGrade) || string.IsNullOrWhiteSpace(idItem))
                            continue;
                        // The grade is re-read for every slot and product, and the first item
                        // whose Id equals idItem is taken.
                        var item = (domainGrade.Read(idGrade) as GradeModel)?.Itens?.FirstOrDefault(i => i?.Id == idItem);
                        if (item != null)
                            itens.Add(item);
                    }
                }
                // Every input entry adds one result, even when its product is missing or blank.
                // Three entries with one unknown product give three results, that one with an
                // empty ItensGradeProduto.
                vecResultado.Add(new ItemGradeProdutoModel { IdProduto = produtoGrade?.IdProduto, ItensGradeProduto = itens.ToArray() });
            }
            return vecResultado.ToArray();
        }
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        
    }
}
