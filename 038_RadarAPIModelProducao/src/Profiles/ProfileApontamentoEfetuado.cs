/*
 * Maps completed production postings for reading, from model to read DTO, and maps an incoming
 * filter DTO to the filter model. The three enum maps use ReverseMap, so each one works in both
 * directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.ApontamentoEfetuado;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileApontamentoEfetuado : WKProfile
{
    public ProfileApontamentoEfetuado()
    {
        // Read
        this.CreateMap<TipoApontamentoEfetuadoDto, TipoApontamentoEfetuado>()
            .ReverseMap();
        this.CreateMap<TipoEstoqueApontamentoDto, TipoEstoqueApontamento>()
            .ReverseMap();
        this.CreateMap<TipoProducaoApontamentoDto, TipoProducaoApontamento>()
            .ReverseMap();

        // ReadApontamentoEfetuadoDto exposes Baixas and Entradas arrays, and AutoMapper uses the
        // Baixa and Entrada maps below to convert their elements.
        this.CreateMap<LoteApontamentoEfetuado, ReadLoteApontamentoEfetuadoDto>();
        this.CreateMap<EntradaApontamentoEfetuado, ReadEntradaApontamentoEfetuadoDto>();
        this.CreateMap<BaixaApontamentoEfetuado, ReadBaixaApontamentoEfetuadoDto>();
        this.CreateMap<ApontamentoEfetuadoModel, ReadApontamentoEfetuadoDto>();

        // Filtros
        this.CreateMap<ApontamentoEfetuadoFiltroDto, ApontamentoEfetuadoFiltro>();
    }
}
