using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Eventos
{
    /// <summary>
    /// Filtro de eventos do contrato
    /// </summary>
    public class EventoContratoFiltro : WKBaseFiltro
    {
        /// <summary>
        /// Identificador do contrato
        /// </summary>
        public string IdContrato { get; set; }

        /// <summary>
        /// Evento
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Data inicial
        /// </summary>
        public DateOnly DataInicial { get; set; }

        /// <summary>
        /// Data final
        /// </summary>
        public DateOnly DataFinal { get; set; }

        /// <summary>
        /// Origem dos Eventos
        /// </summary>
        public List<OrigemEventoFiltro> Origem { get; set; }

        /// <summary>
        /// Usuario que alterou o evento
        /// </summary>
        public List<string> IdsUsuario { get; set; }
    }
}
