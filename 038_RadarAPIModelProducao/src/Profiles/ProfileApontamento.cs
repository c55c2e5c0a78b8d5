/*
 * Maps incoming create requests for production postings onto the internal posting data models, one
 * way only, from DTO to model. The two flag enums get their own maps through a helper inherited
 * from WKProfile. Both the final-process and the intermediate-process create DTOs end up as the
 * same ApontamentoModel.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.Apontamento;
using Radar.API.Model.Producao.Dtos.V1.Apontamento;
using Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoIntermediario.Create;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileApontamento : WKProfile
{
    public ProfileApontamento()
    {
        // Apontamento
        this.CreateFlagEnumMap<TipoApontamentoDto, TipoApontamento>();
        this.CreateFlagEnumMap<TipoProducaoDto, TipoProducao>();

        // Create
        // Processo final
        this.CreateMap<CreateLoteEntradaEstoqueApontamentoDto, LoteEntradaEstoqueApontamento>();
        this.CreateMap<CreateEntradaEstoqueApontamentoDto, EntradaEstoqueApontamento>();

        // Create geral
        this.CreateMap<CreateInformacoesSuplementaresApontamentoDto, InformacoesSuplementaresApontamento>();
        this.CreateMap<CreateLoteSaldoEstoqueInsumoConsumidoDto, LoteSaldoEstoqueInsumoConsumido>();
        this.CreateMap<CreateInsumoConsumidoApontamentoDto, InsumoConsumidoApontamento>();
        this.CreateMap<CreatePerdaEspecieProdutoDto, PerdaEspecieProduto>();
        this.CreateMap<CreatePerdaEspecieReclassificacaoLoteDto, PerdaEspecieReclassificacaoLote>();
        this.CreateMap<CreatePerdaEspecieReclassificacaoDto, PerdaEspecieReclassificacao>();
        this.CreateMap<CreateSaldoEstoqueInsumoConsumidoDto, SaldoEstoqueInsumoConsumido>();
        // When AutoMapper creates a new ApontamentoModel, any model member that neither DTO
        // supplies keeps its default value.
        this.CreateMap<CreateApontamentoProcessoFinalDto, ApontamentoModel>();
        this.CreateMap<CreateApontamentoProcessoIntermediarioDto, ApontamentoModel>();
    }
}
