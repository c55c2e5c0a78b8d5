/*
 * Configures bank-instruction maps: model to read DTO for output, filter DTO to filter for
 * queries, and create DTO to model for new instructions, each in one direction only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.InstrucaoBancaria;
using Radar.API.Model.Financeiro.Dtos.V1.InstrucaoBancaria;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileInstrucaoBancaria : WKProfile
    {
        #region Construtor

        public ProfileInstrucaoBancaria()
        {
            CreateMap<InstrucaoBancariaModel, ReadInstrucaoBancariaDto>();
            CreateMap<InstrucaoBancariaFiltroDto, InstrucaoBancariaFiltro>();
            CreateMap<CreateInstrucaoBancariaDto, InstrucaoBancariaModel>();
        }

        #endregion
    }
}
