/*
 * Configures Pix payment maps: model to read DTO for output and create DTO to model for incoming
 * payments, with no reverse maps.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Pix;
using Radar.API.Model.Financeiro.Dtos.V1.Pix;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfilePixPagamento : WKProfile
    {

        #region Construtor

        public ProfilePixPagamento()
        {
            CreateMap<PixPagamentoModel, ReadPixPagamentoDto>();
            CreateMap<CreatePixPagamentoDto, PixPagamentoModel>();
        }

        #endregion
    }
}
