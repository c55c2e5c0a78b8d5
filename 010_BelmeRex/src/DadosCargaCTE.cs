/*
 * Holds seven text values for one cargo entry, each behind a property that returns exactly what
 * was last assigned. The fields have no initializers, so unset values read as null.
 */
namespace BelmeRex
{
    class DadosCargaCTE
    {
        private string valorTotal;
        private string produto;
        private string outrascarac;
        private string unidade;
        private string medida;
        private string quantidade;
        private string chavecarga;
        /// <summary>
        /// ValorTotalCarga and QuantidadeCarga keep numbers as strings, so the decimal separator
        /// and formatting are whatever the caller supplied, and nothing here converts or sums them.
        /// </summary>
        public string ValorTotalCarga
        {
            get { return valorTotal; }
            set { valorTotal = value; }
        }
        public string Produto
        {
            get { return produto; }
            set { produto = value; }
        }
        public string OutrasCaracteristicas
        {
            get { return outrascarac; }
            set { outrascarac = value; }
        }
        public string UnidadeCarga
        {
            get { return unidade; }
            set { unidade = value; }
        }
        public string MedidaCarga
        {
            get { return medida; }
            set { medida = value; }
        }
        public string QuantidadeCarga
        {
            get { return quantidade; }
            set { quantidade = value; }
        }

        /// <summary>
        /// Chave wraps the field chavecarga.
        /// </summary>
        public string Chave
        {
            get { return chavecarga; }
            set { chavecarga = value; }
        }
    }
}
