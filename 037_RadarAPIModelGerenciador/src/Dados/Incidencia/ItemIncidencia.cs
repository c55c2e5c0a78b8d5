namespace Radar.API.Model.Gerenciador.Dados.Incidencia
{
    /// <summary>
    /// Este é uma incidencia de uma parcela
    /// </summary>
    public record ItemIncidencia
    {
        /// <summary>
        /// Código da parcela
        /// </summary>
        public int Parcela { get; set; }
    }
}
