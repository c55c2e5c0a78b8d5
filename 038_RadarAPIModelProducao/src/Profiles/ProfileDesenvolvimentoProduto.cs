/*
 * Maps product development data. The situation enums use ReverseMap, so each one maps both ways.
 * Models go to read DTOs, filter DTOs to filter models, and create DTOs to models.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.DesenvolvimentoProduto;
using Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto;
using Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Create;
using Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Read;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileDesenvolvimentoProduto : WKProfile
{
    public ProfileDesenvolvimentoProduto()
    {
        this.CreateMap<TipoSituacaoDesenvolvimentoProduto, TipoSituacaoDesenvolvimentoProdutoDto>()
            .ReverseMap();

        this.CreateMap<TipoSituacaoDesenvolvimentoProdutoFiltro, TipoSituacaoDesenvolvimentoProdutoFiltroDto>()
            .ReverseMap();

        this.CreateMap<TipoSituacaoEnsaioProduto, TipoSituacaoEnsaioProdutoDto>()
            .ReverseMap();

        // Read
        this.CreateMap<DesenvolvimentoProdutoModel, ReadDesenvolvimentoProdutoDto>();
        this.CreateMap<DesenvolvimentoProdutoFiltroDto, DesenvolvimentoProdutoFiltro>();
        // Interessado is both a read source here and a create target below, so it has a map in
        // each direction through different DTOs.
        this.CreateMap<Interessado, ReadInteressadosDto>();
        this.CreateMap<EnsaioSubmetido, ReadEnsaioSubmetidoDto>();

        // Create
        this.CreateMap<CreateDesenvolvimentoProdutoDto, DesenvolvimentoProdutoModel>();
        // This map lets AutoMapper convert interested parties carried inside a
        // CreateDesenvolvimentoProdutoDto.
        this.CreateMap<CreateInteressadoDto, Interessado>();
    }
}
