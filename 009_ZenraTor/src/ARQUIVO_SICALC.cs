namespace ZenraTor
{
    /// <summary>
    /// Estrutura de uma linha do arquivo ARQUIVO_SICALC.txt.
    /// Algumas linhas podem estar incompletas (estão apenas para
    /// organização)
    /// </summary>
    internal class ARQUIVO_SICALC
    {
        // Campo contendo opção principal de um Guia DARF 
        private int uCodigoPrincipal;
        // Campo contendo código do Guia DARF
        private string sOpcaoReceita;
        // Campo contendo descrição/nome/sigla do Guia DARF
        private string sDescricao;
        // Campo contendo tipo de apuração do Guia DARF
        private string sTipoApuracao;

        #region Properties

        #region CodigoPrincipal
        /// <summary>
        /// The main option is an int, while the revenue option is text, so a code loaded here does
        /// not keep leading zeros.
        /// </summary>
        public int CodigoPrincipal
        {
            get
            {
                return uCodigoPrincipal;
            }
            set
            {
                uCodigoPrincipal = value;
            }
        }
        #endregion
        #region OpcaoReceita
        /// <summary>
        /// Kept as text so the DARF code appears exactly as written in the file.
        /// </summary>
        public string OpcaoReceita
        {
            get
            {
                return sOpcaoReceita;
            }
            set
            {
                sOpcaoReceita = value;
            }
        }
        #endregion
        #region Descricao
        public string Descricao
        {
            get
            {
                return sDescricao;
            }
            set
            {
                sDescricao = value;
            }
        }
        #endregion
        #region TipoApuracao
        /// <summary>
        /// The calculation type is free text. Nothing here restricts which values are allowed.
        /// </summary>
        public string TipoApuracao
        {
            get
            {
                return sTipoApuracao;
            }
            set
            {
                sTipoApuracao = value;
            }
        }
        #endregion

        #endregion

    }

}
