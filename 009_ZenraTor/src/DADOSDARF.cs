namespace ZenraTor
{
    #region Using Directives


    #endregion

    /// <summary>
    /// Holds one federal payment slip as a plain bag of fields. Nothing in this class computes or
    /// validates values, so every field keeps the C# default (null for strings, 0 for numbers)
    /// until assigned.
    /// </summary>
    internal class DadosDarf
    {
        // Informações do Contribuinte
        private string razaoSocial;
        private string telefone;

        // Informações de Repartição e de Output do DARF
        private string dma_DataFinal;
        /// <summary>
        /// The company or personal number is text, so separators and leading zeros survive exactly
        /// as given.
        /// </summary>
        private string cnpj_CPF;
        /// <summary>
        /// The revenue code is an int, so a code written with leading zeros loses them and must be
        /// padded again when printed.
        /// </summary>
        private int codigo_Receita;
        private string dma_DataIndice;
        /// <summary>
        /// The tax amount is a string, while the fine, interest and total are doubles. Combining
        /// them needs an explicit parse under the intended culture.
        /// </summary>
        private string valorImposto;
        private string descricao;
        private double valorMulta;
        private double valorJuros;
        /// <summary>
        /// The total is stored, not derived. Changing the fine or interest does not update it. For
        /// example, setting fine 10.0 and interest 2.5 leaves the total at 0 until it is assigned,
        /// say, 112.5 for a tax of 100.
        /// </summary>
        private double valorTotal;
        /// <summary>
        /// The quota number defaults to 0 when never set.
        /// </summary>
        private int nQuota;
        /// <summary>
        /// Defaults to 0 when never set. The value 0 is not a key in the municipality table of the
        /// state slip class.
        /// </summary>
        private int codigo_Municipio;
        private string estado;
        /// <summary>
        /// All dates here are strings, so their format is decided entirely by the code that fills
        /// them.
        /// </summary>
        private string dma_PeriodoApuracao;
        private string dma_DataPagamento;
        private string observacao;

        // Informações do Contribuinte
        // Representa o campo 'Razão Social'
        #region RazaoSocial
        public string RazaoSocial
        {
            get { return razaoSocial; }
            set { razaoSocial = value; }
        }
        #endregion

        #region Telefone
        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }
        #endregion
        // Representa o campo 'CNPJ_CPF'.
        #region CNPJ_CPF
        public string CNPJ_CPF
        {
            get { return cnpj_CPF; }
            set { cnpj_CPF = value; }
        }
        #endregion

        // Informações de Repartição e de Output do DARF
        // Representa o campo 'Descrição'
        #region Descrição
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        #endregion
        // Representa o campo 'Estado'
        #region Estado
        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        #endregion
        // Representa o campo 'DataFinal'
        #region DMA_DataFinal
        public string DMA_DataFinal
        {
            get { return dma_DataFinal; }
            set { dma_DataFinal = value; }
        }
        #endregion
        // Representa o campo 'DMA_DataIndice'
        #region DMA_DataIndice
        public string DMA_DataIndice
        {
            get { return dma_DataIndice; }
            set { dma_DataIndice = value; }
        }
        #endregion
        // Representa o campo 'DMA_PeriodoApuracao'
        #region DMA_PeriodoApuracao
        public string DMA_PeriodoApuracao
        {
            get { return dma_PeriodoApuracao; }
            set { dma_PeriodoApuracao = value; }
        }
        #endregion
        // Representa o campo 'DMA_DataPagamento'
        #region DMA_DataPagamento
        public string DMA_DataPagamento
        {
            get { return dma_DataPagamento; }
            set { dma_DataPagamento = value; }
        }
        #endregion
        // Representa o campo 'Numero da quota'.
        #region NQuota
        public int NQuota
        {
            get { return nQuota; }
            set { nQuota = value; }
        }
        #endregion
        // Representa o campo 'Codigo do Municipio'
        #region Codigo_Municipio
        public int Codigo_Municipio
        {
            get { return codigo_Municipio; }
            set { codigo_Municipio = value; }
        }
        #endregion
        // Representa o campo 'Código da Receita'.
        #region Codigo_Receita
        public int Codigo_Receita
        {
            get { return codigo_Receita; }
            set { codigo_Receita = value; }
        }
        #endregion
        // Representa o campo 'ValorMulta'
        #region ValorMulta
        public double ValorMulta
        {
            get { return valorMulta; }
            set { valorMulta = value; }
        }
        #endregion
        // Representa o campo 'ValorJuros'
        #region ValorJuros
        public double ValorJuros
        {
            get { return valorJuros; }
            set { valorJuros = value; }
        }
        #endregion
        // Representa o campo 'ValorTotal'
        #region ValorTotal
        public double ValorTotal
        {
            get { return valorTotal; }
            set { valorTotal = value; }
        }
        #endregion
        // Representa o campo 'ValorImposto'
        #region ValorImposto
        public string ValorImposto
        {
            get { return valorImposto; }
            set { valorImposto = value; }
        }
        #endregion
        #region Observacao
        public string Observacao
        {
            get { return observacao; }
            set { observacao = value; }
        }
        #endregion

    }

}
