namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto {
    public enum TipoCategoriaProduto : ushort {
        /// <summary>
        /// Mirrors TipoCategoriaTELVOZO value for value, and zero stays Invalido.
        /// </summary>
        Invalido = 0,
        Grupo = 1,
        Analitica = 2
    }
}
