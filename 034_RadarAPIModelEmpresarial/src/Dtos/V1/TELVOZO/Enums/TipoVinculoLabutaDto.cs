/*
 * Link kind over UInt16, the System alias for ushort; Funcionario is 0 and so is the default.
 */
using System;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums
{
    public enum TipoVinculoLabutaDto : UInt16
    {
        Funcionario = 0,
        Socio = 1
    }
}
