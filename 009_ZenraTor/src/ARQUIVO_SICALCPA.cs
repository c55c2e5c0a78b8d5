namespace ZenraTor
{
    /// <summary>
    /// Estrutura de um item da tag HTML SELECT
    /// do SICALC PA.
    /// </summary>
    internal class ARQUIVO_SICALCPA
    {
        // Campo contendo o trimestre e ano relacionados a um Guia DARF PA (PARD)
        private string sTrimestre;
        /// <summary>
        /// Year and quarter are strings, so comparing or sorting them is text comparison, not
        /// numeric.
        /// </summary>
        private string sAno;
        // Campo contendo o a propriedade Value de uma tag HTML
        private int sValueHTML;

        #region Properties

        #region ValorHTML
        /// <summary>
        /// The value attribute is stored as an int even though the field name starts with s. An
        /// attribute that does not parse as a whole number cannot be represented here.
        /// </summary>
        public int ValorHTML
        {
            get
            {
                return sValueHTML;
            }
            set
            {
                sValueHTML = value;
            }
        }
        #endregion
        #region ANO
        public string ANO
        {
            get
            {
                return sAno;
            }
            set
            {
                sAno = value;
            }
        }
        #endregion
        #region Trimestre
        public string Trimestre
        {
            get
            {
                return sTrimestre;
            }
            set
            {
                sTrimestre = value;
            }
        }
        #endregion

        #endregion

    }

}
