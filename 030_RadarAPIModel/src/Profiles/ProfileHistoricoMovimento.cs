/*
 * Maps HistoricoMovimentoModel to its read DTO and maps the create and update DTOs into the model.
 * The update map also applies IgnoreNullsOnSource from the model's extensions.
 */
using AutoMapper;

using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Profiles
{
    public class ProfileHistoricoMovimento : WKProfile
    {
        public ProfileHistoricoMovimento()
        {
            CreateMap<HistoricoMovimentoModel, ReadHistoricoMovimentoDto>();
            CreateMap<CreateHistoricoMovimentoDto, HistoricoMovimentoModel>();
            CreateMap<UpdateHistoricoMovimentoDto, HistoricoMovimentoModel>().IgnoreNullsOnSource();
        }
    }
}
