using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Eventos
{
    /// <summary>
    /// Dados de eventos do contrato
    /// </summary>
    public class EventoContratoModel : WKBaseParaDados
    {
        /// <summary>
        /// Data e hora do evento
        /// </summary>
        public DateTime DataHora { get; set; }

        /// <summary>
        /// Evento
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Identificador do usuário que incluiu
        /// </summary>
        public string IdUsuario { get; set; }

        /// <summary>
        /// Em qual campo o evento(mudança) aconteceu
        /// </summary>
        public CampoEvento Campo { get; set; }

        /// <summary>
        /// Origem da mudança
        /// </summary>
        public OrigemEvento Origem { get; set; }

        /// <summary>
        /// Evento excluido
        /// </summary>
        public bool Excluido { get; set; }
    }
}
