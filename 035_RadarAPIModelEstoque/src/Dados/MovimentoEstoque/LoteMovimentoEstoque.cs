/*
 * Describes the lot of a stock movement: production type, lot number, manufacture date, day count,
 * expiry date and supplier. The record's ToString and PrintMembers are written out by hand and
 * follow the compiler's record layout, so a lot prints as "LoteMovimentoEstoque { TipoProducao =
 * Interna, Numero = L1, DataFabricacao = , ... }". ToString wraps whatever PrintMembers writes in
 * the type name and braces.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public record LoteMovimentoEstoque
    {
        public TipoProducaoLoteEstoque TipoProducao { get; set; }
        public string Numero { get; set; }
        public DateOnly? DataFabricacao { get; set; }
        public int? NumeroDias { get; set; }
        public DateOnly? DataValidade { get; set; }
        public string IdFornecedor { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(nameof(LoteMovimentoEstoque));
            stringBuilder.Append(" { ");
            // PrintMembers always returns true here, so a space always comes before the closing
            // brace.
            if (this.PrintMembers(stringBuilder))
                stringBuilder.Append(' ');
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Virtual so a derived record can append its own members after these.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack if
            // printing nests too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("TipoProducao = ");
            builder.Append(this.TipoProducao.ToString());
            builder.Append(", Numero = ");
            // Casting to object makes a null string append nothing instead of failing.
            builder.Append((object)this.Numero);
            builder.Append(", DataFabricacao = ");
            // A null nullable gives an empty string, so an absent date prints as "DataFabricacao =
            // "; a set date uses the current culture's format.
            builder.Append(this.DataFabricacao.ToString());
            builder.Append(", NumeroDias = ");
            builder.Append(this.NumeroDias.ToString());
            builder.Append(", DataValidade = ");
            builder.Append(this.DataValidade.ToString());
            builder.Append(", IdFornecedor = ");
            builder.Append((object)this.IdFornecedor);
            return true;
        }
    }
}
