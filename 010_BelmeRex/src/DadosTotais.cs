namespace BelmeRex
{
    /// <summary>
    /// Holder for invoice totals. Every amount is text and defaults to an empty string, so a total
    /// that was never set reads as "" rather than "0". Callers that sum or compare must convert and
    /// handle the empty case themselves.
    /// </summary>
    class DadosTotais
    {
        /// <summary>
        /// The backing fields use long descriptive names while the public properties use the short
        /// tag-style names such as vBC and vICMS.
        /// </summary>
        private string BaseCalculoICMS = "";
        private string ValorICMS = "";
        private string ValorICMSDesonerado = "";
        private string BaseCalculoICMSST = "";
        private string ValorICMSST = "";
        private string ValorProdutos = "";
        private string ValorFrete = "";
        private string ValorSeguro = "";
        private string OutrasDespesasAcessorias = "";
        private string ValorTotalIPI = "";
        private string ValorTotalNFE = "";
        private string ValorTotalDescontos = "";
        private string ValorTotalII = "";
        private string ValorPIS = "";
        private string ValorCOFINS = "";
        private string ValorTotalFCP = "";
        private string ValorTotalFCPRetidoST = "";
        private string ValorTotalFCPRetidoAnterior = "";
        private string ValorTotalIPIDevolvido = "";

        // Retorna ou grava valor para a Base de Cálculo do ICMS
        public string vBC
        {
            get { return BaseCalculoICMS; }
            set { BaseCalculoICMS = value; }
        }
        // Retorna ou grava valor do ICMS
        public string vICMS
        {
            get { return ValorICMS; }
            set { ValorICMS = value; }
        }
        // Retorna ou grava valor do ICMS Desonerado
        public string vICMSDeson
        {
            get { return ValorICMSDesonerado; }
            set { ValorICMSDesonerado = value; }
        }
        // Retorna ou grava valor para a Base de Cálculo da Substituição Tributária
        public string vBCST
        {
            get { return BaseCalculoICMSST; }
            set { BaseCalculoICMSST = value; }
        }
        // Retorna ou grava valor da Substituição Tributária
        public string vST
        {
            get { return ValorICMSST; }
            set { ValorICMSST = value; }
        }
        // Retorna ou grava valor total dos Produtos/Serviços
        public string vProd
        {
            get { return ValorProdutos; }
            set { ValorProdutos = value; }
        }
        // Retorna ou grava valor total do Frete
        public string vFrete
        {
            get { return ValorFrete; }
            set { ValorFrete = value; }
        }
        // Retorna ou grava valor total do Seguro
        public string vSeg
        {
            get { return ValorSeguro; }
            set { ValorSeguro = value; }
        }
        // Retorna ou grava valor total da Despesas
        public string vOutro
        {
            get { return OutrasDespesasAcessorias; }
            set { OutrasDespesasAcessorias = value; }
        }
        // Retorna ou grava valor total do IPI
        public string vIPI
        {
            get { return ValorTotalIPI; }
            set { ValorTotalIPI = value; }
        }
        // Retorna ou grava valor total da Nota
        public string vNF
        {
            get { return ValorTotalNFE; }
            set { ValorTotalNFE = value; }
        }
        /// <summary>
        /// Retorna ou grava valor total de descontos
        /// </summary>
        public string vDesc
        {
            get { return ValorTotalDescontos; }
            set { ValorTotalDescontos = value; }
        }
        /// <summary>
        /// From here on, the properties carry no comment of their own; each returns only its
        /// backing field and nothing here derives it from the other totals.
        /// </summary>
        public string vII
        {
            get { return ValorTotalII; }
            set { ValorTotalII = value; }
        }
        public string vPIS
        {
            get { return ValorPIS; }
            set { ValorPIS = value; }
        }
        public string vCOFINS
        {
            get { return ValorCOFINS; }
            set { ValorCOFINS = value; }
        }
        /// <summary>
        /// vFCP, vFCPST and vFCPSTRet are three independent values; setting one never changes the
        /// others.
        /// </summary>
        public string vFCP
        {
            get { return ValorTotalFCP; }
            set { ValorTotalFCP = value; }
        }
        public string vFCPST
        {
            get { return ValorTotalFCPRetidoST; }
            set { ValorTotalFCPRetidoST = value; }
        }
        public string vFCPSTRet
        {
            get { return ValorTotalFCPRetidoAnterior; }
            set { ValorTotalFCPRetidoAnterior = value; }
        }
        /// <summary>
        /// Stored separately from vIPI; nothing here adds or subtracts between the two.
        /// </summary>
        public string vIPIDevol
        {
            get { return ValorTotalIPIDevolvido; }
            set { ValorTotalIPIDevolvido = value; }
        }
    }
}
