/*
 * Declares advance-payment maps in one direction only: estorno, title, settlement and advance
 * models to their read DTOs for output, plus the incoming filter DTO to the query filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Adiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.Adiantamento;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfileAdiantamento : WKProfile
    {
        #region Construtor

        public ProfileAdiantamento()
        {
            CreateMap<AdiantamentoEstornoModel, ReadAdiantamentoEstornoDto>();
            CreateMap<AdiantamentoTituloModel, ReadAdiantamentoTituloDto>();
            CreateMap<AdiantamentoBaixaModel, ReadAdiantamentoBaixaDto>();
            CreateMap<AdiantamentoModel, ReadAdiantamentoDto>();

            // This profile maps filters only from DTO to filter.
            CreateMap<AdiantamentoFiltroDto, AdiantamentoFiltro>();
        }

        #endregion
    }
}
