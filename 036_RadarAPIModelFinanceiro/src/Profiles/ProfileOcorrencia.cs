/*
 * Maps substitution occurrences from model to read DTO, and their substitution type enum between
 * DTO and model in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Ocorrencia;
using Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia;
using TipoSubstituicaoEnum1 = Radar.API.Model.Financeiro.Dados.Ocorrencia.TipoSubstituicao;
using TipoSubstituicaoDto1 = Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia.TipoSubstituicaoDto;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfileOcorrencia : WKProfile
    {
        #region Construtor

        public ProfileOcorrencia()
        {
            CreateMap<SubstituicaoOcorrenciaModel, ReadSubstituicaoOcorrenciaDto>();
            CreateMap<TipoSubstituicaoDto1, TipoSubstituicaoEnum1>().ReverseMap();
        }

        #endregion
    }
}
