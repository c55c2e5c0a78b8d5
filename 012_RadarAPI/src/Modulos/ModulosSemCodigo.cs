// Módulos que o host nomeia (application parts em WebAplicationBuilderExtensions e profiles em
// ServiceExtensions.ConfigureAutoMapper) e que não têm código neste repositório: não há assembly de
// controllers nem de modelos deles. O AssemblyReference de cada um aponta para o próprio host, e o
// Register dos profiles não registra nada.
using AutoMapper;

namespace Radar.API.Controllers.Conciliacao { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Custos { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Executivo { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Financeiro { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Folha { public static class AssemblyReference { } }
namespace Radar.API.Controllers.GED { public static class AssemblyReference { } }
namespace Radar.API.Controllers.IRPJ { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Manutencao { public static class AssemblyReference { } }
namespace Radar.API.Controllers.NFCe { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Orcamento { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Ponto { public static class AssemblyReference { } }
namespace Radar.API.Controllers.Qualidade { public static class AssemblyReference { } }

namespace Radar.API.Model.Conciliacao.Profiles { public static class ConciliacaoProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Custos.Profiles { public static class CustosProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Executivo.Profiles { public static class ExecutivoProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Folha.Profiles { public static class FolhaProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.GED.Profiles { public static class GEDProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.IRPJ.Profiles { public static class IRPJProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Manutencao.Profiles { public static class ManutencaoProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.NFCe.Profiles { public static class NFCeProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Orcamento.Profiles { public static class OrcamentoProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Ponto.Profiles { public static class PontoProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
namespace Radar.API.Model.Qualidade.Profiles { public static class QualidadeProfiles { public static void Register(IMapperConfigurationExpression mapperConfig) { } } }
