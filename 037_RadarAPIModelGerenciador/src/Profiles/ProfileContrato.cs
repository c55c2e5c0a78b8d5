/*
 * Registers object-to-object mappings for the contract area of the API, pairing domain models
 * under Dados with the versioned DTOs under Dtos.V1. The class constructor does all the work by
 * calling CreateFlagEnumMap for 15 enum pairs and then CreateMap for three groups of types. The
 * read group maps models to Read DTOs for output, while the create and update groups map incoming
 * DTOs to the same models. The 27 model types that have a read map also each get one create map
 * and one update map. The three groups differ only in the direction of each map and in the
 * IgnoreNullsOnSource call, which is chained onto the update maps alone.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Gerenciador.Dados.Enums;
using Radar.API.Model.Gerenciador.Dados.Contrato;
using Radar.API.Model.Gerenciador.Dados.Contrato.Adicional;
using Radar.API.Model.Gerenciador.Dados.Contrato.Comissao;
using Radar.API.Model.Gerenciador.Dados.Contrato.Equipamentos;
using Radar.API.Model.Gerenciador.Dados.Contrato.Faturamento;
using Radar.API.Model.Gerenciador.Dados.Contrato.OutrasInformacoes;
using Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento;
using Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento.Comissao;
using Radar.API.Model.Gerenciador.Dados.Contrato.Produtos;
using Radar.API.Model.Gerenciador.Dados.Contrato.Servicos;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Deducoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;


namespace Radar.API.Model.Gerenciador.Profiles;

/// <summary>
/// Holds no fields or methods of its own; every mapping lives in the constructor, so adding a
/// contract type means adding lines there. It derives from WKProfile, which supplies
/// CreateFlagEnumMap and, through the unqualified calls, CreateMap.
/// </summary>
internal class ProfileContrato : WKProfile
{
    /// <summary>
    /// The calls here only describe mappings, so their order within the constructor does not change
    /// which pairs exist. Each source and destination pair should be registered once, because the
    /// read, create and update groups already cover every model type.
    /// </summary>
    public ProfileContrato()
    {
        #region Enums
        // Enum pairs come first, each written with the DTO enum as the first generic argument and
        // the domain enum as the second. A new enum added to a contract DTO or model needs its own
        // line here alongside these 15.
        CreateFlagEnumMap<TipoContratoDto, TipoContrato>();
        CreateFlagEnumMap<TipoFaturamentoDto, TipoFaturamento>();
        CreateFlagEnumMap<TipoIndexadorDto, TipoIndexador>();
        CreateFlagEnumMap<TipoReajusteDto, TipoReajuste>();
        CreateFlagEnumMap<TipoSituacaoDto, TipoSituacao>();
        CreateFlagEnumMap<TipoFiltroRenovacaoDto, TipoFiltroRenovacao>();
        CreateFlagEnumMap<TipoVencimentoDto, TipoVencimento>();
        CreateFlagEnumMap<TipoDescontoDto, TipoDesconto>();
        CreateFlagEnumMap<TipoRepeticaoDto, TipoRepeticao>();
        CreateFlagEnumMap<SituacaoAdicionalDto, SituacaoAdicional>();
        CreateFlagEnumMap<TipoValorDto, TipoValor>();
        CreateFlagEnumMap<TipoCSTCOFINSDto, TipoCSTCOFINS>();
        CreateFlagEnumMap<TipoDeducaoBaseINSSDto, TipoDeducaoBaseINSS>();
        CreateFlagEnumMap<TipoEquipamentoDto, TipoEquipamento>();
        CreateFlagEnumMap<TipoAnoDto, TipoAno>();
        #endregion

        #region ReadDto

        #region Contrato
        // Read maps run from model to DTO only, and no reverse maps are registered. AutoMapper
        // matches members by name and uses the registered map for each nested member type. So a
        // collection of ServicoContratoModel inside a mapped model relies on the
        // ServicoContratoModel line below. If a nested type has no map, that member cannot be
        // mapped.
        CreateMap<ContratoModel, ReadContratoDto>();
        CreateMap<FaturamentoContratoModel, ReadFaturamentoContratoDto>();
        CreateMap<DescontoProgramadoModel, ReadDescontoProgramadoDto>();
        CreateMap<SuspensaoFaturamentoModel, ReadSuspensaoFaturamentoDto>();
        CreateMap<ClassificacaoModel, ReadClassificacaoDto>();
        CreateMap<RateioGerenciadorModel, ReadRateioGerenciadorDto>();
        CreateMap<AdicionalContratoModel, ReadAdicionalContratoDto>();
        CreateMap<PisCofinsModel, ReadPisCofinsDto>();
        CreateMap<DeducoesBCINSSModel, ReadDeducoesBCINSSDto>();
        CreateMap<RetencoesModel, ReadRetencoesDto>();
        CreateMap<OutrasInformacoesContratoModel, ReadOutrasInformacoesContratoDto>();
        CreateMap<TestemunhaModel, ReadTestemunhaDto>();
        CreateMap<ParcelamentoContratoModel, ReadParcelamentoContratoDto>();
        CreateMap<ParcelasModel, ReadParcelasDto>();
        CreateMap<ComissaoContratoParcelamentoModel, ReadComissaoContratoParcelamentoDto>();
        CreateMap<ComissaoFaturamentoRecebimentoModel, ReadComissaoFaturamentoRecebimentoDto>();
        CreateMap<EquipamentoContratoModel, ReadEquipamentoContratoDto>();
        CreateMap<ProdutoContratoModel, ReadProdutoContratoDto>();
        CreateMap<DescontoProgramadoFaturamentoContratoModel, ReadDescontoProgramadoFaturamentoContratoDto>();
        CreateMap<DescricaoNotaFiscalServicoContratoModel, ReadDescricaoNotaFiscalServicoContratoDto>();
        CreateMap<ItemServicoContratoModel, ReadItemServicoContratoDto>();
        CreateMap<ServicoContratoModel, ReadServicoContratoDto>();
        CreateMap<SituacaoServicoContratoModel, ReadSituacaoServicoContratoDto>();
        CreateMap<SuspensaoFaturamentoServicoContratoModel, ReadSuspensaoFaturamentoServicoContratoDto>();
        CreateMap<AliquotaPisCofinsModel, ReadAliquotaPisCofinsDto>();
        // The model name is plural and the DTO name singular, which convention alone would not
        // link. It works only because the pair is registered explicitly; renaming either type
        // means updating this line.
        CreateMap<AliquotasRetencoesModel, ReadAliquotaRetencoesDto>();
        CreateMap<ComissaoContratoModel, ReadComissaoContratoDto>();
        // Unlike the lines above it, this one maps from a DTO to a domain type, turning the
        // incoming filter DTO into the ContratoFiltro type. It sits in the read group but runs in
        // the input direction.
        CreateMap<ContratoFiltroDto, ContratoFiltro>();
        #endregion
        #endregion

        #region CreateDto
        // Create maps turn incoming DTOs into new model instances with AutoMapper's default
        // by-name matching. The 27 pairs cover the same model types as the read maps, in a
        // different order. A model property with no same-named member on its Create DTO is not set
        // by the map.
        CreateMap<CreateContratoDto, ContratoModel>();
        CreateMap<CreateFaturamentoContratoDto, FaturamentoContratoModel>();
        CreateMap<CreateDescontoProgramadoDto, DescontoProgramadoModel>();
        CreateMap<CreateDescontoProgramadoFaturamentoContratoDto, DescontoProgramadoFaturamentoContratoModel>();
        CreateMap<CreateSuspensaoFaturamentoDto, SuspensaoFaturamentoModel>();
        CreateMap<CreateClassificacaoDto, ClassificacaoModel>();
        CreateMap<CreateRateioGerenciadorDto, RateioGerenciadorModel>();
        CreateMap<CreateOutrasInformacoesContratoDto, OutrasInformacoesContratoModel>();
        CreateMap<CreateTestemunhaDto, TestemunhaModel>();
        CreateMap<CreateProdutoContratoDto, ProdutoContratoModel>();
        CreateMap<CreatePisCofinsDto, PisCofinsModel>();
        CreateMap<CreateAliquotaPisCofinsDto, AliquotaPisCofinsModel>();
        CreateMap<CreateAdicionalContratoDto, AdicionalContratoModel>();
        CreateMap<CreateDeducoesBCINSSDto, DeducoesBCINSSModel>();
        CreateMap<CreateRetencoesDto, RetencoesModel>();
        CreateMap<CreateAliquotaRetencoesDto, AliquotasRetencoesModel>();
        CreateMap<CreateServicoContratoDto, ServicoContratoModel>();
        CreateMap<CreateItemServicoContratoDto, ItemServicoContratoModel>();
        CreateMap<CreateSituacaoServicoContratoDto, SituacaoServicoContratoModel>();
        CreateMap<CreateSuspensaoFaturamentoServicoContratoDto, SuspensaoFaturamentoServicoContratoModel>();
        CreateMap<CreateDescricaoNotaFiscalServicoContratoDto, DescricaoNotaFiscalServicoContratoModel>();
        CreateMap<CreateParcelasDto, ParcelasModel>();
        CreateMap<CreateParcelamentoContratoDto, ParcelamentoContratoModel>();
        CreateMap<CreateComissaoContratoParcelamentoDto, ComissaoContratoParcelamentoModel>();
        CreateMap<CreateComissaoFaturamentoRecebimentoDto, ComissaoFaturamentoRecebimentoModel>();
        CreateMap<CreateComissaoContratoDto, ComissaoContratoModel>();
        CreateMap<CreateEquipamentoContratoDto, EquipamentoContratoModel>();
        #endregion

        #region UpdateDto
        // Update maps list the same 27 model types in the same order as the create group, each
        // with IgnoreNullsOnSource chained on. Whatever that extension changes applies only to
        // these update pairs. The create and read maps above keep AutoMapper's default member
        // handling. A new updatable contract type should get its own update line here with the
        // same chained call, not reuse its create map.
        CreateMap<UpdateContratoDto, ContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateFaturamentoContratoDto, FaturamentoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateDescontoProgramadoDto, DescontoProgramadoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateDescontoProgramadoFaturamentoContratoDto, DescontoProgramadoFaturamentoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateSuspensaoFaturamentoDto, SuspensaoFaturamentoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateClassificacaoDto, ClassificacaoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateRateioGerenciadorDto, RateioGerenciadorModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateOutrasInformacoesContratoDto, OutrasInformacoesContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateTestemunhaDto, TestemunhaModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateProdutoContratoDto, ProdutoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdatePisCofinsDto, PisCofinsModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateAliquotaPisCofinsDto, AliquotaPisCofinsModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateAdicionalContratoDto, AdicionalContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateDeducoesBCINSSDto, DeducoesBCINSSModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateRetencoesDto, RetencoesModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateAliquotaRetencoesDto, AliquotasRetencoesModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateServicoContratoDto, ServicoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateItemServicoContratoDto, ItemServicoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateSituacaoServicoContratoDto, SituacaoServicoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateSuspensaoFaturamentoServicoContratoDto, SuspensaoFaturamentoServicoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateDescricaoNotaFiscalServicoContratoDto, DescricaoNotaFiscalServicoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateParcelasDto, ParcelasModel>()
            .IgnoreNullsOnSource();
        // The parcelamento and its parcelas have separate update maps. So an
        // UpdateParcelamentoContratoDto that carries installment items is mapped through the
        // UpdateParcelasDto pair registered just above.
        CreateMap<UpdateParcelamentoContratoDto, ParcelamentoContratoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateComissaoContratoParcelamentoDto, ComissaoContratoParcelamentoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateComissaoFaturamentoRecebimentoDto, ComissaoFaturamentoRecebimentoModel>()
            .IgnoreNullsOnSource();
        CreateMap<UpdateComissaoContratoDto, ComissaoContratoModel>()
            .IgnoreNullsOnSource();
        // Equipment is the last update pair. Like the others, it needs the matching create and
        // read lines above it so that all three directions stay available for
        // EquipamentoContratoModel.
        CreateMap<UpdateEquipamentoContratoDto, EquipamentoContratoModel>()
            .IgnoreNullsOnSource();
        #endregion
    }
}
