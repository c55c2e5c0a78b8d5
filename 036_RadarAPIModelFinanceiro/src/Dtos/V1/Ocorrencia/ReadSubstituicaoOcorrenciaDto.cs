using System;

namespace Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia
{
    /// <summary>
    /// DTO para a leitura de campos de Substituição de ocorrência
    /// </summary>
    public record ReadSubstituicaoOcorrenciaDto
    {
        /// <summary>
        /// Numero de identificação da substituição
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// Data de Ocorrência
        /// </summary>
        public DateOnly Data { get; set; }
        /// <summary>
        /// Tipo de ocorrência
        /// </summary>
        public TipoSubstituicaoDto Tipo { get; set; }
    }
}
