/*
 * Holds one int count that starts at 0, with no lower or upper bound enforced.
 */
namespace BelmeRex
{
    class DadosNotaReferida
    {
        private int quantidadeNotaReferida;
        public int QuantidadeNotasReferida
        {
            get { return (quantidadeNotaReferida); }
            set { quantidadeNotaReferida = value; }
        }
    }
}
