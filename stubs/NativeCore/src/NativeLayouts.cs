// Stand-in for the native ERP core's record layouts and the C++ library types (std::, ATL, 
// CRT, MFC) that the decompiled C++/CLI glue (the Module1 classes) names. Compile-only: the
// glue is never run. Each struct has only the fields the glue reads or writes; Size is the
// byte size the glue's allocation, free or offset arithmetic implies, opaque otherwise.
// Generated from the compiler's errors and the glue's call sites.
#pragma warning disable 0649, 0169
using System.Runtime.InteropServices;

public struct AcaoFlagsBlock { }
public struct AccountingRef { }
public struct AcompanhamentoPedidoVector { }
public struct AcompanhamentoServicoAllocator { }
public struct AdiamentoContratoAllocator { }
public struct AmberRecord { }
public struct AnalysisTypeControlRef { }
public struct AnalysisTypeRecordRef { }
public struct AnchorRecord { }
public struct ApontamentoAllocator { }
public struct ApontamentoItemAllocator { }
public struct ApontamentoItemVector { }
public struct ApontamentoVector { }
public struct ApuracaoLancamentoAllocator { }
public struct ApuracaoPeriodoAllocator { }
public struct ApuracaoRegistroAllocator { }
public struct ApuracaoRegistroContaAllocator { }
public struct ApuracaoRegistroContaGerencialAllocator { }
public struct ArborRecord { }
public struct ArmazenagemPropriedadesAssistecAllocator { }
public struct AspenRecord { }
public struct AssistecAllocator { }
public struct AssociatedActivityRecordRef { }
public struct AtendimentoASTAllocator { }
public struct AtendimentoAllocator { }
public struct BasaltRecord { }
public struct BeverageProductionExportItemRef { }
public struct BeverageProductionExportItemSiteRef { }
public struct BirchRecord { }
public struct BlockRef001 { }
public struct BlockRef002 { }
public struct BlockRef003 { }
public struct BlockRef004 { }
public struct BlockRef005 { }
public struct BlockRef006 { }
public struct BlockRef007 { }
public struct BlockRef008 { }
public struct BlockRef009 { }
public struct BlockRef010 { }
public struct BlockRef011 { }
public struct BlockRef012 { }
public struct BlockRef013 { }
public struct BlockRef014 { }
public struct BlockRef015 { }
public struct BlockRef016 { }
public struct BlockRef017 { }
public struct BlockRef018 { }
public struct BlockRef019 { }
public struct BlockRef020 { }
public struct BlockRef021 { }
public struct BlockRef022 { }
public struct BlockRef023 { }
public struct BlockRef024 { }
public struct BlockRef025 { }
public struct BlockRef026 { }
public struct BlockRef027 { }
public struct BlockRef028 { }
public struct BlockRef029 { }
public struct BlockRef030 { }
public struct BlockRef031 { }
public struct BlockRef032 { }
public struct BlockRef033 { }
public struct BlockRef034 { }
public struct BlockRef035 { }
public struct BlockRef036 { }
public struct BlockRef037 { }
public struct BlockRef038 { }
public struct BlockRef039 { }
public struct BlockRef040 { }
public struct BlockRef041 { }
public struct BlockRef042 { }
public struct BlockRef043 { }
public struct BlockRef044 { }
public struct BlockRef045 { }
public struct BlockRef046 { }
public struct BlockRef047 { }
public struct BlockRef048 { }
public struct BlockRef049 { }
public struct BlockRef050 { }
public struct BlockRef051 { }
public struct BlockRef052 { }
public struct BlockRef053 { }
public struct BlockRef054 { }
public struct BlockRef055 { }
public struct BlockRef056 { }
public struct BlockRef057 { }
public struct BlockRef058 { }
public struct BlockRef059 { }
public struct BlockRef060 { }
public struct BlockRef061 { }
public struct BlockRef062 { }
public struct BlockRef063 { }
public struct BlockRef064 { }
public struct BlockRef066 { }
public struct BlockRef067 { }
public struct BlockRef069 { }
public struct BlockRef071 { }
public struct BlockRef072 { }
public struct BlockRef073 { }
public struct BlockRef074 { }
public struct BlockRef075 { }
public struct BlockRef076 { }
public struct BlockRef077 { }
public struct BlockRef078 { }
public struct BlockRef079 { }
public struct BlockRef080 { }
public struct BlockRef081 { }
public struct BlockRef082 { }
public struct BlockRef083 { }
public struct BlockRef085 { }
public struct BlockRef086 { }
public struct BlockRef087 { }
public struct BlockRef088 { }
public struct BlockRef089 { }
public struct BlockRef090 { }
public struct BlockRef091 { }
public struct BlockRef092 { }
public struct BlockRef093 { }
public struct BlockRef094 { }
public struct BlockRef095 { }
public struct BlockRef096 { }
public struct BlockRef097 { }
public struct BlockRef098 { }
public struct BlockRef099 { }
public struct BlockRef100 { }
public struct BlockRef101 { }
public struct BlockRef103 { }
public struct BlockRef104 { }
public struct BlockRef105 { }
public struct BlockRef106 { }
public struct BlockRef107 { }
public struct BlockRef108 { }
public struct BlockRef109 { }
public struct BlockRef110 { }
public struct BlockRef111 { }
public struct BlockRef113 { }
public struct BlockRef114 { }
public struct BlockRef115 { }
public struct BlockRef116 { }
public struct BlockRef117 { }
public struct BlockRef118 { }
public struct BlockRef119 { }
public struct BlockRef120 { }
public struct BlockRef121 { }
public struct BlockRef122 { }
public struct BlockRef123 { }
public struct BlockRef124 { }
public struct BlockRef125 { }
public struct BlockRef126 { }
public struct BlockRef127 { }
public struct BlockRef130 { }
public struct BlockRef131 { }
public struct BlockRef132 { }
public struct BlockRef133 { }
public struct BlockRef134 { }
public struct BlockRef135 { }
public struct BlockRef136 { }
public struct BlockRef137 { }
public struct BlockRef138 { }
public struct BlockRef140 { }
public struct BlockRef141 { }
public struct BlockRef142 { }
public struct BlockRef143 { }
public struct BlockRef144 { }
public struct BlockRef145 { }
public struct BlockRef146 { }
public struct BlockRef147 { }
public struct BlockRef148 { }
public struct BlockRef149 { }
public struct BlockRef150 { }
public struct BlockRef151 { }
public struct BlockRef152 { }
public struct BlockRef153 { }
public struct BlockRef154 { }
public struct BlockRef155 { }
public struct BlockSource003 { }
public struct BlockSource004 { }
public struct BlockSource005 { }
public struct BlockSource006 { }
public struct BlockSource007 { }
public struct BlockSource008 { }
public struct BlockSource009 { }
public struct BlockSource010 { }
public struct BlockSource011 { }
public struct BlockSource012 { }
public struct BlockSource013 { }
public struct BlockSource014 { }
public struct BlockSource015 { }
public struct BlockSource016 { }
public struct BlockSource017 { }
public struct BlockSource018 { }
public struct BlockSource019 { }
public struct BlockSource020 { }
public struct BlockSource021 { }
public struct BlockSource022 { }
public struct BlockSource023 { }
public struct BlockSource024 { }
public struct BlockSource025 { }
public struct BlockSource026 { }
public struct BlockSource027 { }
public struct BlockSource028 { }
public struct BlockSource029 { }
public struct BlockSource030 { }
public struct BlockSource031 { }
public struct BlockSource032 { }
public struct BlockSource113 { }
public struct BlockSource126 { }
public struct BlockSource127 { }
public struct BlockSource128 { }
public struct BlockSource129 { }
public struct BlockSource130 { }
public struct BlockSource131 { }
public struct BlockSource132 { }
public struct BlockSource133 { }
public struct BlockSource134 { }
public struct BlockSource135 { }
public struct BlockSource136 { }
public struct BlockSource137 { }
public struct BlockSource138 { }
public struct BlockSource139 { }
public struct BrookRecord { }
public struct BufferHandle { }
public struct BxtBlock { }
[StructLayout(LayoutKind.Sequential, Size = 28)] // offsets
public struct CArchive { }
public struct CArrayCNContasGerenciais { }
public struct CArrayContasEmpresariais { }
public struct CArrayContasGerenciais { }
public struct CArrayIndexContabil { }
public struct CAutoRun { }
public struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 8)] // delete(p, 8)
public struct CManutencaoDLL { }
[StructLayout(LayoutKind.Sequential, Size = 440)] // new(440)
public struct CMiddlewareAutoExecute { }
public struct CObject { }
public struct CWKHMS { }
public struct CanyonRecord { }
public struct CastTargetA { }
public struct CedarRecord { }
public struct CinderRecord { }
public struct CobaltRecord { }
public struct CodigoEntry { }
public struct CodigoKeyRef { }
public struct CodigoList { }
public struct CodigoListConstIterator { }
public struct CodigoListIterator { }
public struct CodigoListNode { }
public struct CodigoListValue { }
public struct CodigoNodeAllocator { }
public struct CompartilhamentoSource { }
public struct ConceptControlTypeRef { }
public struct ConformAttributeRecordRef { }
public struct ConsultaContasHandle { }
public struct ConsultaFiliaisHandle { }
public struct ContasCalculoInternoAllocator { }
public struct DadosPlanoAlternativoHandle { }
public struct DadosSucessorasAllocator { }
public struct DeltaRecord { }
public struct DemonstrativoRetidoFonteAllocator { }
public struct DeviceHandle { }
public struct DocumentMediaRef { }
public struct DocumentRecordRef { }
public struct DriftRecord { }
public struct DuneRecord { }
public struct DynamoRecord { }
public enum EDF_RALVIRIA_CAMPO
{
    eNenhum,
    eCampo1,
    eCampo2,
    eCampo3,
    eCampo4,
    eCampo5,
    eCampo6,
    eCampo7,
    eCampo8,
    eCampo9,
    eCampo10,
}
public enum EDF_RALVIRIA_PROCESSO
{
    eNenhum,
    eProcesso1,
    eProcesso2,
    eProcesso3,
    eProcesso4,
    eProcesso5,
    eProcesso6,
    eProcesso7,
    eProcesso8,
    eProcesso9,
    eProcesso10,
    eProcesso11,
    eProcesso12,
    eProcesso13,
    eProcesso14,
    eProcesso15,
    eProcesso16,
    eProcesso17,
    eProcesso18,
    eProcesso19,
    eProcesso20,
    eProcesso21,
    eProcesso22,
    eProcesso23,
    eProcesso24,
    eProcesso25,
    eProcesso26,
    eProcesso27,
    eProcesso28,
    eProcesso29,
    eProcesso30,
    eProcesso31,
    eProcesso32,
    eProcesso33,
    eProcesso34,
    eProcesso35,
    eProcesso36,
    eProcesso37,
    eProcesso38,
    eProcesso39,
    eProcesso40,
    eProcesso41,
    eProcesso42,
    eProcesso43,
    eProcesso44,
    eProcesso45,
    eProcesso46,
    eProcesso47,
    eProcesso48,
    eProcesso49,
    eProcesso50,
    eProcesso51,
    eProcesso52,
    eProcesso53,
    eProcesso54,
    eProcesso55,
    eProcesso56,
    eProcesso57,
    eProcesso58,
    eProcesso59,
    eProcesso60,
    eProcesso61,
    eProcesso62,
    eProcesso63,
    eProcesso64,
    eProcesso65,
    eProcesso66,
    eProcesso67,
    eProcesso68,
    eProcesso69,
}
public struct EddyRecord { }
public struct EmberRecord { }
public struct EmblemRecord { }
public struct EstuaryRecord { }
public enum FNSTES_NFeEmitida
{
    FNSTES_NFeEmitida_Nenhum,
    FNSTES_NFeEmitida_Cancelada,
    FNSTES_NFeEmitida_Desabilitada,
}
public struct FalconRecord { }
public struct FathomRecord { }
public struct FazApontamentosDeleter { }
public struct FazApontamentosPtr { }
public struct FeriadoHandle { }
public struct FerruleRecord { }
public struct FjordRecord { }
public struct FlintFrame { }
public struct FlowStatusTrackingRef { }
public struct FulcrumRecord { }
public struct GirderRecord { }
public struct GlacierRecord { }
public struct GorseRecord { }
public struct GroveRecord { }
public struct HINSTANCE__ { }
public struct HKEY__ { }
public struct HandleDgn { }
public struct HandleDgx { }
public struct HandleDgz { }
public struct HandleDhb { }
public struct HandleDhd { }
public struct HandleDhf { }
public struct HandleDhh { }
public struct HandleDhj { }
public struct HandleDrb { }
public struct HandleDre { }
public struct HandleDrf { }
public struct HandleDrg { }
public struct HandleDrh { }
public struct HandleDri { }
public struct HandleDrn { }
public struct HandleDro { }
public struct HandleDrp { }
public struct HandleDrq { }
public struct HandleDrr { }
public struct HandleDrs { }
public struct HandleDrt { }
public struct HandleDru { }
public struct HandleDrv { }
public struct HandleDrw { }
public struct HandleDry { }
public struct HandleDrz { }
public struct HandleDsa { }
public struct HandleDsb { }
public struct HandleDsc { }
public struct HandleDsd { }
public struct HandleDse { }
public struct HandleDsf { }
public struct HandleDsg { }
public struct HandleDsh { }
public struct HandleDsi { }
public struct HandleDsj { }
public struct HandleLinhaValorComAjusteAcumulado { }
public struct HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado { }
public struct HandleLinhaValorComSaldoAnteriorAjusteAcumulado { }
public struct HandleLinhaValorFinorFinam { }
public struct HandleObjeto { }
public struct HandleObjetosTelas { }
public struct HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial { }
public struct HandleVinculo { }
public struct HandleVinculoConta { }
public struct HandleVinculoContaB { }
public struct HandleVinculoGerencial { }
public struct HandleVinculoProcesso { }
public struct HandleVinculoValor { }
public struct HarborBay { }
public struct HarborDelta { }
public struct HarborEdge { }
public struct HarborRecord { }
public struct HaunchRecord { }
public struct HeathRecord { }
public struct HollowRecord { }
public struct HummockRecord { }
public struct IAtlStringMgr { }
public struct ImagemRadarWebHandle { }
public struct ImpellerRecord { }
public struct Improvement5WhysRef { }
public struct ImprovementActionChangeRef { }
public struct ImprovementChangeDescriptionRef { }
public struct ImprovementClosureLinkRef { }
public struct ImprovementContainmentActionsRef { }
public struct ImprovementEffectivenessRecordRef { }
public struct ImprovementFishboneCategoryRef { }
public struct ImprovementFishboneCauseRef { }
public struct ImprovementFishboneSubCauseRef { }
public struct ImprovementLinkRef { }
public struct ImprovementParticipantRef { }
public struct ImprovementPlansRef { }
public struct ImprovementRequirementRecordRef { }
public struct ImprovementRisksOpportunitiesRef { }
public struct ImprovementUserPermissionRecordRef { }
public struct IncentivosFiscaisAtividadesIncentivadasAllocator { }
public struct InfoModuloWKBancoHandle { }
public struct InletRecord { }
public struct IrisRecord { }
public struct IsthmusRecord { }
public struct JadeRecord { }
public struct JoistRecord { }
public struct JuniperRecord { }
public struct KelpDelta { }
public struct KelpHollow { }
public struct KelpRecord { }
public struct KestrelRecord { }
public struct KitAllocator { }
public struct KitVector { }
public struct KnollRecord { }
public struct LagoonRecord { }
public struct LanternRecord { }
public struct LarchRecord { }
public struct LayoutBlock24Slot29 { }
public struct LayoutBlock8Slot49 { }
public struct LayoutBlock8Slot50 { }
public struct LayoutBlock8Slot51 { }
public struct LayoutBlock8Slot61 { }
public struct LayoutBlock8Slot62 { }
public struct LayoutBlock8Slot66 { }
public struct LayoutBlock8Slot67 { }
public struct LegalProcessMovementItemEfdRef { }
public struct LichenRecord { }
public struct LinhaValorPagamentosAllocator { }
public struct LintelRecord { }
public struct MarshRecord { }
public struct MeadowRecord { }
public struct MesaRecord { }
[StructLayout(LayoutKind.Sequential, Size = 4)] // delete(p, 4)
public struct MiddlewareObject { }
[StructLayout(LayoutKind.Sequential, Size = 324)] // delete(p, 324)
public struct MiddlewareWrapper { }
public struct MoraineRecord { }
public struct MovimentoEntry { }
public struct MovimentoList { }
public struct MovimentoListConstIterator { }
public struct MovimentoListIterator { }
public struct MovimentoListNode { }
public struct MovimentoListValue { }
public struct MovimentoMap { }
public struct MovimentoMapInsertResult { }
public struct MovimentoNodeAllocator { }
public struct NarrowsRecord { }
public struct NativeBlock001 { }
public struct NativeBlock0014 { }
public struct NativeBlock002 { }
public struct NativeBlock0024 { }
public struct NativeBlock003 { }
public struct NativeBlock004 { }
public struct NativeBlock005 { }
public struct NativeBlock006 { }
public struct NativeBlock007 { }
public struct NativeBlock0074 { }
public struct NativeBlock008 { }
public struct NativeBlock009 { }
public struct NativeBlock0094 { }
public struct NativeBlock010 { }
public struct NativeBlock011 { }
public struct NativeBlock012 { }
public struct NativeBlock013 { }
public struct NativeBlock014 { }
public struct NativeBlock015 { }
public struct NativeBlock016 { }
public struct NativeBlock0162 { }
public struct NativeBlock017 { }
public struct NativeBlock018 { }
public struct NativeBlock0184 { }
public struct NativeBlock019 { }
public struct NativeBlock0194 { }
public struct NativeBlock0204 { }
public struct NativeBlock021 { }
public struct NativeBlock0212 { }
public struct NativeBlock022 { }
public struct NativeBlock0224 { }
public struct NativeBlock023 { }
public struct NativeBlock024 { }
public struct NativeBlock025 { }
public struct NativeBlock0252 { }
public struct NativeBlock027 { }
public struct NativeBlock0274 { }
public struct NativeBlock028 { }
public struct NativeBlock029 { }
public struct NativeBlock030 { }
public struct NativeBlock031 { }
public struct NativeBlock032 { }
public struct NativeBlock0324 { }
public struct NativeBlock033 { }
public struct NativeBlock0332 { }
public struct NativeBlock0334 { }
public struct NativeBlock034 { }
public struct NativeBlock0344 { }
public struct NativeBlock035 { }
public struct NativeBlock0354 { }
public struct NativeBlock036 { }
public struct NativeBlock0364 { }
public struct NativeBlock0374 { }
public struct NativeBlock038 { }
public struct NativeBlock0384 { }
public struct NativeBlock039 { }
public struct NativeBlock0394 { }
public struct NativeBlock040 { }
public struct NativeBlock0404 { }
public struct NativeBlock041 { }
public struct NativeBlock0414 { }
public struct NativeBlock0424 { }
public struct NativeBlock043 { }
public struct NativeBlock0434 { }
public struct NativeBlock044 { }
public struct NativeBlock0444 { }
public struct NativeBlock045 { }
public struct NativeBlock0454 { }
public struct NativeBlock046 { }
public struct NativeBlock0464 { }
public struct NativeBlock047 { }
public struct NativeBlock048 { }
public struct NativeBlock0484 { }
public struct NativeBlock049 { }
public struct NativeBlock0494 { }
public struct NativeBlock050 { }
public struct NativeBlock051 { }
public struct NativeBlock052 { }
public struct NativeBlock053 { }
public struct NativeBlock054 { }
public struct NativeBlock055 { }
public struct NativeBlock056 { }
public struct NativeBlock057 { }
public struct NativeBlock058 { }
public struct NativeBlock0582 { }
public struct NativeBlock0584 { }
public struct NativeBlock059 { }
public struct NativeBlock060 { }
public struct NativeBlock0602 { }
public struct NativeBlock061 { }
public struct NativeBlock0613 { }
public struct NativeBlock062 { }
public struct NativeBlock063 { }
public struct NativeBlock064 { }
public struct NativeBlock065 { }
public struct NativeBlock066 { }
public struct NativeBlock067 { }
public struct NativeBlock068 { }
public struct NativeBlock069 { }
public struct NativeBlock0692 { }
public struct NativeBlock070 { }
public struct NativeBlock071 { }
public struct NativeBlock072 { }
public struct NativeBlock073 { }
public struct NativeBlock0732 { }
public struct NativeBlock0734 { }
public struct NativeBlock074 { }
public struct NativeBlock0744 { }
public struct NativeBlock075 { }
public struct NativeBlock0754 { }
public struct NativeBlock076 { }
public struct NativeBlock077 { }
public struct NativeBlock078 { }
public struct NativeBlock0782 { }
public struct NativeBlock080 { }
public struct NativeBlock081 { }
public struct NativeBlock082 { }
public struct NativeBlock083 { }
public struct NativeBlock084 { }
public struct NativeBlock085 { }
public struct NativeBlock0852 { }
public struct NativeBlock0854 { }
public struct NativeBlock086 { }
public struct NativeBlock0862 { }
public struct NativeBlock087 { }
public struct NativeBlock0872 { }
public struct NativeBlock088 { }
public struct NativeBlock089 { }
public struct NativeBlock08_03 { }
public struct NativeBlock08_04 { }
public struct NativeBlock08_08 { }
public struct NativeBlock08_09 { }
public struct NativeBlock08_10 { }
public struct NativeBlock090 { }
public struct NativeBlock0902 { }
public struct NativeBlock091 { }
public struct NativeBlock0912 { }
public struct NativeBlock092 { }
public struct NativeBlock0922 { }
public struct NativeBlock093 { }
public struct NativeBlock0932 { }
public struct NativeBlock094 { }
public struct NativeBlock095 { }
public struct NativeBlock096 { }
public struct NativeBlock0972 { }
public struct NativeBlock098 { }
public struct NativeBlock100 { }
public struct NativeBlock104 { }
public struct NativeBlock105 { }
public struct NativeBlock106 { }
public struct NativeBlock107 { }
public struct NativeBlock108 { }
public struct NativeBlock109 { }
public struct NativeBlock116 { }
public struct NativeBlock1162 { }
public struct NativeBlock117 { }
public struct NativeBlock1172 { }
public struct NativeBlock118 { }
public struct NativeBlock1182 { }
public struct NativeBlock119 { }
public struct NativeBlock1192 { }
public struct NativeBlock120 { }
public struct NativeBlock121 { }
public struct NativeBlock1212 { }
public struct NativeBlock122 { }
public struct NativeBlock1222 { }
public struct NativeBlock123 { }
public struct NativeBlock1232 { }
public struct NativeBlock124 { }
public struct NativeBlock125 { }
public struct NativeBlock126 { }
public struct NativeBlock127 { }
public struct NativeBlock128 { }
public struct NativeBlock129 { }
public struct NativeBlock130 { }
public struct NativeBlock131 { }
public struct NativeBlock132 { }
public struct NativeBlock133 { }
public struct NativeBlock1332 { }
public struct NativeBlock134 { }
public struct NativeBlock1342 { }
public struct NativeBlock135 { }
public struct NativeBlock136 { }
public struct NativeBlock137 { }
public struct NativeBlock139 { }
public struct NativeBlock1392 { }
public struct NativeBlock24_074 { }
public struct NativeBlock24_075 { }
public struct NativeBlockB01 { }
public struct NativeBlockB02 { }
public struct NativeBlockB03 { }
public struct NativeBlockB04 { }
public struct NativeBlockB05 { }
public struct NativeBlockB06 { }
public struct NativeBlockB07 { }
public struct NativeBlockB08 { }
public struct NativeBlockB09 { }
public struct NativeBlockB10 { }
public struct NativeBlockB11 { }
public struct NativeBlockB12 { }
public struct NativeBlockB17 { }
public struct NativeBlockB18 { }
public struct NativeBlockB19 { }
public struct NativeBlockB20 { }
public struct NativeBlockB21 { }
public struct NativeBlockB23 { }
public struct NativeBlockB24 { }
public struct NativeBlockB25 { }
public struct NativeBlockB26 { }
public struct NativeBlockB27 { }
public struct NativeBlockB28 { }
public struct NativeBlockB29 { }
public struct NativeBlockB30 { }
public struct NativeBlockB31 { }
public struct NativeBlockB32 { }
public struct NativeBlockB33 { }
public struct NativeBlockB34 { }
public struct NativeBlockB35 { }
public struct NativeBlockB36 { }
public struct NativeBlockB37 { }
public struct NativeBlockB39 { }
public struct NativeBlockB40 { }
public struct NativeBlockB41 { }
public struct NativeBlockB42 { }
public struct NativeBlockB43 { }
public struct NativeBlockB44 { }
public struct NativeDqr { }
public struct NativeDsv { }
public struct NativeDtq { }
public struct NativeDvt { }
public struct NativeDwp { }
public struct NativeElc { }
public struct NativeHandle482 { }
public struct NativeHandle522 { }
public struct NativeHandle652 { }
public struct NativeHandle662 { }
public struct NativeHandle672 { }
public struct NativeHandle682 { }
public struct NativeHandle692 { }
public struct NativeHandle712 { }
public enum NativeIndicadorIntermediador
{
}
public struct NativeKfu { }
public struct NativeNode { }
public struct NativeRecord001 { }
public struct NativeRecord002 { }
public struct NativeRecord003 { }
public struct NativeRecord004 { }
public struct NativeRecord005 { }
public struct NativeRecord006 { }
public struct NativeRecord007 { }
public struct NativeRecord008 { }
public struct NativeRecord009 { }
public struct NativeRecord010 { }
public struct NativeRecord011 { }
public struct NativeRecord012 { }
public struct NativeRecord013 { }
public struct NativeRecord015 { }
public struct NativeRecord016 { }
public struct NativeRecord017 { }
public struct NativeRecord018 { }
public struct NativeRecord019 { }
public struct NativeRecord020 { }
public struct NativeRecord021 { }
public struct NativeRecord022 { }
public struct NativeRecord023 { }
public struct NativeRecord024 { }
public struct NativeRecord025 { }
public struct NativeRecord026 { }
public struct NativeRecord027 { }
public struct NativeRecord028 { }
public struct NativeRecord029 { }
public struct NativeRecord030 { }
public struct NativeRecord031 { }
public struct NativeRecord032 { }
public struct NativeRecord033 { }
public struct NativeRecord034 { }
public struct NativeRecord035 { }
public struct NativeRecord036 { }
public struct NativeRecord037 { }
public struct NativeRecord038 { }
public struct NativeRecord039 { }
public struct NativeRecord040 { }
public struct NativeRecord041 { }
public struct NativeRecord042 { }
public struct NativeRecord043 { }
public struct NativeRecord044 { }
public struct NativeRecord045 { }
public struct NativeRecord046 { }
public struct NativeRecord047 { }
public struct NativeRecord048 { }
public struct NativeRecord049 { }
public struct NativeRecord050 { }
public struct NativeRecord051 { }
public struct NativeRecord052 { }
public struct NativeRecord053 { }
public struct NativeRecord054 { }
public struct NativeRecord055 { }
public struct NativeRecord056 { }
public struct NativeRecord057 { }
public struct NativeRecord058 { }
public struct NativeRecord059 { }
public struct NativeRecord060 { }
public struct NativeRecord061 { }
public struct NativeRecord062 { }
public struct NativeRecord063 { }
public struct NativeRecord064 { }
public struct NativeRecord065 { }
public struct NativeRecord066 { }
public struct NativeRecord067 { }
public struct NativeRecord068 { }
public struct NativeRecord069 { }
public struct NativeRecord070 { }
public struct NativeRecord071 { }
public struct NativeRecord072 { }
public struct NativeRecord073 { }
public struct NativeRecord074 { }
public struct NativeRecord075 { }
public struct NativeRecord076 { }
public struct NativeRecord077 { }
public struct NativeRecord078 { }
public struct NativeRecord079 { }
public struct NativeRecord080 { }
public struct NativeRecord081 { }
public struct NativeRecord082 { }
public struct NativeRecord083 { }
public struct NativeRecord083Vector { }
public struct NativeRecord084 { }
public struct NativeRecord084Vector { }
public struct NativeRecord085 { }
public struct NativeRecord086 { }
public struct NativeRecord087 { }
public struct NativeRecord088 { }
public struct NativeRecord089 { }
public struct NativeRecord090 { }
public struct NativeRecord091 { }
public struct NativeRecord092 { }
public struct NativeRecord093 { }
public struct NativeRecord094 { }
public struct NativeRecord095 { }
public struct NativeRecord096 { }
public struct NativeRecord097 { }
public struct NativeRecord098 { }
public struct NativeRecord099 { }
public struct NativeRecord1 { }
public struct NativeRecord10 { }
public struct NativeRecord100 { }
public struct NativeRecord101 { }
public struct NativeRecord102 { }
public struct NativeRecord103 { }
public struct NativeRecord104 { }
public struct NativeRecord105 { }
public struct NativeRecord106 { }
public struct NativeRecord107 { }
public struct NativeRecord108 { }
public struct NativeRecord109 { }
public struct NativeRecord11 { }
public struct NativeRecord110 { }
public struct NativeRecord110Vector { }
public struct NativeRecord111 { }
public struct NativeRecord112 { }
public struct NativeRecord113 { }
public struct NativeRecord114 { }
public struct NativeRecord1142 { }
public struct NativeRecord115 { }
public struct NativeRecord1152 { }
public struct NativeRecord116 { }
public struct NativeRecord1162 { }
public struct NativeRecord117 { }
public struct NativeRecord1172 { }
public struct NativeRecord118 { }
public struct NativeRecord119 { }
public struct NativeRecord1192 { }
public struct NativeRecord12 { }
public struct NativeRecord120 { }
public struct NativeRecord121 { }
public struct NativeRecord122 { }
public struct NativeRecord123 { }
public struct NativeRecord124 { }
public struct NativeRecord125 { }
public struct NativeRecord126 { }
public struct NativeRecord1262 { }
public struct NativeRecord127 { }
public struct NativeRecord1272 { }
public struct NativeRecord128 { }
public struct NativeRecord1282 { }
public struct NativeRecord129 { }
public struct NativeRecord1292 { }
public struct NativeRecord13 { }
public struct NativeRecord130 { }
public struct NativeRecord1302 { }
public struct NativeRecord131 { }
public struct NativeRecord1312 { }
public struct NativeRecord132 { }
public struct NativeRecord1322 { }
public struct NativeRecord133 { }
public struct NativeRecord134 { }
public struct NativeRecord135 { }
public struct NativeRecord136 { }
public struct NativeRecord137 { }
public struct NativeRecord138 { }
public struct NativeRecord139 { }
public struct NativeRecord14 { }
public struct NativeRecord15 { }
public struct NativeRecord16 { }
public struct NativeRecord17 { }
public struct NativeRecord18 { }
public struct NativeRecord19 { }
public struct NativeRecord2 { }
public struct NativeRecord20 { }
public struct NativeRecord21 { }
public struct NativeRecord22 { }
public struct NativeRecord23 { }
public struct NativeRecord24 { }
public struct NativeRecord24_107 { }
public struct NativeRecord24_108 { }
public struct NativeRecord24_109 { }
public struct NativeRecord24_110 { }
public struct NativeRecord24_111 { }
public struct NativeRecord24_112 { }
public struct NativeRecord24_113 { }
public struct NativeRecord24_114 { }
public struct NativeRecord24_118 { }
public struct NativeRecord24_120 { }
public struct NativeRecord24_122 { }
public struct NativeRecord25 { }
public struct NativeRecord26 { }
public struct NativeRecord27 { }
public struct NativeRecord29 { }
public struct NativeRecord3 { }
public struct NativeRecord30 { }
public struct NativeRecord31 { }
public struct NativeRecord33 { }
public struct NativeRecord34 { }
public struct NativeRecord35 { }
public struct NativeRecord36 { }
public struct NativeRecord37 { }
public struct NativeRecord38 { }
public struct NativeRecord39 { }
public struct NativeRecord4 { }
public struct NativeRecord40 { }
public struct NativeRecord41 { }
public struct NativeRecord42 { }
public struct NativeRecord43 { }
public struct NativeRecord46 { }
public struct NativeRecord47 { }
public struct NativeRecord48 { }
public struct NativeRecord49 { }
public struct NativeRecord5 { }
public struct NativeRecord50 { }
public struct NativeRecord51 { }
public struct NativeRecord52 { }
public struct NativeRecord53 { }
public struct NativeRecord54 { }
public struct NativeRecord55 { }
public struct NativeRecord56 { }
public struct NativeRecord57 { }
public struct NativeRecord58 { }
public struct NativeRecord59 { }
public struct NativeRecord6 { }
public struct NativeRecord60 { }
public struct NativeRecord61 { }
public struct NativeRecord62 { }
public struct NativeRecord63 { }
public struct NativeRecord64 { }
public struct NativeRecord65 { }
public struct NativeRecord66 { }
public struct NativeRecord67 { }
public struct NativeRecord68 { }
public struct NativeRecord69 { }
public struct NativeRecord7 { }
public struct NativeRecord70 { }
public struct NativeRecord71 { }
public struct NativeRecord72 { }
public struct NativeRecord73 { }
public struct NativeRecord74 { }
public struct NativeRecord76 { }
public struct NativeRecord77 { }
public struct NativeRecord78 { }
public struct NativeRecord79 { }
public struct NativeRecord8 { }
public struct NativeRecord80 { }
public struct NativeRecord81 { }
public struct NativeRecord82 { }
public struct NativeRecord83 { }
public struct NativeRecord84 { }
public struct NativeRecord85 { }
public struct NativeRecord86 { }
public struct NativeRecord87 { }
public struct NativeRecord88 { }
public struct NativeRecord89 { }
public struct NativeRecord8_001 { }
public struct NativeRecord8_002 { }
public struct NativeRecord8_003 { }
public struct NativeRecord8_004 { }
public struct NativeRecord8_005 { }
public struct NativeRecord8_006 { }
public struct NativeRecord8_007 { }
public struct NativeRecord8_008 { }
public struct NativeRecord8_011 { }
public struct NativeRecord9 { }
public struct NativeRecord90 { }
public struct NativeRecord91 { }
public struct NativeRecord92 { }
public struct NativeRecord93 { }
public struct NativeRecord94 { }
public struct NativeRecord95 { }
public struct NativeRecord96 { }
public struct NativeRecord97 { }
public struct NativeRecord98 { }
public struct NativeRecord99 { }
public struct NativeSlot019 { }
public struct NativeWrapperA { }
public struct NativeWrapperABase { }
public struct NativeWrapperB { }
public struct NativeWrapperBBase { }
public struct NaveRecord { }
public struct NectarRecord { }
public struct NewelRecord { }
public struct NfReceivedCheckRef { }
public struct NfeMessageRef { }
public struct NimbusRecord { }
public struct NonconformityControlRef { }
public struct NonconformityCorrectiveActionRef { }
public struct NonconformityNoteRef { }
public struct NonconformityPreventiveActionRef { }
public struct OasisRecord { }
public struct OleVariantArg { }
public struct OnyxRecord { }
public struct OpalRecord { }
public struct OpaqueBlock16Bytes92 { }
public struct OpaqueBlock4Bytes83 { }
public struct OpaqueBlock4Bytes85 { }
public struct OpaqueBlock4Bytes86 { }
public struct OpaqueBlock8Bytes10 { }
public struct OpaqueBlock8Bytes16 { }
public struct OpaqueRecord112 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] // _Count * 8
public struct OpaqueRecord113 { }
public struct OpaqueRecord114 { }
public struct OpaqueRecord115 { }
public struct OpaqueRecord65 { }
public struct OpaqueRecord66 { }
public struct OpaqueRecord73 { }
public struct OpaqueRecord75 { }
public struct OpaqueRecord90 { }
public struct OpaqueRecord93 { }
public struct OpaqueRecord95 { }
public struct OpaqueRecord99 { }
public struct OrchardRecord { }
public struct OwnerHolder { }
public struct OwnerRecord01 { }
public struct OwnerRecord02 { }
public struct OwnerRecord03 { }
public struct OwnerRecord04 { }
public struct OwnerRecord05 { }
public struct OwnerRecord06 { }
public struct OwnerRecord07 { }
public struct OwnerRecord08 { }
public struct OwnerRecord09 { }
public struct OwnerRecord10 { }
public struct OwnerRecord11 { }
public struct OwnerRecord12 { }
public struct OwnerRecord13 { }
public struct OwnerRecord14 { }
public struct OwnerRecord15 { }
public struct OwnerRecord16 { }
public struct OwnerRecord17 { }
public struct OwnerRecord18 { }
public struct OwnerRecord19 { }
public struct OwnerRecord20 { }
public struct OwnerRecord21 { }
public struct OwnerRecord22 { }
public struct OwnerRecord23 { }
public struct OwnerRecord24 { }
public struct OwnerRecord25 { }
public struct OwnerRecord26 { }
public struct OwnerRecord27 { }
public struct OwnerRecord28 { }
public struct OwnerRecord29 { }
public struct OwnerRecord30 { }
public struct OwnerRecord31 { }
public struct OwnerRecord32 { }
public struct OwnerRecord33 { }
public struct OwnerRecord34 { }
public struct OwnerRecord35 { }
public struct OwnerRecord36 { }
public struct OwnerRecord37 { }
public struct OwnerRecord38 { }
public struct OwnerRecord39 { }
public struct OwnerRecord40 { }
public struct OwnerRecord41 { }
public struct OwnerRecord42 { }
public struct OwnerRecord43 { }
public struct OwnerRecord44 { }
public struct OwnerRecord45 { }
public struct OwnerRecord46 { }
public struct OwnerRecord47 { }
public struct OwnerRecord48 { }
public struct OwnerRecord49 { }
public struct OwnerRecord50 { }
public struct OwnerRecord51 { }
public struct OwnerRecord52 { }
public struct OwnerRecord53 { }
public struct OwnerRecord54 { }
public struct OwnerRecord55 { }
public struct OwnerRecord56 { }
public struct OwnerRecord57 { }
public struct OwnerRecord58 { }
public struct OwnerRecord59 { }
public struct OwnerRecord60 { }
public struct OwnerRecord61 { }
public struct OwnerRecord62 { }
public struct PebbleRecord { }
public struct PedidoFiltroDeleter { }
public struct PedidoFiltroPtr { }
public struct PedidoItemAllocator { }
public struct PedidoItemLiberacaoAllocator { }
public struct PedidoItemLiberacaoVector { }
public struct PedidoItemVector { }
public struct PedidoVector { }
public struct PlanoEmpresarialHandle { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // delete(p, 24)
public struct PointerHandle { }
public struct PrairieRecord { }
public struct PreventiveActionControlRef { }
public struct ProcessTrackingRef { }
public struct ProcessoVector { }
public struct PurlinRecord { }
public struct PylonRecord { }
public struct QualityRecordRef { }
public struct QualityRuleActionParameterRef { }
public struct QualityRuleActionParametersRef { }
public struct QualityRuleActionRef { }
public struct QualityRuleControlRef { }
public struct QualityRuleRecordNoteRef { }
public struct QuarryRecord { }
public struct QuartzRecord { }
public struct QuillRecord { }
public struct REG_CODBARRAS
{
    public enum eTipoCodigoBarras
    {
        CodigoBarras_Codigo,
        CodigoBarras_Numerico,
    }
}
#if NETFRAMEWORK
public struct REG_WKDMA { }
#endif
public struct REG_WKDMAHMSUTC { }
#if NETFRAMEWORK
public struct REG_WKDMC { }
#endif
public struct REG_WKHMS { }
public struct RavenRecord { }
public struct RawBlob16_76 { }
public struct RawBlob24Header { }
public struct RawBlob24_37 { }
public struct RawBlob24_56 { }
public struct RawBlob24_60 { }
public struct RawBlob24_62 { }
public struct RawBlob24_66 { }
public struct RawBlob24_77 { }
public struct RawBlob24_78 { }
public struct RawBlob24_93 { }
public struct RawBlob24_97 { }
public struct RawBlob8_105 { }
public struct RawBlob8_108 { }
public struct RawHandle { }
public struct RawWord4_115 { }
public struct RawWord4_117 { }
public struct RawWord4_119 { }
public struct RawWord4_120 { }
public struct RecipientTrackingRef { }
public struct Record16Bytes73 { }
public struct Record16Bytes89 { }
public struct Record32Bytes64 { }
public struct Record32Bytes65 { }
public struct Record32Bytes66 { }
public struct Record32Bytes67 { }
public struct Record32Bytes68 { }
public struct Record32Bytes71 { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct Record40Bytes63 { }
public struct Record40Bytes70 { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct Record48Bytes69 { }
public struct Record4Bytes87 { }
public struct Record8Bytes33 { }
public struct Record8Bytes34 { }
public struct Record8Bytes38 { }
public struct Record8Bytes44 { }
public struct Record8Bytes47 { }
public struct RecordLinkRef { }
public struct ReefRecord { }
public struct RegWkdmaHandle { }
public struct RelacionamentosHandle { }
public struct RelationshipsSourceHandle { }
public struct RequirementAttributeRecordRef { }
public struct RequirementRecordRef { }
public struct RequirementVariableRecordRef { }
public struct ReserveHandleA { }
public struct RippleRecord { }
public struct RotorRecord { }
public struct SableRecord { }
public struct SecondaryOwnerHolder { }
public struct SelfControlRoutineRef { }
public struct ShaleRecord { }
public struct SituacaoVector { }
public struct SizedRecord001 { }
public struct SizedRecord002 { }
public struct SizedRecord003 { }
public struct SizedRecord004 { }
public struct SizedRecord005 { }
public struct SizedRecord006 { }
public struct SizedRecord007 { }
public struct SizedRecord008 { }
public struct SizedRecord009 { }
public struct SizedRecord010 { }
public struct SizedRecord011 { }
public struct SizedRecord012 { }
public struct SizedRecord014 { }
public struct SizedRecord015 { }
public struct SizedRecord017 { }
public struct SizedRecord028 { }
public struct SizedRecord029 { }
public struct SizedRecord031 { }
public struct SizedRecord032 { }
public struct SizedRecord033 { }
public struct SizedRecord034 { }
public struct SizedRecord039 { }
public struct SizedRecord040 { }
public struct SizedRecord041 { }
public struct SizedRecord042 { }
public struct SizedRecord043 { }
public struct SizedRecord044 { }
public struct SizedRecord045 { }
public struct SizedRecord046 { }
public struct SizedRecord048 { }
public struct SizedRecord050 { }
public struct SizedRecord051 { }
public struct SizedRecord052 { }
public struct SizedRecord086 { }
public struct SizedRecord090 { }
public struct SizedRecord102 { }
public struct SizedRecord103 { }
public struct SizedRecord108 { }
public struct SizedRecord120 { }
public struct SizedRecord124 { }
public struct SizedRecord133 { }
public struct SlotView22 { }
public struct SlotView23 { }
public struct SlotView24 { }
public struct SlotView25 { }
public struct SlotView26 { }
public struct SlotView27 { }
public struct SlotView28 { }
public struct SlotView29 { }
public struct SlotView30 { }
public struct SlotView31 { }
public struct SlotView32 { }
public struct SlotView33 { }
public struct SlotView34 { }
public struct SlotView35 { }
public struct SlotView36 { }
public struct SlotView37 { }
public struct SlotView38 { }
public struct SlotView39 { }
public struct SlotView40 { }
public struct SlotView41 { }
public struct SlotView42 { }
public struct SlotView43 { }
public struct SlotView44 { }
public struct SlotView45 { }
public struct SlotView46 { }
public struct SlotView47 { }
public struct SlotView48 { }
public struct SlotView49 { }
public struct SlotView50 { }
public struct SlotView51 { }
public struct SlotView52 { }
public struct SlotView53 { }
public struct SlotView54 { }
public struct SlotView55 { }
public struct SlotView56 { }
public struct SlotView57 { }
public struct SlotView58 { }
public struct SlotView59 { }
public struct SlotView60 { }
public struct SlotView61 { }
public struct SlotView62 { }
public struct SlotView63 { }
public struct SlotView64 { }
public struct SlotView65 { }
public struct SlotView66 { }
public struct SlotView67 { }
public struct SorrelRecord { }
public struct SourceLayout01 { }
public struct SourceLayout02 { }
public struct SourceLayout03 { }
public struct SourceLayout04 { }
public struct SourceLayout05 { }
public struct SourceLayout06 { }
public struct SourceLayout07 { }
public struct SourceLayout08 { }
public struct SourceLayout09 { }
public struct SourceLayout10 { }
public struct SourceLayout11 { }
public struct SourceLayout12 { }
public struct SourceLayout13 { }
public struct SourceLayout14 { }
public struct SourceLayout15 { }
public struct SourceLayout16 { }
public struct SourceLayout17 { }
public struct SourceLayout18 { }
public struct SourceLayout19 { }
public struct SourceLayout20 { }
public struct SourceLayout21 { }
public struct SourceLayout22 { }
public struct SourceLayout23 { }
public struct SourceLayout24 { }
public struct SourceLayout25 { }
public struct SourceLayout26 { }
public struct SourceLayout27 { }
public struct SourceLayout28 { }
public struct SourceLayout29 { }
public struct SourceLayout30 { }
public struct SourceLayout31 { }
public struct SourceLayout32 { }
public struct SourceLayout33 { }
public struct SourceLayout34 { }
public struct SourceLayout35 { }
public struct SourceLayout36 { }
public struct SourceLayout37 { }
public struct SourceLayout38 { }
public struct SourceLayout39 { }
public struct SourceLayout40 { }
public struct SourceLayout41 { }
public struct SourceLayout42 { }
public struct SourceLayout43 { }
public struct SourceLayout44 { }
public struct SourceLayout45 { }
public struct SourceLayout46 { }
public struct SourceLayout47 { }
public struct SourceLayout48 { }
public struct SourceLayout49 { }
public struct SourceLayout50 { }
public struct SourceLayout51 { }
public struct SourceLayout52 { }
public struct SourceLayout53 { }
public struct SourceLayout54 { }
public struct SourceLayout55 { }
public struct SourceLayout56 { }
public struct SourceLayout57 { }
public struct SourceLayout58 { }
public struct StanchionRecord { }
public struct StatelessAllocatorA { }
public struct StatelessAllocatorB { }
public struct StatelessAllocatorC { }
public struct StatelessAllocatorD { }
public struct StatusPredecessorTrackingRef { }
public struct StatusTrackingRef { }
public struct SummitRecord { }
public struct TargetLayout01 { }
public struct TargetLayout02 { }
public struct TargetLayout03 { }
public struct TargetLayout04 { }
public struct TargetLayout05 { }
public struct TargetLayout06 { }
public struct TargetLayout07 { }
public struct TargetLayout08 { }
public struct TargetLayout09 { }
public struct TargetLayout10 { }
public struct TargetLayout11 { }
public struct TargetLayout12 { }
public struct TargetLayout13 { }
public struct TargetLayout14 { }
public struct TargetLayout15 { }
public struct TargetLayout16 { }
public struct TargetLayout17 { }
public struct TargetLayout18 { }
public struct TargetLayout19 { }
public struct TargetLayout20 { }
public struct TargetLayout21 { }
public struct TargetLayout22 { }
public struct TargetLayout23 { }
public struct TargetLayout24 { }
public struct TargetLayout25 { }
public struct TargetLayout26 { }
public struct TargetLayout27 { }
public struct TargetLayout28 { }
public struct TargetLayout29 { }
public struct TargetLayout30 { }
public struct TargetLayout31 { }
public struct TargetLayout32 { }
public struct TargetLayout33 { }
public struct TargetLayout34 { }
public struct TargetLayout35 { }
public struct TargetLayout36 { }
public struct TargetLayout37 { }
public struct TargetLayout38 { }
public struct TargetLayout39 { }
public struct TargetLayout40 { }
public struct TargetLayout41 { }
public struct TargetLayout42 { }
public struct TargetLayout43 { }
public struct TargetLayout44 { }
public struct TargetLayout45 { }
public struct TargetLayout46 { }
public struct TargetLayout47 { }
public struct TargetLayout48 { }
public struct TargetLayout49 { }
public struct TargetLayout50 { }
public struct TargetLayout51 { }
public struct TargetLayout52 { }
public struct TargetLayout53 { }
public struct TargetLayout54 { }
public struct TargetLayout55 { }
public struct TargetLayout56 { }
public struct TargetLayout57 { }
public struct TargetLayout58 { }
public struct TargetLayout59 { }
public struct TargetLayout60 { }
public struct TargetLayout61 { }
public struct TargetLayout62 { }
public struct TargetLayout63 { }
public struct TargetLayout64 { }
public struct TargetLayout65 { }
public struct TargetLayout66 { }
public struct TargetLayout67 { }
public struct TargetLayout68 { }
public struct TargetLayout69 { }
public struct TargetLayout70 { }
public struct TargetLayout71 { }
public struct TargetLayout72 { }
public struct TargetLayout73 { }
public struct TargetLayout74 { }
public struct TargetLayout75 { }
public struct TargetLayout76 { }
public struct TargetLayout77 { }
public struct TargetLayout78 { }
public struct TarnRecord { }
public struct TaxCreditMovementRef { }
public struct TechnicalResponsibleFinalReviewRef { }
public struct TetherRecord { }
public struct ThistleRecord { }
public struct TimberRecord { }
public struct TraceCategory01 { }
public struct TraceCategory02 { }
public struct TraceCategory03 { }
public struct TraceCategory04 { }
public struct TraceCategory05 { }
public struct TraceCategory06 { }
public struct TraceCategory07 { }
public struct TraceCategory08 { }
public struct TraceCategory09 { }
public struct TraceCategory10 { }
public struct TraceCategory11 { }
public struct TraceCategory12 { }
public struct TraceCategory13 { }
public struct TraceCategory14 { }
public struct TraceCategory15 { }
public struct TraceCategory16 { }
public struct TraceCategory17 { }
public struct TraceCategory18 { }
public struct TraceCategory19 { }
public struct TraceCategory20 { }
public struct TraceCategory21 { }
public struct TraceCategory22 { }
public struct TraceCategory23 { }
public struct TrivialRecordA { }
public struct TrivialRecordB { }
public struct TundraRecord { }
public struct UmberRecord { }
public struct UnsignedIntHandle { }
public struct UntypedBlock { }
public struct UplandRecord { }
public struct UserDocumentTypeRef { }
public struct UserTrackingRef { }
[StructLayout(LayoutKind.Sequential, Size = 248)] // _Count * 248
public struct VALTANODadosBDD_Campo { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosBDD_Propriedade { }
[StructLayout(LayoutKind.Sequential, Size = 124)] // _Count * 124
public struct VALTANODadosBDD_Registro { }
public struct VALTANODadosCR_Acao { }
public struct VALTANODadosCR_Analytics { }
public struct VALTANODadosCR_Border { }
public struct VALTANODadosCR_Card { }
public struct VALTANODadosCR_Cell { }
public struct VALTANODadosCR_CfgExpAutoEspecifico { }
public struct VALTANODadosCR_ConfiguracaoCard { }
public struct VALTANODadosCR_ConfiguracaoConsultaColuna { }
public struct VALTANODadosCR_ConfiguracaoConsultaTipo { }
public struct VALTANODadosCR_ConfiguracaoNotificacaoArea { }
public struct VALTANODadosCR_ConfiguracaoNotificacaoItem { }
public struct VALTANODadosCR_ConsultaCEP { }
public struct VALTANODadosCR_ConsultaExtrato { }
public struct VALTANODadosCR_ConsultaMoedaBCB { }
public struct VALTANODadosCR_ConsultaPagamento { }
public struct VALTANODadosCR_ControlePersonalizacao { }
public struct VALTANODadosCR_IntegracaoMiddlewareParametroAdicional { }
public struct VALTANODadosCR_LayoutCard { }
public struct VALTANODadosCR_MenuItem { }
public struct VALTANODadosCR_MenuItemRelacionamento { }
public struct VALTANODadosCR_MenuPermissao { }
public struct VALTANODadosCR_Merge { }
public struct VALTANODadosCR_MineradorConfiguracaoPeriodicidade { }
public struct VALTANODadosCR_ModuloCard { }
public struct VALTANODadosCR_NotificacaoArea { }
public struct VALTANODadosCR_NotificacaoMovimento { }
public struct VALTANODadosCR_ParametrosIntegracaoAdicional { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosCR_PerfilUsuarioF4Ordenacao { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosCR_PerfilUsuarioGridColuna { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosCR_PerfilUsuarioTelaConfiguracao { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosCR_PerfilUsuarioTelaSplitter { }
public struct VALTANODadosCR_PermissaoCard { }
public struct VALTANODadosCR_PersonalizacaoBaseConsolidada { }
public struct VALTANODadosCR_PersonalizacaoTrial { }
public struct VALTANODadosCR_ProcessoFavoritoGrupo { }
public struct VALTANODadosCR_ProcessoRecenteMenu { }
public struct VALTANODadosCR_QuantidadeAreaNegocioNotificacao { }
public struct VALTANODadosCR_Sheet { }
public struct VALTANODadosDFGerencial { }
public struct VALTANODadosDFGerencialSimples { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_AcrescimoDeducaoTributoDuimp { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_Adiantamento { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_AliquotaIPI { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_AliquotasISS { }
[StructLayout(LayoutKind.Sequential, Size = 272)] // _Count * 272
public struct VALTANODadosDF_ArvoreComissaoCascata { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_AtributoNCMAuxiliar { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_AtributoNCMCondicao { }
[StructLayout(LayoutKind.Sequential, Size = 388)] // _Count * 388
public struct VALTANODadosDF_AtributoNCMCondicionado { }
[StructLayout(LayoutKind.Sequential, Size = 344)] // _Count * 344
public struct VALTANODadosDF_AtributoNCMDetalhado { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosDF_AtributoNCMSimples { }
[StructLayout(LayoutKind.Sequential, Size = 288)] // _Count * 288
public struct VALTANODadosDF_CNAE { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_CadDocDescItemDANFE { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_CamposGerenciais { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_CamposRelacionamento { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_CatalogoProdutoAtributoComposto { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_CatalogoProdutoAtributoCompostoMultivalorado { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_CatalogoProdutoAtributoMultivalorado { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_CatalogoProdutoAtributoSimples { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_CatalogoProdutoIntegracao { }
[StructLayout(LayoutKind.Sequential, Size = 36)] // _Count * 36
public struct VALTANODadosDF_CatalogoProdutoListaAtributoSimples { }
[StructLayout(LayoutKind.Sequential, Size = 44)] // _Count * 44
public struct VALTANODadosDF_CatalogoProdutoLogIntegracao { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_ClassEmpresarialProdServ { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_CodigoBarras_Item { }
[StructLayout(LayoutKind.Sequential, Size = 96)] // _Count * 96
public struct VALTANODadosDF_Compartilhamento { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_ConsultaCategorias { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_ConsultaCompradores { }
[StructLayout(LayoutKind.Sequential, Size = 284)] // _Count * 284
public struct VALTANODadosDF_ConsultaContas { }
[StructLayout(LayoutKind.Sequential, Size = 76)] // _Count * 76
public struct VALTANODadosDF_ConsultaDepartamentos { }
[StructLayout(LayoutKind.Sequential, Size = 44)] // _Count * 44
public struct VALTANODadosDF_ConsultaEstados { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosDF_ConsultaFiliais { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_ConsultaItensGrade { }
[StructLayout(LayoutKind.Sequential, Size = 152)] // _Count * 152
public struct VALTANODadosDF_ConsultaProdutos { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_ConsultaRecursos { }
[StructLayout(LayoutKind.Sequential, Size = 116)] // _Count * 116
public struct VALTANODadosDF_ConsultaRequisitantes { }
[StructLayout(LayoutKind.Sequential, Size = 92)] // _Count * 92
public struct VALTANODadosDF_ConsultaServicos { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_ConsultaTabelasPrecos { }
[StructLayout(LayoutKind.Sequential, Size = 76)] // _Count * 76
public struct VALTANODadosDF_ConsultaTipoRecurso { }
[StructLayout(LayoutKind.Sequential, Size = 124)] // _Count * 124
public struct VALTANODadosDF_ConsultaUsuarios { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_ConsultaVendedores { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_ContaGerencial { }
[StructLayout(LayoutKind.Sequential, Size = 480)] // _Count * 480
public struct VALTANODadosDF_Contato { }
[StructLayout(LayoutKind.Sequential, Size = 116)] // _Count * 116
public struct VALTANODadosDF_ContratoCorreios { }
[StructLayout(LayoutKind.Sequential, Size = 408)] // _Count * 408
public struct VALTANODadosDF_ContribuinteSubs { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_CorrelacaoProdutoAtomico { }
[StructLayout(LayoutKind.Sequential, Size = 92)] // _Count * 92
public struct VALTANODadosDF_CotacaoFrete { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_DadosGeraisItemDuimp { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosDF_DadosPlanoAlternativo { }
[StructLayout(LayoutKind.Sequential, Size = 2084)] // _Count * 2084
public struct VALTANODadosDF_Declaracao { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct VALTANODadosDF_DeclaracaoHistoricoDesativado { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosDF_DimensoesProduto { }
[StructLayout(LayoutKind.Sequential, Size = 264)] // _Count * 264
public struct VALTANODadosDF_DynCtrlItem { }
[StructLayout(LayoutKind.Sequential, Size = 96)] // _Count * 96
public struct VALTANODadosDF_EmbalagemFormato { }
[StructLayout(LayoutKind.Sequential, Size = 5620)] // _Count * 5620
public struct VALTANODadosDF_Endereco { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_EventoReinfOcorrencia { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosDF_EventoReinfStatus { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosDF_Feriado { }
[StructLayout(LayoutKind.Sequential, Size = 6172)] // _Count * 6172
public struct VALTANODadosDF_Filial { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_FilialOrgaoPublico { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_FilialResponsavel { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_FiltroCatalogoProdutoEmpresa { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_FormulaItemContabil { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_FotoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_GradeContabilContabilizacao { }
[StructLayout(LayoutKind.Sequential, Size = 112)] // _Count * 112
public struct VALTANODadosDF_GradeItem { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct VALTANODadosDF_GradeTesouraria { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_HistoricoCNAE { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_HistoricoFormaTributacao { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_HistoricoOptanteSimples { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosDF_IEVinculoCampo { }
public struct VALTANODadosDF_IEVinculoDados { }
[StructLayout(LayoutKind.Sequential, Size = 36)] // _Count * 36
public struct VALTANODadosDF_ImagemRadarWeb { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct VALTANODadosDF_ImportacaoItemFormatoV3 { }
[StructLayout(LayoutKind.Sequential, Size = 36)] // _Count * 36
public struct VALTANODadosDF_ImportacaoLinhaFormatoV3 { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_InfoExtraFilialProduto { }
[StructLayout(LayoutKind.Sequential, Size = 44)] // _Count * 44
public struct VALTANODadosDF_InfoModuloWKBanco { }
[StructLayout(LayoutKind.Sequential, Size = 264)] // _Count * 264
public struct VALTANODadosDF_InfoSocioTitular { }
[StructLayout(LayoutKind.Sequential, Size = 856)] // _Count * 856
public struct VALTANODadosDF_ItemDetalhadaDuimp { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_KeyComposicaoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_KeyItemKitProdutos { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_KeyKitProdutos { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_LocalPadrao { }
[StructLayout(LayoutKind.Sequential, Size = 36)] // _Count * 36
public struct VALTANODadosDF_ModuloInfo { }
[StructLayout(LayoutKind.Sequential, Size = 128)] // _Count * 128
public struct VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp { }
[StructLayout(LayoutKind.Sequential, Size = 176)] // _Count * 176
public struct VALTANODadosDF_MontaAcompanhamentoItemDuimp { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_OcorrenciaAlerta { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_PerfilFiltroItem { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosDF_PinRecorrencia { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_PinRecorrenciaAnual { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_PinRecorrenciaDiaria { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_PinRecorrenciaMensal { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_PinRecorrenciaSemanal { }
[StructLayout(LayoutKind.Sequential, Size = 128)] // _Count * 128
public struct VALTANODadosDF_Pix { }
[StructLayout(LayoutKind.Sequential, Size = 160)] // _Count * 160
public struct VALTANODadosDF_PlanoAlternativo { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_PlanoAlternativoIndex { }
[StructLayout(LayoutKind.Sequential, Size = 336)] // _Count * 336
public struct VALTANODadosDF_PlanoEmpresarial { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_PonteiroCNAE { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct VALTANODadosDF_PonteirosItensGrade { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_PortadorOcorrencia { }
[StructLayout(LayoutKind.Sequential, Size = 52)] // _Count * 52
public struct VALTANODadosDF_PortadorRetorno { }
[StructLayout(LayoutKind.Sequential, Size = 1968)] // _Count * 1968
public struct VALTANODadosDF_PrePostagemEnvioDados { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_PrePostagemEnvioDadosItemDeclaracaoConteudo { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_PrePostagemEnvioDadosServicoAdicional { }
[StructLayout(LayoutKind.Sequential, Size = 84)] // _Count * 84
public struct VALTANODadosDF_PrePostagemRetornoDados { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosDF_ProdutoAliquotaICMS { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_ProdutoIncidenciaPisCofins { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosDF_ProdutoInfoFiscalFilial { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_PromocaoCondicionadaItem { }
[StructLayout(LayoutKind.Sequential, Size = 44)] // _Count * 44
public struct VALTANODadosDF_RWFArquivo { }
[StructLayout(LayoutKind.Sequential, Size = 116)] // _Count * 116
public struct VALTANODadosDF_RalviRiaCampo { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosDF_RalviRiaIntegracaoCampo { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosDF_RalviRiaVinculoCampo { }
[StructLayout(LayoutKind.Sequential, Size = 60)] // _Count * 60
public struct VALTANODadosDF_RateioContaEmpresarial { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_RateioContaGerencial { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosDF_RecursoAplicacao { }
[StructLayout(LayoutKind.Sequential, Size = 44)] // _Count * 44
public struct VALTANODadosDF_RecursoFerramentaMaquina { }
[StructLayout(LayoutKind.Sequential, Size = 112)] // _Count * 112
public struct VALTANODadosDF_RecursoFerramentaMaquinaProduto { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_RecursoFerramentaProduto { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_RecursoGarantia { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosDF_RecursoPlanoManutencao { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosDF_RecursoProcesso { }
[StructLayout(LayoutKind.Sequential, Size = 232)] // _Count * 232
public struct VALTANODadosDF_RecursoProcessoExcecoes { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosDF_RecursoProcessoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 168)] // _Count * 168
public struct VALTANODadosDF_ReferenciaGradeProduto { }
[StructLayout(LayoutKind.Sequential, Size = 196)] // _Count * 196
public struct VALTANODadosDF_RegFornecimento { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosDF_Relacionamentos { }
[StructLayout(LayoutKind.Sequential, Size = 272)] // _Count * 272
public struct VALTANODadosDF_ScriptErro { }
[StructLayout(LayoutKind.Sequential, Size = 320)] // _Count * 320
public struct VALTANODadosDF_ScriptPrecoVendaIndice { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_ServicoInfoFiscalFilial { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct VALTANODadosDF_SugestaoClassificacaoPrioridade { }
[StructLayout(LayoutKind.Sequential, Size = 168)] // _Count * 168
public struct VALTANODadosDF_TELVOZOLabuta { }
[StructLayout(LayoutKind.Sequential, Size = 384)] // _Count * 384
public struct VALTANODadosDF_TELVOZO_RadarWeb { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_TaxaConversaoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 28)] // _Count * 28
public struct VALTANODadosDF_Texto { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosDF_TipoRecursoOperacao { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_TipoRecursoOperacaoContador { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_TipoRecursoOperacaoDetalhe { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosDF_TipoRecursoOperacaoIntervalo { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_TipoRecursoOperacaoQuantidade { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosDF_ValorIndice { }
[StructLayout(LayoutKind.Sequential, Size = 128)] // _Count * 128
public struct VALTANODadosDF_VigenciaGradeItem { }
[StructLayout(LayoutKind.Sequential, Size = 256)] // _Count * 256
public struct VALTANODadosDF_VigenciaProduto { }
[StructLayout(LayoutKind.Sequential, Size = 248)] // _Count * 248
public struct VALTANODadosDF_VigenciaServico { }
[StructLayout(LayoutKind.Sequential, Size = 164)] // _Count * 164
public struct VALTANODadosES_TotalizaFCIProduto { }
[StructLayout(LayoutKind.Sequential, Size = 192)] // _Count * 192
public struct VALTANODadosFN_Adiantamento { }
public struct VALTANODadosFN_AdiantamentoBaixa { }
public struct VALTANODadosFN_AdiantamentoEstorno { }
public struct VALTANODadosFN_AdiantamentoTitulo { }
public struct VALTANODadosFN_Baixa { }
public struct VALTANODadosFN_Contabil { }
public struct VALTANODadosFN_FiltroAdiantamento { }
public struct VALTANODadosFN_FiltroRecPag { }
public unsafe struct VALTANODadosFN_Ocorrencia
{
    public struct STATUS { }
}
public struct VALTANODadosFN_RecPag { }
public struct VALTANODadosFN_Substituicao { }
public unsafe struct VALTANODadosFN_Valores
{
    public struct STATUS { }
}
[StructLayout(LayoutKind.Sequential, Size = 168)] // _Count * 168
public struct VALTANODadosFT_AcompanhamentoPedido { }
public struct VALTANODadosFT_AcompanhamentoPedido_Processo { }
public struct VALTANODadosFT_AcompanhamentoPedido_Situacao { }
public struct VALTANODadosFT_FazApontamentosAPI { }
public struct VALTANODadosFT_FazApontamentosAPI_Apontamento { }
public struct VALTANODadosFT_FazApontamentosAPI_ApontamentoItem { }
[StructLayout(LayoutKind.Sequential, Size = 152)] // _Count * 152
public struct VALTANODadosFT_HistoricoMoeda { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosFT_ICMSUFDestinoItem { }
public struct VALTANODadosFT_Kit { }
public struct VALTANODadosFT_MargemSobreVendasItem { }
public struct VALTANODadosFT_NF { }
public struct VALTANODadosFT_NFFiltro { }
public struct VALTANODadosFT_NFItemProdServPisCofins { }
public struct VALTANODadosFT_NFItemProduto { }
[StructLayout(LayoutKind.Sequential, Size = 3648)] // _Count * 3648
public struct VALTANODadosFT_Pedido { }
public struct VALTANODadosFT_PedidoFatura { }
public struct VALTANODadosFT_PedidoFiltro { }
public struct VALTANODadosFT_PedidoItem { }
[StructLayout(LayoutKind.Sequential, Size = 272)] // _Count * 272
public struct VALTANODadosFT_PedidoItemComposicao { }
public struct VALTANODadosFT_PedidoItemLiberacao { }
public struct VALTANODadosFT_ValoresTotaisProporcional { }
public struct VALTANODadosGE_Classificacao { }
public struct VALTANODadosGE_ComissaoContrato { }
public struct VALTANODadosGE_Contrato
{
    public byte cContratoFatura;
    public byte cContratoFornecedor;
    public byte cContratoLocacao;
    public byte cContratoNFServico;
}
public struct VALTANODadosGE_DeducoesBcInss { }
public struct VALTANODadosGE_DescontoProgramado { }
public struct VALTANODadosGE_EquipamentoContrato { }
[StructLayout(LayoutKind.Sequential, Size = 176)] // _Count * 176
public struct VALTANODadosGE_Faixa { }
public struct VALTANODadosGE_FiltroCadastrosAST { }
public struct VALTANODadosGE_FiltroContrato { }
public struct VALTANODadosGE_FiltroFaixa { }
public struct VALTANODadosGE_FiltroIncidencia { }
public struct VALTANODadosGE_FiltroMedicaoContrato { }
public struct VALTANODadosGE_FiltroProjeto { }
public struct VALTANODadosGE_Gerencial { }
public struct VALTANODadosGE_HistoricoSuspensaoContrato { }
[StructLayout(LayoutKind.Sequential, Size = 136)] // _Count * 136
public struct VALTANODadosGE_Incidencia { }
public struct VALTANODadosGE_IntegracaoFiltroFaturados { }
[StructLayout(LayoutKind.Sequential, Size = 440)] // _Count * 440
public struct VALTANODadosGE_IntegracaoItemFaturamento { }
public struct VALTANODadosGE_ItemAdicionalContrato { }
public struct VALTANODadosGE_ItemContrato { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosGE_ItemIncidencia { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosGE_ItemMedicaoContrato { }
public struct VALTANODadosGE_Itemfaixa { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosGE_MarcaAST { }
[StructLayout(LayoutKind.Sequential, Size = 272)] // _Count * 272
public struct VALTANODadosGE_MedicaoContrato { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosGE_ModeloAST { }
public struct VALTANODadosGE_ParcelasContrato { }
public struct VALTANODadosGE_ProdutoContrato { }
public struct VALTANODadosGE_ProjetoAtendimento { }
public struct VALTANODadosGE_RalviRiaItemContratoAPI { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosGE_SituacaoEquipamentoAST { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosGE_TipoAST { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosPP_AlterarProgramacao { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosPP_ApontamentoInsumosConsumo { }
[StructLayout(LayoutKind.Sequential, Size = 184)] // _Count * 184
public struct VALTANODadosPP_ApontamentoInsumosInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 88)] // _Count * 88
public struct VALTANODadosPP_ApontamentoOperacaoPropriedadesProcesso { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosPP_ApontamentoOperacaoRegistro { }
[StructLayout(LayoutKind.Sequential, Size = 232)] // _Count * 232
public struct VALTANODadosPP_Atendimento { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_BaixaTotalizadaApontamento { }
[StructLayout(LayoutKind.Sequential, Size = 96)] // _Count * 96
public struct VALTANODadosPP_BaixaTotalizadaInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_BaixaTotalizadaOrdemProducao { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosPP_BaixaTotalizadaRateio { }
[StructLayout(LayoutKind.Sequential, Size = 304)] // _Count * 304
public struct VALTANODadosPP_ConsumoInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_DesenvolvimentoProdutoAssinatura { }
[StructLayout(LayoutKind.Sequential, Size = 96)] // _Count * 96
public struct VALTANODadosPP_DesenvolvimentoProdutoAvaliador { }
[StructLayout(LayoutKind.Sequential, Size = 144)] // _Count * 144
public struct VALTANODadosPP_DesenvolvimentoProdutoConclusao { }
[StructLayout(LayoutKind.Sequential, Size = 168)] // _Count * 168
public struct VALTANODadosPP_DesenvolvimentoProdutoEnsaio { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_DesenvolvimentoProdutoInteressado { }
[StructLayout(LayoutKind.Sequential, Size = 120)] // _Count * 120
public struct VALTANODadosPP_DesenvolvimentoProdutoLiberacao { }
[StructLayout(LayoutKind.Sequential, Size = 248)] // _Count * 248
public struct VALTANODadosPP_DesenvolvimentoProdutoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 40)] // _Count * 40
public struct VALTANODadosPP_DesenvolvimentoProdutoProdutoReferencia { }
[StructLayout(LayoutKind.Sequential, Size = 80)] // _Count * 80
public struct VALTANODadosPP_DesenvolvimentoProdutoPropriedadesInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosPP_DesenvolvimentoProdutoPropriedadesProcesso { }
[StructLayout(LayoutKind.Sequential, Size = 88)] // _Count * 88
public struct VALTANODadosPP_EnsaioProdutoConclusao { }
[StructLayout(LayoutKind.Sequential, Size = 128)] // _Count * 128
public struct VALTANODadosPP_EnsaioProdutoGerarProduto { }
[StructLayout(LayoutKind.Sequential, Size = 160)] // _Count * 160
public struct VALTANODadosPP_EnsaioProdutoInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 168)] // _Count * 168
public struct VALTANODadosPP_EnsaioProdutoProcesso { }
[StructLayout(LayoutKind.Sequential, Size = 568)] // _Count * 568
public struct VALTANODadosPP_EnsaioProdutoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_EtiquetaApontamentoDmc { }
[StructLayout(LayoutKind.Sequential, Size = 88)] // _Count * 88
public struct VALTANODadosPP_EtiquetaApontamentoManutencao { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_EtiquetaDmc { }
[StructLayout(LayoutKind.Sequential, Size = 112)] // _Count * 112
public struct VALTANODadosPP_KeyLoteInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosPP_MixProducaoProduto { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosPP_MovimentoEncerramento { }
[StructLayout(LayoutKind.Sequential, Size = 120)] // _Count * 120
public struct VALTANODadosPP_OrdemMestraInsumo { }
[StructLayout(LayoutKind.Sequential, Size = 72)] // _Count * 72
public struct VALTANODadosPP_OrdemMestraOrdemProducao { }
[StructLayout(LayoutKind.Sequential, Size = 568)] // _Count * 568
public struct VALTANODadosPP_OrdemProducao { }
[StructLayout(LayoutKind.Sequential, Size = 208)] // _Count * 208
public struct VALTANODadosPP_OrdemProducaoAtendimento { }
[StructLayout(LayoutKind.Sequential, Size = 96)] // _Count * 96
public struct VALTANODadosPP_OrdemProducaoDestinacao { }
[StructLayout(LayoutKind.Sequential, Size = 160)] // _Count * 160
public struct VALTANODadosPP_OrdemProducaoInfExtra { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosPP_OrdemProducaoItem { }
[StructLayout(LayoutKind.Sequential, Size = 552)] // _Count * 552
public struct VALTANODadosPP_OrdemProducaoProcesso { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosPP_PrevisaoDemandaPeriodo { }
[StructLayout(LayoutKind.Sequential, Size = 88)] // _Count * 88
public struct VALTANODadosPP_PrevisaoDemandaProduto { }
[StructLayout(LayoutKind.Sequential, Size = 144)] // _Count * 144
public struct VALTANODadosPP_ProgramaMestreProducaoItem { }
[StructLayout(LayoutKind.Sequential, Size = 112)] // _Count * 112
public struct VALTANODadosPP_ProgramaMestreProducaoPeriodo { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_ProgramaMestreProducaoPrevisao { }
[StructLayout(LayoutKind.Sequential, Size = 64)] // _Count * 64
public struct VALTANODadosPP_ProgramacaoApontamento { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosPP_ProgramacaoDependencia { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosPP_ProgramacaoHorario { }
[StructLayout(LayoutKind.Sequential, Size = 48)] // _Count * 48
public struct VALTANODadosPP_RemessaTerceirizacaoComplemento { }
[StructLayout(LayoutKind.Sequential, Size = 56)] // _Count * 56
public struct VALTANODadosPP_RemessaTerceirizacaoRetorno { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
public struct VALTANODadosPP_RetornoTerceirizacaoDmc { }
[StructLayout(LayoutKind.Sequential, Size = 104)] // _Count * 104
public struct VALTANODadosPP_RetornoTerceirizacaoEntradaProducao { }
[StructLayout(LayoutKind.Sequential, Size = 112)] // _Count * 112
public struct VALTANODadosPP_RetornoTerceirizacaoRemessa { }
[StructLayout(LayoutKind.Sequential, Size = 32)] // _Count * 32
public struct VALTANODadosPP_RetornoTerceirizacaoRemessaAtendimento { }
[StructLayout(LayoutKind.Sequential, Size = 144)] // _Count * 144
public struct VALTANODadosPersonalizacaoCores { }
public struct VALTANODma { }
#if NETFRAMEWORK
[StructLayout(LayoutKind.Sequential, Size = 312)] // offsets
public struct VALTANOProfilerEmpresa { }
#endif
public struct VALTANOString { }
public struct ValeRecord { }
public struct ValveRecord { }
public struct VelvetRecord { }
[StructLayout(LayoutKind.Sequential, Size = 4)] // delete(p, 4)
public struct WKManutencaoObject { }
[StructLayout(LayoutKind.Sequential, Size = 4)] // delete(p, 4)
public struct WebServiceObject { }
[StructLayout(LayoutKind.Sequential, Size = 324)] // delete(p, 324)
public struct WebServiceWrapper { }
public struct WillowRecord { }
public struct WkDma { }
public struct WkMa { }
public struct WrenRecord { }
public struct XenonRecord { }
public struct YarrowRecord { }
public struct ZephyrRecord { }
public struct ZincRecord { }
public enum _BDD_E_ATIVIDADE
{
    eNenhum,
    eAtividade1,
    eAtividade2,
    eAtividade3,
    eAtividade4,
    eAtividade5,
    eAtividade6,
    eAtividade7,
    eAtividade8,
    eAtividade9,
    eAtividade10,
}
public enum _BDD_E_CAMPO
{
    eNenhum,
    eCampo1,
    eCampo2,
    eCampo3,
    eCampo4,
    eCampo5,
    eCampo6,
    eCampo7,
    eCampo8,
    eCampo9,
    eCampo10,
    eCampo11,
    eCampo12,
    eCampo13,
    eCampo14,
    eCampo15,
    eCampo16,
    eCampo17,
    eCampo18,
    eCampo19,
    eCampo20,
    eCampo21,
    eCampo22,
    eCampo23,
    eCampo24,
    eCampo25,
}
public struct _Container_base0 { }
public struct _Fake_allocator { }
public struct _Fake_proxy_ptr_impl { }
public struct _Iterator_base0 { }
[StructLayout(LayoutKind.Sequential, Size = 16)] // _Count * 16
public struct _REG_POSICAO_PRODUTOPS { }
[StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
public struct _REG_RW_WEB_SERVICE_LISTA_POSICAO_PRODUTOPS { }
public struct _REG_RW_WEB_SERVICE_POSICAO_PRODUTOPS { }
public struct _RTL_CRITICAL_SECTION { }
public enum _WKModulo
{
    MODULO_NENHUM,
    MODULO_ACESSOS,
    MODULO_ADMINISTRATIVO,
    MODULO_CADASTRAL,
    MODULO_CAIXA,
    MODULO_DISPOSITIVO,
    MODULO_ENTRADA,
    MODULO_CADASTRO,
    MODULO_CHECKPOINT,
    MODULO_ESTACIONAMENTO,
    MODULO_VISITANTE,
    MODULO_DOCUMENTO,
    MODULO_FORCA,
    MODULO_PATRIMONIO,
    MODULO_ELEVADOR,
    MODULO_LOCAIS,
    MODULO_TEMPO,
    MODULO_RELATORIO,
    MODULO_INTEGRACAO,
    MODULO_ALARME,
}
public struct _Zero_then_variadic_args_t { }
public struct __MIDL___MIDL_itf_CNSFil_0000_0000_0006 { }
public struct __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001 { }
public struct __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008 { }
public struct __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010 { }
public struct __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011 { }
public struct __MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0012 { }
public enum __MIDL___MIDL_itf_DFSInteg_0000_0000_0009 { }
public enum __MIDL___MIDL_itf_GESFaixa_0000_0000_0001 { }
public struct _variant_t { }
public struct azd { }
public struct bdm { }
public struct bfa { }
public struct bfc { }
public struct bfr { }
public struct bfy { }
public struct bgc { }
public struct bgd { }
public struct bgg { }
public struct bgi { }
public struct bgn { }
public struct bgq { }
public struct bgu { }
public struct bgv { }
public struct bgw { }
public struct bhe { }
public struct bhp { }
public struct bhz { }
public struct bia { }
public struct bie { }
public struct bif { }
public struct bjc { }
public struct bjj { }
public struct bjk { }
public struct bjp { }
public struct bjs { }
public struct bjt { }
public struct bkk { }
public struct bks { }
public struct blb { }
public struct blg { }
public struct blp { }
public struct bls { }
public struct blt { }
public struct blu { }
public struct blv { }
public struct bmn { }
public struct bna { }
public struct bnc { }
public struct bnf { }
public struct bni { }
public struct bnn { }
public struct bns { }
public struct bnv { }
public struct bny { }
public struct bop { }
public struct boq { }
public struct bor { }
public struct bou { }
public struct bov { }
public struct bow { }
public struct bpb { }
public struct bpc { }
public struct bpd { }
public struct bpe { }
public struct bpi { }
public struct bpj { }
public struct bpk { }
public struct bpl { }
public struct bpm { }
public struct bpp { }
public struct bpq { }
public struct bqu { }
public struct byo { }
public struct cb { }
[StructLayout(LayoutKind.Sequential, Size = 8)] // _Count * 8
public struct cc { }
public struct chu { }
public struct cky { }
public struct clc { }
public struct clj { }
public struct clk { }
[StructLayout(LayoutKind.Sequential, Size = 24)] // delete(p, 24)
public struct clm { }
public struct cln { }
public struct clo { }
public struct clr { }
public unsafe struct cls
{
    public struct _Clear_guard { }
}
public struct clu { }
public struct cxg { }
public struct cya { }
public struct cyd { }
public struct cyf { }
public struct cyi { }
public struct cyk { }
public struct cyl { }
public struct cyo { }
public struct cyp { }
public struct cyt { }
public struct cyv { }
public struct cyx { }
public struct cyy { }
public struct cz { }
public struct cza { }
public struct cze { }
public struct czf { }
public struct czg { }
public struct da { }
public struct dd { }
public struct dds { }
public struct df { }
public struct dfg { }
public struct dfj { }
public struct dfk { }
public struct dfm { }
public struct dfn { }
public struct dh { }
public struct dix { }
public struct dj { }
public struct dk { }
public struct dkw { }
public struct dl { }
public struct dm { }
public struct dmm { }
public struct dnk { }
public struct dnl { }
public struct dp { }
public struct dr { }
public struct drd { }
public struct dvw { }
public struct dvx { }
public struct dyx { }
public struct ecr { }
public struct ect { }
public struct ecv { }
public struct ecw { }
public struct ecx { }
public struct ecz { }
public struct ede { }
public struct edf { }
public struct edh { }
public struct edi { }
public struct edj { }
public struct edk { }
public struct edl { }
public struct edm { }
public struct edn { }
public struct edo { }
public struct edp { }
public struct edq { }
public struct edr { }
public struct eee { }
public struct eek { }
public struct elb { }
public struct eld { }
public struct elt { }
public struct ety { }
public struct eug { }
public struct fhy { }
public struct fic { }
public struct fie { }
public struct fig { }
public struct fik { }
public struct fiq { }
public struct fis { }
public struct fiw { }
public struct fiy { }
public struct fja { }
public struct fjc { }
public struct fje { }
public struct fjg { }
public struct fji { }
public struct fjk { }
public struct fjm { }
public struct fjo { }
public struct fjq { }
public struct fue { }
public struct fvj { }
public struct gfr { }
public struct gfy { }
public struct gfz { }
public struct gga { }
public struct ggc { }
public struct ghv { }
public struct ghw { }
public struct gia { }
public struct gib { }
public struct gmz { }
public struct gna { }
public struct gx { }
public struct gy { }
public struct hb { }
public struct hw { }
public struct hx { }
public struct ia { }
public struct ii { }
[StructLayout(LayoutKind.Sequential, Size = 12)] // _Count * 12
public struct ij { }
public struct il { }
public struct im { }
public struct iq { }
public struct it { }
public struct iu { }
public struct ix { }
public struct ja { }
public struct jd { }
public struct jh { }
public struct jk { }
public struct jm { }
public struct jo { }
public struct jp { }
public struct jr { }
public struct jx { }
public struct jz { }
public struct ka { }
public struct kb { }
public struct kd { }
public struct ke { }
public struct kf { }
public struct kg { }
public struct kh { }
public struct ki { }
public struct kp { }
public struct kv { }
public struct ky { }
public struct lb { }
public struct le { }
public struct li { }
public struct ll { }
public struct lo { }
public struct lr { }
public struct lt { }
public struct lv { }
public struct lx { }
public struct mb { }
public struct md { }
public struct mf { }
public struct mh { }
public struct mi { }
public struct mj { }
public struct mk { }
public struct ml { }
public struct mm { }
public struct mn { }
public struct mo { }
public struct mp { }
public struct mr { }
public struct ms { }
public struct mv { }
public struct my { }
public struct na { }
public struct nb { }
public struct nc { }
public struct ne { }
public struct nh { }
public struct nk { }
public struct nn { }
public struct nq { }
public struct nt { }
public struct nv { }
public struct oa { }
public struct oc { }
public struct od { }
public struct of { }
public struct oh { }
public struct oi { }
public struct oj { }
public struct ok { }
public struct ol { }
public struct oo { }
public struct oq { }
public struct ou { }
public struct ow { }
public struct ox { }
public struct oy { }
public struct pa { }
public struct pc { }
public struct pg { }
public struct pj { }
public struct pl { }
public struct po { }
public struct pv { }
public struct pw { }
public struct pz { }
public struct qc { }
public struct qi { }
public struct qk { }
public struct ql { }
public struct qm { }
public struct qn { }
public struct qo { }
public struct qp { }
public struct qr { }
public struct qt { }
public struct qv { }
public struct qx { }
public struct qz { }
public struct rc { }
public struct rf { }
public struct rh { }
public struct rr { }
public struct rs { }
public struct rv { }
public struct rx { }
public struct sa { }
public struct sc { }
public struct se { }
public struct sg { }
public struct sk { }
public struct sp { }
public struct sr { }
public struct st { }
public struct sw { }
public struct sx { }
public struct ta { }
public enum tagCLSCTX
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)] // read as *(long*)
public struct tagCY { }
public struct tagREG_RW_WEB_SERVICE_FILTRO_GENERICOPS { }
public struct tagREG_RW_WEB_SERVICE_LISTA_PONTEIROS_GENERICOSPS { }
public struct tagVARIANT { }
public struct te { }
public struct tf { }
public struct ti { }
public struct tq { }
public struct tr { }
public struct tw { }
public struct ty { }
public struct ua { }
public struct ud { }
public struct uk { }
public struct ur { }
public struct us { }
public struct ut { }
public struct uu { }
public struct uw { }
public struct ux { }
public struct uz { }
public struct vb { }
public struct vf { }
public struct vi { }
public struct vs { }
public struct vt { }
public struct vu { }
public struct vz { }
public struct we { }
public struct wi { }

namespace ATL
{
    public struct AtlMjHandle { }
    public struct AtlMlHandle { }
    public struct AtlMnHandle { }
    public struct AtlMpHandle { }
    public struct AtlMrHandle { }
    public struct AtlMtHandle { }
    public struct AtlMvHandle { }
    public struct AtlMxHandle { }
    public struct AtlMzHandle { }
    public struct AtlNbHandle { }
    public struct AtlNdHandle { }
    public struct AtlNfHandle { }
    public struct AtlNhHandle { }
    public struct AtlNjHandle { }
    public struct AtlNlHandle { }
    public struct AtlNnHandle { }
    public struct AtlNpHandle { }
    public struct AtlNrHandle { }
    public struct AtlNtHandle { }
    public struct AtlNvHandle { }
    public struct AtlNxHandle { }
    public struct AtlNzHandle { }
    public struct AtlObHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // offsets
    public struct CAtlBaseModule { }
    public struct CAtlReleaseManagedClassFactories { }
    public struct CAtlStringMgr { }
    public struct CComBSTR { }
    public struct CComCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct CComVariant { }
    public struct CFileTimeSpan { }
    public unsafe struct CHandle
    {
        public void* m_h;
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)] // offsets
    public struct CNilStringData { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct CRegKey { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // offsets
    public struct CWin32Heap { }
    public struct ComBstr { }
    public struct ComBstrWrapper { }
    public struct ConversionHolder01 { }
    public struct ConversionHolder02 { }
    public struct ConversionHolder03 { }
    public struct ConversionHolder04 { }
    public struct ConversionHolder05 { }
    public struct ConversionHolder06 { }
    public struct ConversionHolder07 { }
    public struct ConversionHolder08 { }
    public struct ConversionHolder09 { }
    public struct ConversionHolder10 { }
    public struct ConversionHolder11 { }
    public struct ConversionHolder12 { }
    public struct ConversionHolder13 { }
    public struct ConversionHolder14 { }
    public struct ConversionHolder15 { }
    public struct ConversionHolder16 { }
    public struct ConversionHolder17 { }
    public struct ConversionHolder18 { }
    public struct ConversionHolder19 { }
    public struct ConversionHolder20 { }
    public struct ConversionHolder21 { }
    public struct ConversionHolder22 { }
    public struct ConversionHolder23 { }
    public struct IAtlStringMgr { }
    public struct NativeEgx { }
    public struct NativeStringBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] // offsets
    public unsafe struct _ATL_WIN_MODULE70
    {
        public int cbSize;
    }
    public struct bt { }
    public struct ce { }
    public struct cx { }
    public struct cz { }
    public struct db { }
    public struct dbt { }
    public struct dbv { }
    public struct dbx { }
    public struct dbz { }
    public struct dcb { }
    public struct dcd { }
    public struct dcf { }
    public struct dch { }
    public struct dcj { }
    public struct dcl { }
    public struct dcn { }
    public struct dcp { }
    public struct dcr { }
    public struct dct { }
    public struct dcv { }
    public struct dcx { }
    public struct dcz { }
    public struct ddb { }
    public struct ddd { }
    public struct ddf { }
    public struct ddh { }
    public struct ddj { }
    public struct ddl { }
    public struct de { }
    public struct dg { }
    public struct di { }
    public struct dk { }
    public struct dm { }
    public struct dp { }
    public struct dr { }
    public struct dt { }
    public struct dv { }
    public struct dx { }
    public struct dyy { }
    public struct dz { }
    public struct eb { }
    public struct ed { }
    public struct ef { }
    public struct eh { }
    public struct ej { }
    public struct el { }
    public struct en { }
    public struct ep { }
    public struct er { }
    public struct fb { }
}

namespace ATL.ATLImplementationDetails
{
    public struct CAtlStringMgrStaticInitializer { }
}

namespace DataConvert_Read.LocalTypes
{
    public struct NodeHolder { }
}

namespace NativeLayout
{
    public struct BufferHandle08 { }
    public struct BufferHandle09 { }
    public struct BufferHandle10 { }
    public struct BufferHandle11 { }
    public struct BufferHandle12 { }
    public struct BufferHandle13 { }
    public struct BufferHandle14 { }
    public struct BufferHandle15 { }
    public struct BufferHandle16 { }
    public struct BufferHandle18 { }
    public struct BufferHandle22 { }
    public struct BufferHandle23 { }
    public struct BufferHandle24 { }
    public struct BufferHandle25 { }
    public struct BufferHandle26 { }
    public struct BufferHandle27 { }
    public struct BufferHandle33 { }
    public struct BufferHandle34 { }
    public struct BufferHandle36 { }
    public struct BufferHandle38 { }
    public struct BufferHandle39 { }
    public struct BufferHandle42 { }
    public struct BufferHandle45 { }
    public struct BufferHandle46 { }
    public struct BufferHandle55 { }
    public struct BufferHandle56 { }
    public struct BufferHandle57 { }
    public struct BufferHandle58 { }
    public struct BufferHandle67 { }
    public struct IteratorAag { }
    public struct NativeBlock08_02 { }
    public struct NativeBlock08_06 { }
    public struct NativeHandle482 { }
    public struct NativeHandle522 { }
    public struct NativeHandle652 { }
    public struct NativeHandle662 { }
    public struct NativeHandle672 { }
    public struct NativeHandle682 { }
    public struct NativeHandle692 { }
    public struct NativeHandle712 { }
    public struct ObjectRef { }
    public struct OwnerLayout01 { }
    public struct OwnerLayout02 { }
    public struct OwnerLayout03 { }
    public struct OwnerLayout04 { }
    public struct OwnerLayout05 { }
    public struct OwnerLayout06 { }
    public struct OwnerLayout07 { }
    public struct Record16Bytes49 { }
    public struct Record16Bytes51 { }
    public struct Record16Bytes52 { }
    public struct Record16Bytes53 { }
    public struct Record16Bytes54 { }
    public struct Record16Bytes55 { }
    public struct Record16Bytes56 { }
    public struct SizedRecord013 { }
    public struct SizedRecord014 { }
    public struct SizedRecord015 { }
    public struct SizedRecord016 { }
    public struct SizedRecord017 { }
    public struct SizedRecord018 { }
    public struct SizedRecord019 { }
    public struct SizedRecord020 { }
    public struct SizedRecord021 { }
    public struct SizedRecord022 { }
    public struct SizedRecord023 { }
    public struct SizedRecord024 { }
    public struct SizedRecord025 { }
    public struct SizedRecord026 { }
    public struct SizedRecord027 { }
    public struct SizedRecord028 { }
    public struct SizedRecord029 { }
    public struct SizedRecord030 { }
    public struct SizedRecord031 { }
    public struct SizedRecord032 { }
    public struct SizedRecord033 { }
    public struct SizedRecord034 { }
    public struct SizedRecord035 { }
    public struct SizedRecord036 { }
    public struct SizedRecord037 { }
    public struct SizedRecord038 { }
    public struct SizedRecord039 { }
    public struct SizedRecord040 { }
    public struct SizedRecord041 { }
    public struct SizedRecord042 { }
    public struct SizedRecord043 { }
    public struct SizedRecord044 { }
    public struct SizedRecord045 { }
    public struct SizedRecord046 { }
    public struct SizedRecord047 { }
    public struct SizedRecord048 { }
    public struct SizedRecord049 { }
    public struct SizedRecord050 { }
    public struct SizedRecord053 { }
    public struct SizedRecord054 { }
    public struct SizedRecord055 { }
    public struct SizedRecord056 { }
    public struct SizedRecord057 { }
    public struct SizedRecord058 { }
    public struct SizedRecord059 { }
    public struct SizedRecord060 { }
    public struct SizedRecord061 { }
    public struct SizedRecord062 { }
    public struct SizedRecord063 { }
    public struct SizedRecord064 { }
    public struct SizedRecord065 { }
    public struct SizedRecord066 { }
    public struct SizedRecord067 { }
    public struct SizedRecord068 { }
    public struct SizedRecord069 { }
    public struct SizedRecord070 { }
    public struct SizedRecord071 { }
    public struct SizedRecord072 { }
    public struct SizedRecord073 { }
    public struct SizedRecord074 { }
    public struct SizedRecord075 { }
    public struct SizedRecord076 { }
    public struct SizedRecord077 { }
    public struct SizedRecord078 { }
    public struct SizedRecord079 { }
    public struct SizedRecord080 { }
    public struct SizedRecord081 { }
    public struct SizedRecord082 { }
    public struct SizedRecord083 { }
    public struct SizedRecord084 { }
    public struct SizedRecord085 { }
    public struct SizedRecord087 { }
    public struct SizedRecord088 { }
    public struct SizedRecord089 { }
    public struct SizedRecord091 { }
    public struct SizedRecord092 { }
    public struct SizedRecord093 { }
    public struct SizedRecord094 { }
    public struct SizedRecord095 { }
    public struct SizedRecord096 { }
    public struct SizedRecord097 { }
    public struct SizedRecord098 { }
    public struct SizedRecord099 { }
    public struct SizedRecord100 { }
    public struct SizedRecord101 { }
    public struct SizedRecord104 { }
    public struct SizedRecord105 { }
    public struct SizedRecord106 { }
    public struct SizedRecord107 { }
    public struct SizedRecord109 { }
    public struct SizedRecord110 { }
    public struct SizedRecord111 { }
    public struct SizedRecord112 { }
    public struct SizedRecord113 { }
    public struct SizedRecord114 { }
    public struct SizedRecord115 { }
    public struct SizedRecord116 { }
    public struct SizedRecord117 { }
    public struct SizedRecord118 { }
    public struct SizedRecord119 { }
    public struct SizedRecord120 { }
    public struct SizedRecord121 { }
    public struct SizedRecord122 { }
    public struct SizedRecord123 { }
    public struct SizedRecord124 { }
    public struct SizedRecord125 { }
    public struct SizedRecord126 { }
    public struct SizedRecord127 { }
    public struct SizedRecord128 { }
    public struct SizedRecord129 { }
    public struct SizedRecord130 { }
    public struct SizedRecord131 { }
    public struct SizedRecord132 { }
    public struct StorageRecord01 { }
    public struct StorageRecord02 { }
    public struct StorageRecord03 { }
    public struct StorageRecord04 { }
    public struct StorageRecord05 { }
    public struct StorageRecord06 { }
    public struct StorageRecord07 { }
    public struct StorageRecord08 { }
    public struct StorageRecord09 { }
    public struct StorageRecord10 { }
    public struct StorageRecord11 { }
    public struct StorageRecord12 { }
    public struct StorageRecord13 { }
    public struct StorageRecord14 { }
    public struct StorageRecord15 { }
    public struct StorageRecord16 { }
    public struct StorageRecord17 { }
    public struct StorageRecord18 { }
    public struct VectorStorage14 { }
    public struct VectorStorage15 { }
    public struct VectorStorage16 { }
    public struct VectorStorage17 { }
    public struct VectorStorage19 { }
    public struct VectorStorage24 { }
    public struct VectorStorage25 { }
    public struct VectorStorage26 { }
    public struct VectorStorage27 { }
    public struct VectorStorage30 { }
    public struct VectorStorage31 { }
    public struct VectorStorage32 { }
    public struct VectorStorage34 { }
    public struct VectorStorage35 { }
    public struct VectorStorage36 { }
    public struct VectorStorage37 { }
    public struct VectorStorage38 { }
    public struct VectorStorage43 { }
    public struct VectorStorage46 { }
    public struct VectorStorage57 { }
    public struct VectorStorage9 { }
    public struct _Container_base0 { }
    public struct _Iterator_base12 { }
    public struct exception_ptr { }
}

namespace NativeLayouts
{
    public struct AcaoBuffer { }
    public struct AllocationHeaderA { }
    public struct AllocationHeaderB { }
    public struct AllocatorE01 { }
    public struct AllocatorE02 { }
    public struct AllocatorE03 { }
    public struct AllocatorE04 { }
    public struct AllocatorE05 { }
    public struct AllocatorE06 { }
    public struct AllocatorE07 { }
    public struct AnalyticsBuffer { }
    public struct Anvil { }
    public struct ApiConnectionConfigAllocator { }
    public struct ApontamentoInsumosConsumoHandle { }
    public struct ApontamentoInsumosInsumoHandle { }
    public struct ApuracaoLancamentoAllocator { }
    public struct ApuracaoPeriodoAllocator { }
    public struct ApuracaoRegistroAllocator { }
    public struct ApuracaoRegistroContaAllocator { }
    public struct ApuracaoRegistroContaGerencialAllocator { }
    public struct AtendimentoHandle { }
    public struct AutoChargeEmissionRuleAllocator { }
    public struct AutoChargeReturnRuleAllocator { }
    public struct Axle { }
    public struct Baffle { }
    public struct BaseConsolidadaBuffer { }
    public struct Bezel { }
    public struct Bolt { }
    public struct BorderBuffer { }
    public struct BxuBlock { }
    public struct ByteAllocator { }
    public struct ByteAllocatorSource { }
    public struct CadDocDescItemDanfeBuffer { }
    public struct CadastroVector { }
    public struct CancelEventDetailAllocator { }
    public struct CapacityBuffer1 { }
    public struct CapacityBuffer10 { }
    public struct CapacityBuffer11 { }
    public struct CapacityBuffer12 { }
    public struct CapacityBuffer13 { }
    public struct CapacityBuffer14 { }
    public struct CapacityBuffer15 { }
    public struct CapacityBuffer16 { }
    public struct CapacityBuffer17 { }
    public struct CapacityBuffer18 { }
    public struct CapacityBuffer19 { }
    public struct CapacityBuffer21 { }
    public struct CapacityBuffer22 { }
    public struct CapacityBuffer23 { }
    public struct CapacityBuffer24 { }
    public struct CapacityBuffer25 { }
    public struct CapacityBuffer27 { }
    public struct CapacityBuffer28 { }
    public struct CapacityBuffer29 { }
    public struct CapacityBuffer3 { }
    public struct CapacityBuffer30 { }
    public struct CapacityBuffer31 { }
    public struct CapacityBuffer32 { }
    public struct CapacityBuffer33 { }
    public struct CapacityBuffer34 { }
    public struct CapacityBuffer35 { }
    public struct CapacityBuffer36 { }
    public struct CapacityBuffer37 { }
    public struct CapacityBuffer38 { }
    public struct CapacityBuffer39 { }
    public struct CapacityBuffer4 { }
    public struct CapacityBuffer40 { }
    public struct CapacityBuffer41 { }
    public struct CapacityBuffer42 { }
    public struct CapacityBuffer43 { }
    public struct CapacityBuffer44 { }
    public struct CapacityBuffer45 { }
    public struct CapacityBuffer46 { }
    public struct CapacityBuffer47 { }
    public struct CapacityBuffer48 { }
    public struct CapacityBuffer49 { }
    public struct CapacityBuffer5 { }
    public struct CapacityBuffer50 { }
    public struct CapacityBuffer51 { }
    public struct CapacityBuffer52 { }
    public struct CapacityBuffer53 { }
    public struct CapacityBuffer6 { }
    public struct CapacityBuffer7 { }
    public struct CapacityBuffer8 { }
    public struct CapacityBuffer9 { }
    public struct CapacityRef67 { }
    public struct CapacityRef68 { }
    public struct Capstan { }
    public struct CardBuffer { }
    public struct CashClosingPaymentAllocator { }
    public struct CellBuffer { }
    public struct CfgExpAutoEspecificoBuffer { }
    public struct CharBuffer { }
    public struct ClassEmpresarialProdServBuffer { }
    public struct Cleat { }
    public struct Clutch { }
    public struct ComercioEletronicoAllocator { }
    public struct CommissionAllocator { }
    public struct CommissionTitleAllocator { }
    public struct ConfiguracaoCardBuffer { }
    public struct ConfiguracaoConsultaColunaBuffer { }
    public struct ConfiguracaoConsultaTipoBuffer { }
    public struct ConfiguracaoNotificacaoAreaBuffer { }
    public struct ConfiguracaoNotificacaoItemBuffer { }
    public struct ConsultaCepBuffer { }
    public struct ConsultaCompradoresBuffer { }
    public struct ConsultaDepartamentosBuffer { }
    public struct ConsultaExtratoBuffer { }
    public struct ConsultaMoedaBcbBuffer { }
    public struct ConsultaPagamentoBuffer { }
    public struct ConsultaRequisitantesBuffer { }
    public struct ConsultaUsuariosBuffer { }
    public struct ConsultaVendedoresBuffer { }
    public struct ConsumoInsumoHandle { }
    public struct ContasCalculoInternoAllocator { }
    public struct ContractAllocatorA { }
    public struct ContractCommissionCopier { }
    public struct ContractInstallmentsCopier { }
    public struct ContractRalviRiaCopier { }
    public struct ContractSuspensionHistoryCopier { }
    public struct ControleBuffer { }
    public struct CorrectionLetterEventDetailAllocator { }
    public struct Coupler { }
    public struct CteAuthorizedEventDetailAllocator { }
    public struct CteCancelEventDetailAllocator { }
    public struct CteDisagreementEventAllocator { }
    public struct CteReturnEventAllocator { }
    public struct CteUnknownEventAllocator { }
    public struct DadosSucessorasAllocator { }
    public struct Damper { }
    public struct DdaReturnAllocator { }
    public struct DemonstrativoRetidoFonteAllocator { }
    public struct DimensoesProdutoBuffer { }
    public struct DocumentItemAllocator { }
    public struct Dowel { }
    public struct Dynamo { }
    public struct Ejector { }
    public struct EmbalagemFormatoBuffer { }
    public struct EntryAllocator { }
    public struct EntryAllocatorSource { }
    public struct EntryVectorStorage { }
    public struct EpecEventDetailAllocator { }
    public struct EtiquetaApontamentoDmcHandle { }
    public struct EtiquetaApontamentoManutencaoHandle { }
    public struct EtiquetaDmcHandle { }
    public struct Eyelet { }
    public struct F4OrdenacaoBuffer { }
    public struct FaixaAllocator { }
    public struct FaixaVector { }
    public struct FieldAllocator { }
    public struct FieldVectorStorage { }
    public struct FiltroCadastroIterator { }
    public struct FiltroCadastroList { }
    public struct FiltroCadastroListAllocator { }
    public struct FiltroFaixaIterator { }
    public struct FiltroFaixaList { }
    public struct FiltroFaixaListAllocator { }
    public struct FiltroMedicaoIterator { }
    public struct FiltroMedicaoList { }
    public struct FiltroMedicaoListAllocator { }
    public struct Fixed24Record117 { }
    public struct Fixed8Record01 { }
    public struct Fixed8Record02 { }
    public struct Fixed8Record03 { }
    public struct Fixed8Record04 { }
    public struct Fixed8Record05 { }
    public struct Fixed8Record06 { }
    public struct Fixed8Record08 { }
    public struct Fixed8Record09 { }
    public struct Flange { }
    public struct FlowProcessTrackingAllocator { }
    public struct FlowStatusTrackingAllocator { }
    public struct FlowTrackingAllocator { }
    public struct FlowTrackingQueryAllocator { }
    public struct Fulcrum { }
    public struct Gear { }
    public struct Girder { }
    public struct GradeBuffer { }
    public struct GridColunaBuffer { }
    public struct HandleLinhaValorComAjusteAcumulado { }
    public struct HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado { }
    public struct HandleLinhaValorComSaldoAnteriorAjusteAcumulado { }
    public struct HandleLinhaValorFinorFinam { }
    public struct HandleObjeto { }
    public struct HandleObjetosTelas { }
    public struct HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial { }
    public struct HandleVinculo { }
    public struct HandleVinculoConta { }
    public struct HandleVinculoContaB { }
    public struct HandleVinculoGerencial { }
    public struct HandleVinculoProcesso { }
    public struct HandleVinculoValor { }
    public struct HashTableF04 { }
    public struct HasherG03 { }
    public struct Hatchway { }
    public struct Headstock { }
    public struct Hub { }
    public struct IncentivosFiscaisAtividadesIncentivadasAllocator { }
    public struct IncidenciaAllocator { }
    public struct IncidenciaVector { }
    public struct IntBuffer { }
    public struct IntegracaoFiltroVector { }
    public struct IntegracaoMiddlewareParametroAdicionalBuffer { }
    public struct InvoiceEnterpriseAllocationAllocator { }
    public struct InvoiceInssDeductionAllocator { }
    public struct InvoiceIntegrationAllocator { }
    public struct InvoiceManagerialAllocationAllocator { }
    public struct InvoiceProductDetailAllocator { }
    public struct InvoiceProductItemAllocator { }
    public struct InvoiceServiceItemAllocator { }
    public struct IrrfProgressiveTableAllocator { }
    public struct IrrfReductionTableAllocator { }
    public struct ItemIncidenciaAllocator { }
    public struct ItemIncidenciaVector { }
    public struct ItemMedicaoAllocator { }
    public struct ItemMedicaoVector { }
    public struct ItemMedicaoVectorBase { }
    public struct Kernel { }
    public struct KeyComposicaoProdutoBuffer { }
    public struct KeyItemKitProdutosBuffer { }
    public struct KeyKitProdutosBuffer { }
    public struct KeyLoteInsumoHandle { }
    public struct Lanyard { }
    public struct LayoutBlock8Slot56 { }
    public struct LayoutCardBuffer { }
    public struct LayoutKeyWk { }
    public struct LayoutKeyWl { }
    public struct Lever { }
    public struct LinhaValorComSaldoAnteriorAllocator { }
    public struct LinhaValorPagamentosAllocator { }
    public struct LocalPadraoBuffer { }
    public struct LongRecord002 { }
    public struct LongRecord003 { }
    public struct LongRecord004 { }
    public struct LongRecord006 { }
    public struct LongRecord007 { }
    public struct LongRecord008 { }
    public struct LongRecord009 { }
    public struct LongRecord010 { }
    public struct LongRecord011 { }
    public struct LongRecord012 { }
    public struct LongRecord013 { }
    public struct LongRecord014 { }
    public struct LongRecord015 { }
    public struct LongRecord016 { }
    public struct LongRecord017 { }
    public struct LongRecord018 { }
    public struct LongRecord019 { }
    public struct LongRecord020 { }
    public struct LongRecord021 { }
    public struct LongRecord022 { }
    public struct LongRecord023 { }
    public struct LongRecord024 { }
    public struct LongRecord025 { }
    public struct LongRecord026 { }
    public struct LongRecord027 { }
    public struct LongRecord028 { }
    public struct LongRecord029 { }
    public struct LongRecord030 { }
    public struct LongRecord031 { }
    public struct LongRecord032 { }
    public struct LongRecord033 { }
    public struct LongRecord034 { }
    public struct LongRecord035 { }
    public struct LongRecord036 { }
    public struct LongRecord037 { }
    public struct LongRecord038 { }
    public struct LongRecord039 { }
    public struct LongRecord040 { }
    public struct LongRecord041 { }
    public struct LongRecord042 { }
    public struct LongRecord043 { }
    public struct LongRecord044 { }
    public struct LongRecord045 { }
    public struct LongRecord046 { }
    public struct LongRecord047 { }
    public struct LongRecord048 { }
    public struct LongRecord049 { }
    public struct LongRecord050 { }
    public struct LongRecord051 { }
    public struct LongRecord052 { }
    public struct LongRecord053 { }
    public struct LongRecord054 { }
    public struct LongRecord055 { }
    public struct LongRecord056 { }
    public struct LongRecord057 { }
    public struct LongRecord058 { }
    public struct LongRecord059 { }
    public struct LongRecord060 { }
    public struct LongRecord061 { }
    public struct LongRecord062 { }
    public struct LongRecord063 { }
    public struct LongRecord064 { }
    public struct LongRecord065 { }
    public struct LongRecord066 { }
    public struct LongRecord067 { }
    public struct LongRecord068 { }
    public struct LongRecord069 { }
    public struct LongRecord070 { }
    public struct LongRecord071 { }
    public struct LongRecord072 { }
    public struct LongRecord073 { }
    public struct LongRecord074 { }
    public struct LongRecord075 { }
    public struct LongRecord076 { }
    public struct LongRecord077 { }
    public struct LongRecord078 { }
    public struct LongRecord079 { }
    public struct LongRecord080 { }
    public struct LongRecord081 { }
    public struct LongRecord082 { }
    public struct LongRecord083 { }
    public struct LongRecord084 { }
    public struct LongRecord085 { }
    public struct LongRecord086 { }
    public struct LongRecord087 { }
    public struct LongRecord088 { }
    public struct LongRecord089 { }
    public struct LongRecord090 { }
    public struct LongRecord091 { }
    public struct LongRecord092 { }
    public struct LongRecord093 { }
    public struct LongRecord094 { }
    public struct LongRecord095 { }
    public struct LongRecord096 { }
    public struct LongRecord097 { }
    public struct LongRecord098 { }
    public struct LongRecord099 { }
    public struct LongRecord100 { }
    public struct LongRecord101 { }
    public struct LongRecord102 { }
    public struct LongRecord103 { }
    public struct LongRecord104 { }
    public struct LongRecord105 { }
    public struct LongRecord106 { }
    public struct LongRecord107 { }
    public struct LongRecord108 { }
    public struct LongRecord109 { }
    public struct LongRecord110 { }
    public struct LongRecord111 { }
    public struct LongRecord112 { }
    public struct LongRecord113 { }
    public struct LongRecord114 { }
    public struct LongRecord115 { }
    public struct LongRecord117 { }
    public struct LongRecord118 { }
    public struct LongRecord119 { }
    public struct LongRecord120 { }
    public struct LongRecord121 { }
    public struct LongRecord122 { }
    public struct LongRecord123 { }
    public struct LongRecord124 { }
    public struct LongRecord125 { }
    public struct LongRecord126 { }
    public struct LongRecord127 { }
    public struct LongRecord128 { }
    public struct LongRecord129 { }
    public struct LongRecord130 { }
    public struct LongRecord131 { }
    public struct LongRecord132 { }
    public struct Lug { }
    public struct M010Allocator { }
    public struct M410Allocator { }
    public struct M415Allocator { }
    public struct Magnet { }
    public struct ManagerialAllocator { }
    public struct ManagerialCashAllocator { }
    public struct ManifestEventDetailAllocator { }
    public struct Manifold { }
    public struct MarcaAllocator { }
    public struct MedicaoAllocator { }
    public struct MedicaoPair { }
    public struct MenuItemBuffer { }
    public struct MenuItemRelacionamentoBuffer { }
    public struct MenuPermissaoBuffer { }
    public struct MergeBuffer { }
    public struct MidlItfDaldadexAcaoBuffer { }
    public struct MineradorConfiguracaoPeriodicidadeBuffer { }
    public struct MixProducaoProdutoHandle { }
    public struct ModeloAllocator { }
    public struct ModeloVector { }
    public struct ModuloCardBuffer { }
    public struct Mount { }
    public struct MovimentoEncerramentoHandle { }
    public struct Nacelle { }
    public struct NativeAllocator01 { }
    public struct NativeAllocator02 { }
    public struct NativeAllocator03 { }
    public struct NativeAllocator04 { }
    public struct NativeAllocator05 { }
    public struct NativeAllocator06 { }
    public struct NativeAllocator07 { }
    public struct NativeAllocator08 { }
    public struct NativeAllocator09 { }
    public struct NativeAllocator10 { }
    public struct NativeAllocator11 { }
    public struct NativeAllocator12 { }
    public struct NativeAllocator13 { }
    public struct NativeAllocator14 { }
    public struct NativeAllocator15 { }
    public struct NativeAllocator16 { }
    public struct NativeAllocator17 { }
    public struct NativeAllocator18 { }
    public struct NativeAllocator19 { }
    public struct NativeAllocator20 { }
    public struct NativeAllocator21 { }
    public struct NativeAllocator22 { }
    public struct NativeAllocator23 { }
    public struct NativeAllocator24 { }
    public struct NativeAllocator25 { }
    public struct NativeAllocator26 { }
    public struct NativeAllocator27 { }
    public struct NativeAllocator28 { }
    public struct NativeAllocator29 { }
    public struct NativeAllocator30 { }
    public struct NativeAllocator31 { }
    public struct NativeAllocator32 { }
    public struct NativeAllocator33 { }
    public struct NativeAllocator34 { }
    public struct NativeAllocator35 { }
    public struct NativeAllocator36 { }
    public struct NativeAllocator37 { }
    public struct NativeAllocator38 { }
    public struct NativeAllocator39 { }
    public struct NativeAllocator40 { }
    public struct NativeAllocator41 { }
    public struct NativeAllocator42 { }
    public struct NativeAllocator43 { }
    public struct NativeAllocator44 { }
    public struct NativeAllocator45 { }
    public struct NativeAllocator46 { }
    public struct NativeAllocator47 { }
    public struct NativeAllocator48 { }
    public struct NativeAllocator49 { }
    public struct NativeAllocator50 { }
    public struct NativeBlob062 { }
    public struct NativeBlob074 { }
    public struct NativeBlob081 { }
    public struct NativeBlob085 { }
    public struct NativeBlob086 { }
    public struct NativeBlob093 { }
    public struct NativeBlob094 { }
    public struct NativeBlob101 { }
    public struct NativeBlob119 { }
    public struct NativeBlob123 { }
    public struct NativeBlock0123 { }
    public struct NativeBlock016 { }
    public struct NativeBlock0253 { }
    public struct NativeBlock0263 { }
    public struct NativeBlock0273 { }
    public struct NativeBlock0282 { }
    public struct NativeBlock0292 { }
    public struct NativeBlock030 { }
    public struct NativeBlock031 { }
    public struct NativeBlock0312 { }
    public struct NativeBlock037 { }
    public struct NativeBlock041 { }
    public struct NativeBlock045 { }
    public struct NativeBlock0473 { }
    public struct NativeBlock0483 { }
    public struct NativeBlock0492 { }
    public struct NativeBlock0502 { }
    public struct NativeBlock051 { }
    public struct NativeBlock0512 { }
    public struct NativeBlock0513 { }
    public struct NativeBlock0522 { }
    public struct NativeBlock055 { }
    public struct NativeBlock0553 { }
    public struct NativeBlock0574 { }
    public struct NativeBlock061 { }
    public struct NativeBlock0614 { }
    public struct NativeBlock0623 { }
    public struct NativeBlock063 { }
    public struct NativeBlock0633 { }
    public struct NativeBlock0643 { }
    public struct NativeBlock0653 { }
    public struct NativeBlock0663 { }
    public struct NativeBlock0664 { }
    public struct NativeBlock0673 { }
    public struct NativeBlock068 { }
    public struct NativeBlock0683 { }
    public struct NativeBlock0693 { }
    public struct NativeBlock070 { }
    public struct NativeBlock0703 { }
    public struct NativeBlock071 { }
    public struct NativeBlock0713 { }
    public struct NativeBlock0723 { }
    public struct NativeBlock073 { }
    public struct NativeBlock0733 { }
    public struct NativeBlock0743 { }
    public struct NativeBlock0752 { }
    public struct NativeBlock0753 { }
    public struct NativeBlock0782 { }
    public struct NativeBlock0783 { }
    public struct NativeBlock0794 { }
    public struct NativeBlock0803 { }
    public struct NativeBlock0822 { }
    public struct NativeBlock0832 { }
    public struct NativeBlock0903 { }
    public struct NativeBlock097 { }
    public struct NativeBlock0982 { }
    public struct NativeBlock101 { }
    public struct NativeBlock1012 { }
    public struct NativeBlock1023 { }
    public struct NativeBlock1053 { }
    public struct NativeBlock1083 { }
    public struct NativeBlock1092 { }
    public struct NativeBlock1112 { }
    public struct NativeBlock1123 { }
    public struct NativeBlock1163 { }
    public struct NativeBlock1173 { }
    public struct NativeBlock1183 { }
    public struct NativeBlock1193 { }
    public struct NativeBlock1203 { }
    public struct NativeBlock1223 { }
    public struct NativeBlock1273 { }
    public struct NativeBlock1323 { }
    public struct NativeBlock16B034 { }
    public struct NativeBlock16B035 { }
    public struct NativeBlock16B036 { }
    public struct NativeBlock16B037 { }
    public struct NativeBlock16B038 { }
    public struct NativeBlock16B039 { }
    public struct NativeBlock16B040 { }
    public struct NativeBlock16B041 { }
    public struct NativeBlock16B064 { }
    public struct NativeBlock16B070 { }
    public struct NativeBlock8_01 { }
    public struct NativeBlock8_02 { }
    public struct NativeBlock8_03 { }
    public struct NativeBlock8_04 { }
    public struct NativeBlock8_06 { }
    public struct NativeBlock8_08 { }
    public struct NativeBlock8_10 { }
    public struct NativeBlock8_11 { }
    public struct NativeBlock8_12 { }
    public struct NativeBlock8_13 { }
    public struct NativeBlock8_14 { }
    public struct NativeBlock8_15 { }
    public struct NativeBlock8_16 { }
    public struct NativeBlock8_17 { }
    public struct NativeBlock8_18 { }
    public struct NativeBlock8_19 { }
    public struct NativeBlock8_20 { }
    public struct NativeBlock8_21 { }
    public struct NativeBlock8_22 { }
    public struct NativeBlock8_23 { }
    public struct NativeBlockB13 { }
    public struct NativeBlockB14 { }
    public struct NativeBlockB15 { }
    public struct NativeBlockB16 { }
    public struct NativeBlockB22 { }
    public struct NativeBlockB38 { }
    public struct NativeBlockG01 { }
    public struct NativeBlockG02 { }
    public struct NativeBufferPointer { }
    public struct NativeCso { }
    public struct NativeCta { }
    public struct NativeCvi { }
    public struct NativeEih { }
    public struct NativeEiq { }
    public struct NativeEis { }
    public struct NativeEiv { }
    public struct NativeEiy { }
    public struct NativeEjd { }
    public struct NativeEjl { }
    public struct NativeEjn { }
    public struct NativeEjp { }
    public struct NativeEkv { }
    public struct NativeEkx { }
    public struct NativeElc { }
    public struct NativeEld { }
    public struct NativeElj { }
    public struct NativeElm { }
    public struct NativeEln { }
    public struct NativeElt { }
    public struct NativeElx { }
    public struct NativeEly { }
    public struct NativeElz { }
    public struct NativeEma { }
    public struct NativeEmb { }
    public struct NativeEmd { }
    public struct NativeEmn { }
    public struct NativeEmo { }
    public struct NativeEmp { }
    public struct NativeEms { }
    public struct NativeEmv { }
    public struct NativeEmz { }
    public struct NativeEnb { }
    public struct NativeExi { }
    public struct NativeFdq { }
    public struct NativeFha { }
    public struct NativeFit { }
    public struct NativeFjk { }
    public struct NativeFmx { }
    public struct NativeFoc { }
    public struct NativeLayout001 { }
    public struct NativeLayout002 { }
    public struct NativeLayout003 { }
    public struct NativeLayout004 { }
    public struct NativeLayout005 { }
    public struct NativeLayout006 { }
    public struct NativeLayout007 { }
    public struct NativeLayout008 { }
    public struct NativeLayout009 { }
    public struct NativeLayout010 { }
    public struct NativeLayout011 { }
    public struct NativeLayout012 { }
    public struct NativeLayout013 { }
    public struct NativeLayout014 { }
    public struct NativeLayout015 { }
    public struct NativeLayout016 { }
    public struct NativeLayout017 { }
    public struct NativeLayout018 { }
    public struct NativeLayout019 { }
    public struct NativeLayout020 { }
    public struct NativeLayout021 { }
    public struct NativeLayout022 { }
    public struct NativeLayout023 { }
    public struct NativeLayout024 { }
    public struct NativeLayout025 { }
    public struct NativeLayout026 { }
    public struct NativeLayout027 { }
    public struct NativeLayout028 { }
    public struct NativeLayout030 { }
    public struct NativeLayout031 { }
    public struct NativeLayout032 { }
    public struct NativeLayout033 { }
    public struct NativeLayout034 { }
    public struct NativeLayout035 { }
    public struct NativeLayout036 { }
    public struct NativeLayout037 { }
    public struct NativeLayout038 { }
    public struct NativeLayout039 { }
    public struct NativeLayout040 { }
    public struct NativeLayout041 { }
    public struct NativeLayout042 { }
    public struct NativeLayout043 { }
    public struct NativeLayout044 { }
    public struct NativeLayout045 { }
    public struct NativeLayout046 { }
    public struct NativeLayout047 { }
    public struct NativeLayout048 { }
    public struct NativeLayout049 { }
    public struct NativeLayout050 { }
    public struct NativeLayout051 { }
    public struct NativeLayout052 { }
    public struct NativeLayout053 { }
    public struct NativeLayout054 { }
    public struct NativeLayout055 { }
    public struct NativeLayout056 { }
    public struct NativeLayout057 { }
    public struct NativeLayout058 { }
    public struct NativeLayout059 { }
    public struct NativeLayout060 { }
    public struct NativeLayout061 { }
    public struct NativeLayout062 { }
    public struct NativeLayout063 { }
    public struct NativeLayout064 { }
    public struct NativeLayout065 { }
    public struct NativeLayout066 { }
    public struct NativeLayout067 { }
    public struct NativeLayout068 { }
    public struct NativeLayout069 { }
    public struct NativeLayout070 { }
    public struct NativeLayout071 { }
    public struct NativeLayout072 { }
    public struct NativeLayout073 { }
    public struct NativeLayout074 { }
    public struct NativeLayout075 { }
    public struct NativeLayout076 { }
    public struct NativeLayout077 { }
    public struct NativeLayout078 { }
    public struct NativeLayout079 { }
    public struct NativeLayout080 { }
    public struct NativeLayout081 { }
    public struct NativeLayout082 { }
    public struct NativeLayout083 { }
    public struct NativeLayout084 { }
    public struct NativeLayout085 { }
    public struct NativeLayout086 { }
    public struct NativeLayout087 { }
    public struct NativeLayout088 { }
    public struct NativeLayout089 { }
    public struct NativeLayout090 { }
    public struct NativeLayout091 { }
    public struct NativeLayout092 { }
    public struct NativeLayout093 { }
    public struct NativeLayout094 { }
    public struct NativeLayout095 { }
    public struct NativeLayout096 { }
    public struct NativeLayout097 { }
    public struct NativeLayout121 { }
    public struct NativeLayout124 { }
    public struct NativeLayout126 { }
    public struct NativeLayout128 { }
    public struct NativeLayout130 { }
    public struct NativeLayout131 { }
    public struct NativeLayout132 { }
    public struct NativeLayout133 { }
    public struct NativeRecord0402 { }
    public struct NativeRecord0522 { }
    public struct NativeRecord053 { }
    public struct NativeRecord054 { }
    public struct NativeRecord055 { }
    public struct NativeRecord0592 { }
    public struct NativeRecord0632 { }
    public struct NativeRecord0712 { }
    public struct NativeRecord0722 { }
    public struct NativeRecord0792 { }
    public struct NativeRecord0972 { }
    public struct NativeRecord10 { }
    public struct NativeRecord101 { }
    public struct NativeRecord1012 { }
    public struct NativeRecord1052 { }
    public struct NativeRecord1062 { }
    public struct NativeRecord11 { }
    public struct NativeRecord1182 { }
    public struct NativeRecord12 { }
    public struct NativeRecord1202 { }
    public struct NativeRecord13 { }
    public struct NativeRecord14 { }
    public struct NativeRecord17 { }
    public struct NativeRecord18 { }
    public struct NativeRecord19 { }
    public struct NativeRecord2 { }
    public struct NativeRecord20 { }
    public struct NativeRecord21 { }
    public struct NativeRecord22 { }
    public struct NativeRecord23 { }
    public struct NativeRecord24 { }
    public struct NativeRecord25 { }
    public struct NativeRecord26 { }
    public struct NativeRecord27 { }
    public struct NativeRecord28 { }
    public struct NativeRecord29 { }
    public struct NativeRecord3 { }
    public struct NativeRecord30 { }
    public struct NativeRecord31 { }
    public struct NativeRecord32 { }
    public struct NativeRecord33 { }
    public struct NativeRecord34 { }
    public struct NativeRecord35 { }
    public struct NativeRecord36 { }
    public struct NativeRecord37 { }
    public struct NativeRecord38 { }
    public struct NativeRecord39 { }
    public struct NativeRecord4 { }
    public struct NativeRecord40 { }
    public struct NativeRecord41 { }
    public struct NativeRecord42 { }
    public struct NativeRecord43 { }
    public struct NativeRecord44 { }
    public struct NativeRecord45 { }
    public struct NativeRecord46 { }
    public struct NativeRecord47 { }
    public struct NativeRecord48 { }
    public struct NativeRecord49 { }
    public struct NativeRecord5 { }
    public struct NativeRecord50 { }
    public struct NativeRecord51 { }
    public struct NativeRecord52 { }
    public struct NativeRecord53 { }
    public struct NativeRecord54 { }
    public struct NativeRecord55 { }
    public struct NativeRecord56 { }
    public struct NativeRecord57 { }
    public struct NativeRecord58 { }
    public struct NativeRecord59 { }
    public struct NativeRecord6 { }
    public struct NativeRecord60 { }
    public struct NativeRecord61 { }
    public struct NativeRecord62 { }
    public struct NativeRecord63 { }
    public struct NativeRecord64 { }
    public struct NativeRecord65 { }
    public struct NativeRecord66 { }
    public struct NativeRecord67 { }
    public struct NativeRecord68 { }
    public struct NativeRecord69 { }
    public struct NativeRecord7 { }
    public struct NativeRecord70 { }
    public struct NativeRecord71 { }
    public struct NativeRecord72 { }
    public struct NativeRecord73 { }
    public struct NativeRecord74 { }
    public struct NativeRecord75 { }
    public struct NativeRecord76 { }
    public struct NativeRecord77 { }
    public struct NativeRecord78 { }
    public struct NativeRecord79 { }
    public struct NativeRecord8 { }
    public struct NativeRecord80 { }
    public struct NativeRecord81 { }
    public struct NativeRecord82 { }
    public struct NativeRecord83 { }
    public struct NativeRecord84 { }
    public struct NativeRecord85 { }
    public struct NativeRecord86 { }
    public struct NativeRecord87 { }
    public struct NativeRecord89 { }
    public struct NativeRecord9 { }
    public struct NativeRecord93 { }
    public struct NativeRecord95 { }
    public struct NativeRecordA01 { }
    public struct NativeRecordA02 { }
    public struct NativeRecordA03 { }
    public struct NativeRecordA04 { }
    public struct NativeRecordA05 { }
    public struct NativeRecordA06 { }
    public struct NativeRecordA07 { }
    public struct NativeRecordA08 { }
    public struct NativeRecordA09 { }
    public struct NativeRecordA10 { }
    public struct NativeRecordA11 { }
    public struct NativeRecordA12 { }
    public struct NativeRecordA13 { }
    public struct NativeRecordA14 { }
    public struct NativeRecordA15 { }
    public struct NativeRecordA16 { }
    public struct NativeRecordA17 { }
    public struct NativeRecordA18 { }
    public struct NativeRecordA19 { }
    public struct NativeRecordA20 { }
    public struct NativeRecordA21 { }
    public struct NativeRecordA22 { }
    public struct NativeString { }
    public struct NativeStringBuffer { }
    public struct NfCorrectionLetterAllocator { }
    public struct NfOriginAllocator { }
    public struct NfReturnAllocator { }
    public struct NfServiceDeductionAllocator { }
    public struct NfeBranchMasterAllocator { }
    public struct NfeRecipientMasterAllocator { }
    public struct NfeReturnEventAllocator { }
    public struct NfseBranchMasterAllocator { }
    public struct NfseDfeReturnAllocator { }
    public struct NfseDfeReturnEventAllocator { }
    public struct NfseDistributionAllocator { }
    public struct NfseMessageAllocator { }
    public struct NotificacaoAreaBuffer { }
    public struct NotificacaoMovimentoBuffer { }
    public struct Nozzle { }
    public struct OpaqueBlock16Bytes30 { }
    public struct OpaqueBlock16Bytes31 { }
    public struct OpaqueBlock16Bytes33 { }
    public struct OpaqueBlock16Bytes34 { }
    public struct OpaqueBlock16Bytes35 { }
    public struct OpaqueBlock16Bytes36 { }
    public struct OpaqueBlock16Bytes37 { }
    public struct OpaqueBlock4Bytes86 { }
    public struct OpaqueBlock8Bytes78 { }
    public struct OpaqueBlock8Bytes82 { }
    public struct OrdemMestraInsumoHandle { }
    public struct OrdemMestraOrdemProducaoHandle { }
    public struct OrdemProducaoAtendimentoHandle { }
    public struct OrdemProducaoAtendimentoLoteHandle { }
    public struct OrdemProducaoDestinacaoHandle { }
    public struct OrdemProducaoHandle { }
    public struct OrdemProducaoInfExtraHandle { }
    public struct OrdemProducaoItemHandle { }
    public struct OrdemProducaoProcessoHandle { }
    public struct OrderTrackingFlowAllocator { }
    public struct OrderTrackingProcessAllocator { }
    public struct OrderTrackingStatusAllocator { }
    public struct Orifice { }
    public struct Outlet { }
    public struct PPAlterarProgramacaoAllocator { }
    public struct PPApontamentoOperacaoPropriedadesProcessoAllocator { }
    public struct PPApontamentoOperacaoRegistroAllocator { }
    public struct PPBaixaTotalizadaApontamentoAllocator { }
    public struct PPBaixaTotalizadaInsumoAllocator { }
    public struct PPBaixaTotalizadaOrdemProducaoAllocator { }
    public struct PPBaixaTotalizadaRateioAllocator { }
    public struct PPDesenvolvimentoProdutoAssinaturaAllocator { }
    public struct PPDesenvolvimentoProdutoAvaliadorAllocator { }
    public struct PPDesenvolvimentoProdutoConclusaoAllocator { }
    public struct PPDesenvolvimentoProdutoEnsaioAllocator { }
    public struct PPDesenvolvimentoProdutoInteressadoAllocator { }
    public struct PPDesenvolvimentoProdutoLiberacaoAllocator { }
    public struct PPDesenvolvimentoProdutoProdutoAllocator { }
    public struct PPDesenvolvimentoProdutoProdutoReferenciaAllocator { }
    public struct PPDesenvolvimentoProdutoPropriedadesInsumoAllocator { }
    public struct PPDesenvolvimentoProdutoPropriedadesProcessoAllocator { }
    public struct PPEnsaioProdutoConclusaoAllocator { }
    public struct PPEnsaioProdutoGerarProdutoAllocator { }
    public struct PPEnsaioProdutoInsumoAllocator { }
    public struct PPEnsaioProdutoProcessoAllocator { }
    public struct PPEnsaioProdutoProdutoAllocator { }
    public struct PPPrevisaoDemandaPeriodoAllocator { }
    public struct PPPrevisaoDemandaProdutoAllocator { }
    public struct PPProgramaMestreProducaoItemAllocator { }
    public struct PPProgramaMestreProducaoPeriodoAllocator { }
    public struct PPProgramaMestreProducaoPrevisaoAllocator { }
    public struct PPProgramacaoApontamentoAllocator { }
    public struct PPProgramacaoDependenciaAllocator { }
    public struct PPProgramacaoHorarioAllocator { }
    public struct PPRemessaTerceirizacaoComplementoAllocator { }
    public struct PPRemessaTerceirizacaoRetornoAllocator { }
    public struct PPRetornoTerceirizacaoDmcAllocator { }
    public struct PPRetornoTerceirizacaoEntradaProducaoAllocator { }
    public struct PPRetornoTerceirizacaoRemessaAllocator { }
    public struct PPRetornoTerceirizacaoRemessaAtendimentoAllocator { }
    public struct PaddingBlock128 { }
    public struct PagamentosServicosJurosDividendosAllocator { }
    public struct ParametrosIntegracaoAdicionalBuffer { }
    public struct PayableReceivableAllocator { }
    public struct PaymentAllocator { }
    public struct PaymentDetailTypeTwoAllocator { }
    public struct PaymentRubricInfoAllocator { }
    public struct PaymentSegmentChAllocator { }
    public struct PaymentSegmentEAllocator { }
    public struct PaymentSegmentOhAllocator { }
    public struct PermissaoCardBuffer { }
    public struct PersonalizacaoTrialBuffer { }
    public struct Piston { }
    public struct Pivot { }
    public struct PointerTupleD01 { }
    public struct PosicaoBuffer { }
    public struct ProcessPredecessorAllocator { }
    public struct ProcessTrackingAllocator { }
    public struct ProcessTrackingQueryAllocator { }
    public struct ProcessoFavoritoGrupoBuffer { }
    public struct ProcessoRecenteMenuBuffer { }
    public struct ProductConversionRateAllocator { }
    public struct ProductIcmsRateAllocator { }
    public struct ProductIpiRateAllocator { }
    public struct ProductKitAllocator { }
    public struct ProductPisCofinsAllocator { }
    public struct ProductPisCofinsBranchAllocator { }
    public struct ProductReferenceAllocator { }
    public struct ProductServiceClassAllocator { }
    public struct ProductTaxInfoAllocator { }
    public struct ProdutoAliquotaIcmsBuffer { }
    public struct ProdutoIncidenciaPisCofinsBuffer { }
    public struct ProdutoInfoFiscalFilialBuffer { }
    public struct ProfitMarginAllocator { }
    public struct ProportionalTotalsAllocator { }
    public struct Pulley { }
    public struct Quadrant { }
    public struct QuantidadeAreaNegocioNotificacaoBuffer { }
    public struct Quill { }
    public struct RalviRiaCampoBuffer { }
    public struct RalviRiaIntegracaoCampoBuffer { }
    public struct RalviRiaIntegracaoCampoEdfBuffer { }
    public struct RateioBuffer { }
    public struct RateioContaEmpresarialBuffer { }
    public struct RawBlob16_71 { }
    public struct RawBlob16_75 { }
    public struct RawBlob24_01 { }
    public struct RawBlob24_07 { }
    public struct RawBlob24_08 { }
    public struct RawBlob24_13 { }
    public struct RawBlob24_14 { }
    public struct RawBlob24_15 { }
    public struct RawBlob24_16 { }
    public struct RawBlob24_17 { }
    public struct RawBlob24_18 { }
    public struct RawBlob24_19 { }
    public struct RawBlob24_20 { }
    public struct RawBlob24_26 { }
    public struct RawBlob24_27 { }
    public struct RawBlob24_28 { }
    public struct RawBlob24_29 { }
    public struct RawBlob24_82 { }
    public struct RawBlock { }
    public struct RecipientTrackingAllocator { }
    public struct Record8_77 { }
    public struct Record8_81 { }
    public struct Record8_83 { }
    public struct ReferenciaGradeProdutoBuffer { }
    public struct RegFornecimentoBuffer { }
    public struct Regulator { }
    public struct ReinfEventAllocator { }
    public struct RendimentosServicosJurosDividendosAllocator { }
    public struct RetentionHistoryRuleAllocator { }
    public struct RetentionRuleAllocator { }
    public struct Rivet { }
    public struct RoyaltiesAllocator { }
    public struct RwfArquivoBuffer { }
    public struct Saddle { }
    public struct SbyteAllocator { }
    public struct SbyteStringStorage { }
    public unsafe struct SbyteStringValue
    {
        public struct _Bxty { }
    }
    public struct Sensor { }
    public struct ServiceIssRateAllocator { }
    public struct ServiceTaxInfoAllocator { }
    public struct SheetBuffer { }
    public struct SizedLongBlock78 { }
    public struct SourceRecord1 { }
    public struct SourceRecord2 { }
    public struct SourceRecord3 { }
    public struct SourceRecord4 { }
    public struct SourceRecord5 { }
    public struct SourceRecord6 { }
    public struct SourceRecord7 { }
    public struct SourceRecord8 { }
    public struct Spigot { }
    public struct StatusPredecessorAllocator { }
    public struct StatusTrackingAllocator { }
    public struct SugestaoBuffer { }
    public struct Tappet { }
    public struct TaxaConversaoProdutoBuffer { }
    public struct TcEventDetailAllocator { }
    public struct TcEventItemAllocator { }
    public struct TelaConfiguracaoBuffer { }
    public struct TelaSplitterBuffer { }
    public struct Tether { }
    public struct TextoBuffer { }
    public struct ThirdPartyChequeAllocator { }
    public struct TitleSetAllocator { }
    public struct TotalizaFciBuffer { }
    public struct TreasurySetAllocator { }
    public struct UintAllocator { }
    public struct UintAllocatorSource { }
    public struct UintVectorStorage { }
    public struct Union { }
    public struct UniqueKeyAllocator { }
    public struct UnknownEventDetailAllocator { }
    public struct Uplink { }
    public struct UserTrackingAllocator { }
    public struct VALTANOStringBuffer { }
    public struct ValueD02 { }
    public struct ValueD03 { }
    public struct ValueD04 { }
    public struct Valve { }
    public struct Vane { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // _Count * 8
    public struct VectorEntry { }
    public struct VectorF02 { }
    public struct VectorF03 { }
    public struct VectorStateC01 { }
    public struct VectorStateC02 { }
    public struct VectorStateC03 { }
    public struct VectorStateC04 { }
    public struct VectorStateC05 { }
    public struct Vernier { }
    public struct ViewF01 { }
    public struct ViewF05 { }
    public struct ViewSlot66 { }
    public struct ViewSlot67 { }
    public struct VinculoCampoBuffer { }
    public struct VinculoDadosBuffer { }
    public struct Washer { }
    public struct WebServiceMasterAllocator { }
    public struct WebServiceStateMasterAllocator { }
    public struct Wedge { }
    public struct Wicket { }
    public struct Winch { }
    public struct Yoke { }
    public struct ZeroInitPair { }
    public struct ZeroInitPairBase { }
    public struct Zipper { }
    public struct _Container_base0 { }
    public struct _Fake_allocator { }
    public struct _Fake_proxy_ptr_impl { }
    public struct _Iterator_base12 { }
    public struct _Zero_then_variadic_args_t { }
    public struct aaa { }
    public struct aac { }
    public struct aah { }
    public struct aaw { }
    public struct aay { }
    public struct abb { }
    public struct abd { }
    public struct acj { }
    public struct ack { }
    public struct anx { }
    public struct aod { }
    public struct aoh { }
    public struct aol { }
    public struct aor { }
    public struct aos { }
    public struct apu { }
    public struct ate { }
    public struct atf { }
    public struct atg { }
    public struct ath { }
    public struct ati { }
    public struct atj { }
    public struct atk { }
    public struct atl { }
    public struct atm { }
    public struct atn { }
    public struct ato { }
    public struct atp { }
    public struct atq { }
    public struct atr { }
    public struct ats { }
    public struct att { }
    public struct atu { }
    public struct atx { }
    public struct aty { }
    public struct atz { }
    public struct aua { }
    public struct czl { }
    public struct czm { }
    public struct czo { }
    public struct czr { }
    public struct daa { }
    public struct dab { }
    public struct dac { }
    public struct dav { }
    public struct dax { }
    public struct dbh { }
    public struct dbj { }
    public struct dfa { }
    public struct dfb { }
    public struct dfh { }
    public struct dfo { }
    public struct dfr { }
    public struct dft { }
    public struct dgg { }
    public struct diq { }
    public struct dir { }
    public struct dis { }
    public struct dit { }
    public struct dji { }
    public struct dln { }
    public struct dov { }
    public struct dow { }
    public struct dox { }
    public struct dpe { }
    public struct dpg { }
    public struct dph { }
    public struct dpj { }
    public struct dps { }
    public struct dpt { }
    public struct dpy { }
    public struct dpz { }
    public struct dqb { }
    public struct dqg { }
    public struct dqi { }
    public struct exception_ptr { }
    public struct fvg { }
    public struct fxv { }
    public struct gam { }
    public struct pj { }
    public struct pk { }
    public struct xi { }
    public struct xs { }
    public struct xw { }
    public struct xx { }
    public struct yb { }
    public struct yh { }
    public struct yi { }
    public struct yj { }
    public struct yk { }
    public struct yl { }
    public struct ym { }
    public struct yn { }
    public struct yo { }
    public struct yx { }
}

namespace NativeStandardLibrary
{
    public struct Blob8Part01 { }
    public struct Blob8Part11 { }
    public struct Blob8Part14 { }
    public struct Blob8Part16 { }
    public struct Blob8Part17 { }
    public struct Blob8Part18 { }
    public struct Blob8Part19 { }
    public struct Blob8Part20 { }
    public struct Blob8Part22 { }
    public struct Blob8Part23 { }
    public struct Blob8Part24 { }
    public struct Blob8Part25 { }
    public struct Blob8Part27 { }
    public struct Blob8Part28 { }
    public struct Blob8Part29 { }
    public struct Blob8Part30 { }
    public struct Blob8Part31 { }
    public struct Blob8Part32 { }
    public struct Blob8Part37 { }
    public struct Blob8Part52 { }
    public struct Blob8Part53 { }
    public struct Blob8Part54 { }
    public struct Blob8Part64 { }
    public struct Blob8Part75 { }
    public struct Blob8Part80 { }
    public struct Blob8Part83 { }
    public struct Blob8Part87 { }
    public struct Blob8Part88 { }
    public struct Blob8Part91 { }
    public struct Blob8Part93 { }
    public struct NativeBlock01 { }
    public struct NativeBlock02 { }
    public struct NativeBlock03 { }
    public struct NativeBlock09 { }
    public struct NativeBlock10 { }
    public struct NativeBlock11 { }
    public struct NativeBlock112 { }
    public struct NativeBlock113 { }
    public struct NativeBlock114 { }
    public struct NativeBlock124 { }
    public struct NativeBlock13 { }
    public struct NativeBlock15 { }
    public struct NativeBlock16 { }
    public struct NativeBlock26 { }
    public struct NativeBlock27 { }
    public struct NativeBlock28 { }
    public struct NativeBlock29 { }
    public struct NativeBlock34 { }
    public struct NativeBlock38 { }
    public struct NativeBlock40 { }
    public struct NativeBlock41 { }
    public struct NativeBlock42 { }
    public struct NativeBlock43 { }
    public struct NativeBlock44 { }
    public struct NativeBlock45 { }
    public struct NativeBlock46 { }
    public struct NativeBlock47 { }
    public struct NativeBlock50 { }
    public struct NativeBlock53 { }
    public struct NativeBlock54 { }
    public struct NativeBlock55 { }
    public struct NativeBlock57 { }
    public struct NativeBlock58 { }
    public struct NativeBlock59 { }
    public struct NativeBlock61 { }
    public struct NativeBlock71 { }
    public struct NativeBlock74 { }
    public struct NativeBlock76 { }
    public struct NativeBlock77 { }
    public struct NativeBlock78 { }
    public struct NativeBlock79 { }
    public struct NativeBlock80 { }
    public struct NativeBlock82 { }
    public struct NativeBlock83 { }
    public struct NativeBlock84 { }
    public struct NativeBlock85 { }
    public struct NativeBlock87 { }
    public struct NativeBlock88 { }
    public struct NativeBlock89 { }
    public struct NativeBlock90 { }
    public struct NativeBlock91 { }
    public struct NativeBlock92 { }
    public struct NativeBlock97 { }
    public struct NativeHandle1 { }
    public struct NativeHandle10 { }
    public struct NativeHandle11 { }
    public struct NativeHandle12 { }
    public struct NativeHandle13 { }
    public struct NativeHandle14 { }
    public struct NativeHandle15 { }
    public struct NativeHandle16 { }
    public struct NativeHandle17 { }
    public struct NativeHandle18 { }
    public struct NativeHandle19 { }
    public struct NativeHandle2 { }
    public struct NativeHandle20 { }
    public struct NativeHandle21 { }
    public struct NativeHandle22 { }
    public struct NativeHandle23 { }
    public struct NativeHandle24 { }
    public struct NativeHandle25 { }
    public struct NativeHandle26 { }
    public struct NativeHandle27 { }
    public struct NativeHandle28 { }
    public struct NativeHandle29 { }
    public struct NativeHandle3 { }
    public struct NativeHandle30 { }
    public struct NativeHandle31 { }
    public struct NativeHandle32 { }
    public struct NativeHandle33 { }
    public struct NativeHandle34 { }
    public struct NativeHandle35 { }
    public struct NativeHandle36 { }
    public struct NativeHandle37 { }
    public struct NativeHandle38 { }
    public struct NativeHandle39 { }
    public struct NativeHandle4 { }
    public struct NativeHandle40 { }
    public struct NativeHandle41 { }
    public struct NativeHandle42 { }
    public struct NativeHandle43 { }
    public struct NativeHandle44 { }
    public struct NativeHandle45 { }
    public struct NativeHandle46 { }
    public struct NativeHandle47 { }
    public struct NativeHandle48 { }
    public struct NativeHandle49 { }
    public struct NativeHandle5 { }
    public struct NativeHandle50 { }
    public struct NativeHandle51 { }
    public struct NativeHandle52 { }
    public struct NativeHandle53 { }
    public struct NativeHandle54 { }
    public struct NativeHandle55 { }
    public struct NativeHandle56 { }
    public struct NativeHandle57 { }
    public struct NativeHandle58 { }
    public struct NativeHandle59 { }
    public struct NativeHandle6 { }
    public struct NativeHandle60 { }
    public struct NativeHandle7 { }
    public struct NativeHandle8 { }
    public struct NativeHandle9 { }
    public struct Opaque24Byte01 { }
    public struct Opaque24Byte100 { }
    public struct Opaque24Byte101 { }
    public struct Opaque24Byte102 { }
    public struct Opaque24Byte103 { }
    public struct Opaque24Byte104 { }
    public struct Opaque24Byte107 { }
    public struct Opaque24Byte110 { }
    public struct Opaque24Byte111 { }
    public struct Opaque24Byte112 { }
    public struct Opaque24Byte114 { }
    public struct Opaque24Byte115 { }
    public struct Opaque24Byte116 { }
    public struct Opaque24Byte118 { }
    public struct Opaque24Byte47 { }
    public struct Opaque24Byte48 { }
    public struct Opaque24Byte49 { }
    public struct Opaque24Byte50 { }
    public struct Opaque24Byte51 { }
    public struct Opaque24Byte53 { }
    public struct Opaque24Byte54 { }
    public struct Opaque24Byte58 { }
    public struct Opaque24Byte59 { }
    public struct Opaque24Byte60 { }
    public struct Opaque24Byte64 { }
    public struct Opaque24Byte66 { }
    public struct Opaque24Byte67 { }
    public struct Opaque24Byte68 { }
    public struct Opaque24Byte70 { }
    public struct Opaque24Byte72 { }
    public struct Opaque24Byte73 { }
    public struct Opaque24Byte83 { }
    public struct Opaque24Byte84 { }
    public struct Opaque24Byte85 { }
    public struct Opaque24Byte86 { }
    public struct Opaque24Byte91 { }
    public struct Opaque24Byte95 { }
    public struct Opaque24Byte97 { }
    public struct Opaque24Byte98 { }
    public struct Opaque24Byte99 { }
    public struct OpaqueRecord02 { }
    public struct OpaqueRecord05 { }
    public struct OpaqueRecord07 { }
    public struct OpaqueRecord08 { }
    public struct OpaqueRecord09 { }
    public struct OpaqueRecord10 { }
    public struct OpaqueRecord11 { }
    public struct OpaqueRecord13 { }
    public struct OpaqueRecord14 { }
    public struct OpaqueRecord15 { }
    public struct OpaqueRecord16 { }
    public struct OpaqueRecord18 { }
    public struct OpaqueRecord19 { }
    public struct OpaqueRecord20 { }
    public struct OpaqueRecord21 { }
    public struct OpaqueRecord22 { }
    public struct OpaqueRecord23 { }
    public struct OpaqueRecord28 { }
    public struct OpaqueRecord43 { }
    public struct OpaqueRecord44 { }
    public struct OpaqueRecord45 { }
    public struct OpaqueRecord55 { }
    public struct OpaqueRecord71 { }
    public struct OpaqueRecord77 { }
    public struct OpaqueRecord81 { }
    public struct OpaqueRecord96 { }
    public struct OpaqueRecord98 { }
    public struct ami { }
    public struct anw { }
    public struct aog { }
    public struct aqf { }
    public struct auo { }
    public struct axz { }
    public struct ayi { }
    public struct azu { }
    public struct bal { }
    public struct bdt { }
    public struct bdw { }
    public struct bdz { }
    public struct bea { }
    public struct bec { }
    public struct bef { }
    public struct bym { }
    public struct cbb { }
    public struct cbc { }
    public struct cbd { }
    public struct cbe { }
    public struct cbf { }
    public struct cbg { }
    public struct cbh { }
    public struct chy { }
    public struct dde { }
    public struct ddg { }
    public struct ddi { }
    public struct ddk { }
    public struct ddm { }
    public struct deg { }
    public struct dek { }
    public struct dem { }
    public struct deo { }
    public struct dfc { }
    public struct dfe { }
    public struct dfg { }
    public struct dfi { }
    public struct dfo { }
    public struct dfq { }
    public struct dfu { }
    public struct dga { }
    public struct dgc { }
    public struct dgg { }
    public struct dgo { }
    public struct dgq { }
    public struct dgs { }
    public struct dgu { }
    public struct dgw { }
    public struct dgy { }
    public struct dha { }
    public struct dhc { }
    public struct dhm { }
    public struct dho { }
    public struct dhq { }
    public struct dhs { }
    public struct dhu { }
    public struct dhw { }
    public struct dhy { }
    public struct dia { }
    public struct die { }
    public struct dig { }
    public struct dii { }
    public struct dik { }
    public struct dim { }
}

namespace PlacementNewTagsA
{
    public struct __clr_placement_new_t { }
}

namespace PlacementNewTagsB
{
    public struct __clr_placement_new_t { }
}

namespace PlacementScope1
{
    public struct __clr_placement_new_t { }
}

namespace PlacementScope2
{
    public struct __clr_placement_new_t { }
}

namespace PlacementScope3
{
    public struct __clr_placement_new_t { }
}

namespace PlacementTags
{
    public struct __clr_placement_new_t { }
}

namespace PlacementTagsAlt
{
    public struct __clr_placement_new_t { }
}

namespace RWLGEN
{
    public struct __clr_placement_new_t { }
}

namespace StatusParserOwner.LocalScope
{
    public struct StatusParser { }
}

namespace StatusWriterOwner.LocalScope
{
    public struct StatusWriter { }
}

namespace VALTANODadosBDD_Valor
{
    public struct BDD_VALOR { }
}

namespace VALTANODadosFN_Cheque
{
    public struct STATUS { }
}

namespace VALTANODadosFN_ItemImportCobranca
{
    public struct STATUS { }
}

namespace a
{
    public struct al { }
    public struct bc { }
}

namespace e
{
    public struct __clr_placement_new_t { }
}

namespace f
{
    public struct __clr_placement_new_t { }
}

namespace g
{
    public struct __clr_placement_new_t { }
}

namespace i
{
    public struct __clr_placement_new_t { }
}

namespace k
{
    public struct __clr_placement_new_t { }
}

namespace msclr.interop.details
{
    public struct LockGuardBlock8B { }
    public struct NativeEie { }
}

namespace o
{
    public struct __clr_placement_new_t { }
}

namespace q
{
    public struct __clr_placement_new_t { }
}

namespace std
{
    public struct _Container_base0 { }
    public struct _Fake_allocator { }
    public struct _Fake_proxy_ptr_impl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // offsets
    public struct _Iterator_base12 { }
    public struct _One_then_variadic_args_t { }
    public struct afa { }
    public struct afe { }
    public struct afj { }
    public struct afr { }
    public struct afs { }
    public struct aft { }
    public struct agd { }
    public struct ahe { }
    public struct ahm { }
    public struct aho { }
    public struct aht { }
    public struct ahu { }
    public struct ahx { }
    public struct ahy { }
    public struct ahz { }
    public struct aia { }
    public struct aim { }
    public struct ajn { }
    public struct ajp { }
    public struct aka { }
    public struct amx { }
    public struct amy { }
    public struct ani { }
    public struct ans { }
    public struct ant { }
    public struct anx { }
    public struct aox { }
    public struct aoy { }
    public struct apf { }
    public struct apl { }
    public struct apn { }
    public struct aqa { }
    public struct aqv { }
    public struct aqx { }
    public struct arb { }
    public struct ari { }
    public struct ark { }
    public struct arq { }
    public struct arr { }
    public struct asn { }
    public struct asr { }
    public struct asy { }
    public struct ate { }
    public struct ati { }
    public struct atp { }
    public struct atv { }
    public struct aud { }
    public struct aug { }
    public struct aum { }
    public struct aun { }
    public struct auo { }
    public struct aup { }
    public struct auq { }
    public struct aur { }
    public struct auv { }
    public struct avo { }
    public struct avr { }
    public struct avu { }
    public struct avv { }
    public struct awe { }
    public struct awm { }
    public struct awx { }
    public struct axd { }
    public struct axg { }
    public struct axj { }
    public struct axk { }
    public struct axm { }
    public struct axp { }
    public struct axs { }
    public struct axv { }
    public struct axw { }
    public struct axx { }
    public struct axy { }
    public struct axz { }
    public struct ayc { }
    public struct ayf { }
    public struct ayh { }
    public struct ayr { }
    public struct ayv { }
    public struct ayy { }
    public struct azb { }
    public struct aze { }
    public struct azh { }
    public struct azq { }
    public struct azs { }
    public struct azw { }
    public struct bag { }
    public struct bbx { }
    public struct bcb { }
    public struct bcc { }
    public struct bcf { }
    public struct bcg { }
    public struct bch { }
    public struct bci { }
    public struct bcj { }
    public struct bck { }
    public struct bcl { }
    public struct bcm { }
    public struct bcn { }
    public struct bcp { }
    public struct bcs { }
    public struct bcz { }
    public struct bdg { }
    public struct bdi { }
    public struct bdk { }
    public struct bdm { }
    public struct bdq { }
    public struct bdz { }
    public struct bei { }
    public struct beo { }
    public struct ber { }
    public struct beu { }
    public struct bfc { }
    public struct bfp { }
    public struct bfy { }
    public struct bga { }
    public struct bgd { }
    public struct bgf { }
    public struct bgj { }
    public struct bgn { }
    public struct bha { }
    public struct bhd { }
    public struct bhe { }
    public struct bhi { }
    public struct bhn { }
    public struct bhq { }
    public struct bhz { }
    public struct bic { }
    public struct bih { }
    public struct bip { }
    public struct biv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct biw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bja { }
    public struct bjb { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bjc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bjk { }
    public struct blo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // offsets
    public struct blq { }
    public struct blr { }
    public struct blw { }
    public struct blx { }
    public struct bly { }
    public struct blz { }
    public struct bma { }
    public struct bmb { }
    public struct bmc { }
    public struct bmd { }
    public struct bme { }
    public struct bmf { }
    public struct bmg { }
    public struct bmh { }
    public struct bmi { }
    public struct bmj { }
    public struct bmk { }
    public struct bml { }
    public struct bmm { }
    public struct bmn { }
    public struct bmo { }
    public struct bmp { }
    public struct bmq { }
    public struct bmr { }
    public struct bms { }
    public struct bmt { }
    public struct bmu { }
    public struct bmv { }
    public struct bmw { }
    public struct bmx { }
    public struct bmy { }
    public struct bmz { }
    public struct bna { }
    public struct bnb { }
    public struct bnc { }
    public struct bnd { }
    public struct bne { }
    public struct bnf { }
    public struct bng { }
    public struct bnh { }
    public struct bni { }
    public struct bnj { }
    public struct bnk { }
    public struct bnl { }
    public struct bnm { }
    public struct bnn { }
    public struct bno { }
    public struct bnp { }
    public struct bnq { }
    public struct bnr { }
    public struct bns { }
    public struct bnt { }
    public struct bnu { }
    public struct bnv { }
    public struct bnw { }
    public struct bnx { }
    public struct bny { }
    public struct bnz { }
    public struct boa { }
    public struct bob { }
    public struct boc { }
    public struct bod { }
    public struct boe { }
    public struct bof { }
    public struct bog { }
    public struct boh { }
    public struct boi { }
    public struct boj { }
    public struct bok { }
    public struct bol { }
    public struct bom { }
    public struct bon { }
    public struct boo { }
    public struct bor { }
    public struct bos { }
    public struct bot { }
    public struct bou { }
    public struct bov { }
    public struct bow { }
    public struct box { }
    public struct boy { }
    public struct boz { }
    public struct bpa { }
    public struct bpb { }
    public struct bpc { }
    public struct bpd { }
    public struct bpe { }
    public struct bpf { }
    public struct bpg { }
    public struct bph { }
    public struct bpi { }
    public struct bpj { }
    public struct bpk { }
    public struct bpl { }
    public struct bpm { }
    public struct bpn { }
    public struct bpo { }
    public struct bpp { }
    public struct bpq { }
    public struct bpr { }
    public struct bps { }
    public struct bpt { }
    public struct bpu { }
    public struct bpv { }
    public struct bpw { }
    public struct bpx { }
    public struct bpy { }
    public struct bpz { }
    public struct bqa { }
    public struct bqb { }
    public struct bqc { }
    public struct bqd { }
    public struct bqe { }
    public struct bqf { }
    public struct bqg { }
    public struct bqh { }
    public struct bqi { }
    public struct bqj { }
    public struct bqk { }
    public struct bql { }
    public struct bqm { }
    public struct bqn { }
    public struct bqo { }
    public struct bqp { }
    public struct bqq { }
    public struct bqr { }
    public struct bqs { }
    public struct bqt { }
    public struct bqu { }
    public struct bqv { }
    public struct bqw { }
    public struct bqx { }
    public struct bqy { }
    public struct bqz { }
    public struct bra { }
    public struct brb { }
    public struct brc { }
    public struct brd { }
    public struct bre { }
    public struct brf { }
    public struct brg { }
    public struct brh { }
    public struct bri { }
    public struct brj { }
    public struct brk { }
    public struct brl { }
    public struct brm { }
    public struct brn { }
    public struct bro { }
    public struct brp { }
    public struct brq { }
    public struct brr { }
    public struct brs { }
    public struct bru { }
    public struct brv { }
    public struct brw { }
    public struct brx { }
    public struct bry { }
    public struct brz { }
    public struct bsa { }
    public struct bsb { }
    public struct bsc { }
    public struct bsd { }
    public struct bsf { }
    public struct bsg { }
    public struct bsi { }
    public struct bsn { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] // _Count * 20
    public struct bsu { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bsy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bsz { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bta { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btb { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btd { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bte { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btg { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bth { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bti { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btj { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btl { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btm { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btn { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bto { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btp { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btr { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bts { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btt { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btu { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bty { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct btz { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bua { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bub { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bud { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bue { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bug { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bui { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buj { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bul { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bum { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bun { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bup { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bur { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bus { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct but { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buu { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bux { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct buz { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bva { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvb { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvd { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bve { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvg { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvi { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvj { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvl { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvm { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvn { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvp { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvr { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvs { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvt { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvu { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bvz { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwa { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwb { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwc { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwd { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwe { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwg { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwi { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwj { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwl { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwm { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwn { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwp { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwr { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bws { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwt { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwu { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bww { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwy { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] // offsets
    public struct bwz { }
    public struct bxa { }
    public struct bxb { }
    public struct bxc { }
    public struct bxd { }
    public struct bxe { }
    public struct bxf { }
    public struct bxg { }
    public struct bxh { }
    public struct bxi { }
    public struct bxj { }
    public struct bxk { }
    public struct bxl { }
    public struct bxm { }
    public struct bxn { }
    public struct bxo { }
    public struct bxp { }
    public struct bxq { }
    public struct bxr { }
    public struct bxs { }
    public struct bxt { }
    public struct bxu { }
    public struct bxv { }
    public struct bxw { }
    public struct bxx { }
    public struct bxy { }
    public struct bxz { }
    public struct bya { }
    public struct byb { }
    public struct byc { }
    public struct byd { }
    public struct bye { }
    public struct byf { }
    public struct byg { }
    public struct byh { }
    public struct byi { }
    public struct byj { }
    public struct byk { }
    public struct byl { }
    public struct bym { }
    public struct byn { }
    public struct byo { }
    public struct byp { }
    public struct byq { }
    public struct byr { }
    public struct bys { }
    public struct byt { }
    public struct byu { }
    public struct byv { }
    public struct byw { }
    public struct byx { }
    public struct byy { }
    public struct byz { }
    public struct bza { }
    public struct bzb { }
    public struct bzc { }
    public struct bzd { }
    public struct bzf { }
    public struct bzg { }
    public struct bzi { }
    public struct bzl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] // offsets
    public struct exception_ptr { }
    public struct hd { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] // _Count * 24
    public struct he { }
    public struct tt { }
}

namespace u
{
    public struct __clr_placement_new_t { }
}

namespace v
{
    public struct __clr_placement_new_t { }
}

