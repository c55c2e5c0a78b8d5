using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    /// <summary>
    /// Dados do intermediador do pedido
    /// </summary>
    public record CreatePedidoIntermediadorDto
    {
        /// <summary>
        /// Indicador de intermediador do pedido
        /// </summary>
        /// <value>1 para invisível, 2 para visível ou 9 para não informado.</value>
        public TipoIndicadorIntermediadorPedidoDto IndicadorIntermediador{ get; set; }
        
        /// <summary>
        /// Código de identificação do cliente intermediador do pedido.
        /// </summary>
        /// <remarks>
        /// - O campo “Indicador intermediador do pedido” deve ser diferente de “9”; e
        ///	- Deve ser um cliente que exista no RADAR .
        /// </remarks>
        public string IdIntermediador { get; set; }
        
        /// <summary>
        /// Código de identificação do intermediador do pedido.
        /// </summary>
        /// <remarks>
        /// - O campo “Indicador intermediador do pedido” deve ser diferente de “9”;
        ///	- Deve ser um representante que exista no RADAR;
        ///	- Não deve haver marcação para excluir a representação do RCA;
        ///	- Não deve haver restrição para atender a UF de destino do pedido;
        ///	- O RCA não deve estar temporariamente indisponível;
        ///	- O RCA deve estar liberado para utilização na Loja Virtual.
        /// </remarks>
        public string Cnpj { get; set; }
        
        /// <summary>
        /// Texto que identifica o intermediador do pedido.
        /// </summary>
        /// <value>Texto livre para identificar o intermediador do pedido.</value>
        [MaxLength(60)]
        public string Identificacao { get; set; }
    }
}
