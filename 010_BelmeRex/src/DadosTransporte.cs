namespace BelmeRex
{
    /// <summary>
    /// Holder for transport and volume data. Every field starts as an empty string, not null.
    /// Quantities and weights are text, so numeric formatting is left to whoever fills and reads
    /// them.
    /// </summary>
    class DadosTransporte
    {
        private string modalidadefrete = "";
        private string cnpj_cpftransportador = "";
        private string razaoSocialTransportador = "";
        private string enderecotransportador = "";
        private string municipiotransportador = "";
        private string siglaEstadotransportador = "";
        private string placaveiculo = "";
        /// <summary>
        /// This field name differs from the UFVeiculo property only by letter case, so C# treats
        /// them as two distinct identifiers.
        /// </summary>
        private string UfVeiculo = "";
        private string quantidadevolume = "";
        private string especievolume = "";
        private string marcavolume = "";
        private string numeracaovolume = "";
        private string pesoLiquidovolume = "";
        private string pesoBrutovolume = "";
        /// <summary>
        /// Modalidade do frete
        /// </summary>
        public string modFrete
        {
            set { modalidadefrete = value; }
            get { return modalidadefrete; }
        }
        /// <summary>
        /// CNPJ ou CPF do transportador
        /// </summary>
        public string CNPJ_CPF
        {
            set { cnpj_cpftransportador = value; }
            get { return cnpj_cpftransportador; }
        }
        /// <summary>
        /// Razão Social do transportador
        /// </summary>
        public string xNome
        {
            set { razaoSocialTransportador = value; }
            get { return razaoSocialTransportador; }
        }
        /// <summary>
        /// Endereço do transportador
        /// </summary>
        public string xEnder
        {
            set { enderecotransportador = value; }
            get { return enderecotransportador; }
        }
        /// <summary>
        /// Município do transportador
        /// </summary>
        public string xMun
        {
            set { municipiotransportador = value; }
            get { return municipiotransportador; }
        }
        /// <summary>
        /// Sigla do estado do transportador
        /// </summary>
        public string UF
        {
            set { siglaEstadotransportador = value; }
            get { return siglaEstadotransportador; }
        }
        /// <summary>
        /// Placa do veículo utilizado no transporte
        /// </summary>
        public string PlacaVeiculo
        {
            set { placaveiculo = value; }
            get { return placaveiculo; }
        }
        /// <summary>
        /// UF do veículo utilizado no transporte
        /// </summary>
        public string UFVeiculo
        {
            set { UfVeiculo = value; }
            get { return UfVeiculo; }
        }
        /// <summary>
        /// Quantidade de volumes do transporte
        /// </summary>
        public string qvol
        {
            set { quantidadevolume = value; }
            get { return quantidadevolume; }
        }
        /// <summary>
        /// Espécie dos volumes do transporte
        /// </summary>
        public string esp
        {
            set { especievolume = value; }
            get { return especievolume; }
        }
        /// <summary>
        /// Marca dos volumes do transporte
        /// </summary>
        public string marca
        {
            set { marcavolume = value; }
            get { return marcavolume; }
        }
        /// <summary>
        /// Numeração dos volumes do transporte
        /// </summary>
        public string nVol
        {
            set { numeracaovolume = value; }
            get { return numeracaovolume; }
        }
        /// <summary>
        /// Peso Liquido dos volumes do transporte
        /// </summary>
        public string pesoL
        {
            set { pesoLiquidovolume = value; }
            get { return pesoLiquidovolume; }
        }
        /// <summary>
        /// Peso Bruto dos volumes do transporte
        /// </summary>
        public string pesoB
        {
            set { pesoBrutovolume = value; }
            get { return pesoBrutovolume; }
        }
    }
}
