/*
 * Registers two one-way maps for payment methods: the model to its read DTO and the filter DTO to
 * the model filter. No DTO here maps back into a model.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.FormaPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFormaPagamento : WKProfile
    {
        public ProfileFormaPagamento()
        {
            //FormaPagamento
            CreateMap<FormaPagamentoModel, ReadFormaPagamentoDto>();

            //Filtro da forma de pagamento
            CreateMap<FormaPagamentoFiltroDto, FormaPagamentoFiltro>();
        }
    }
}
