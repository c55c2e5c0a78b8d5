/*
 * Shapes one pre-registration note for reading, adding its code, description, branch, type and an
 * inactive flag to the shared base read fields.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNota
{
    public record class ReadPreRegistroNotasDto : ReadDtoBase
    {
        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public string IdFilial { get; set; }

        public TipoPreRegistroNotaDto Tipo { get; set; }

        public bool Inativo { get; set; }
    }
}
