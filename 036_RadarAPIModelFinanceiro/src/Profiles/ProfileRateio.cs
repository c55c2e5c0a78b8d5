/*
 * Configures allocation maps for financial movements: ledger accounts, charge accounts, management
 * allocations and management relationships map from model to read DTO, and three of them also map
 * from create DTO to model.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using TipoEncargoEnum = Radar.API.Model.Financeiro.Dados.Rateio.TipoEncargo;
using TipoEncargoDto = Radar.API.Model.Financeiro.Dtos.V1.Rateio.TipoEncargoDto;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileRateio : WKProfile
    {
        #region Construtor

        public ProfileRateio()
        {
            CreateMap<ContaContabilMovimentoFinanceiroModel, ReadContaContabilMovimentoFinanceiroDto>();
            // Charge-account entries have a read map only; this profile has no create map for
            // them.
            CreateMap<ContaContabilEncargoMovimentoFinanceiroModel, ReadContaContabilEncargoMovimentoFinanceiroDto>();
            CreateMap<RateioGerencialMovimentoFinanceiroModel, ReadRateioGerencialMovimentoFinanceiroDto>();
            CreateMap<RelacionamentoGerencialMovimentoFinanceiroModel, ReadRelacionamentoGerencialMovimentoFinanceiroDto>();

            CreateMap<CreateContaContabilMovimentoFinanceiroDto, ContaContabilMovimentoFinanceiroModel>();
            CreateMap<CreateRateioGerencialMovimentoFinanceiroDto, RateioGerencialMovimentoFinanceiroModel>();
            CreateMap<CreateRelacionamentoGerencialMovimentoFinanceiroDto, RelacionamentoGerencialMovimentoFinanceiroModel>();
            // The charge type enum is the only reversible map here, going from DTO to model and
            // back.
            CreateMap<TipoEncargoDto, TipoEncargoEnum>().ReverseMap();
        }

        #endregion
    }
}
