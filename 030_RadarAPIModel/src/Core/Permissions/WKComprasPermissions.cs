/*
 * Names the integer permission codes for purchase operations, with each value from 1 to 11 used
 * once.
 */
namespace Radar.API.Model.Core.Permissions
{
    public class WKComprasPermissions
    {
        public const int ORDEM_COMPRA_INCLUSAO = 1;
        public const int ORDEM_COMPRA_CONSULTA = 2;
        public const int ORDEM_COMPRA_EXCLUSAO = 3;
        public const int PRE_REGISTRO_NOTAS_CONSULTA = 4;
        public const int REGISTRO_ENTRADA_CONSULTA = 5;
        public const int REGISTRO_ENTRADA_INCLUSAO = 6;
        public const int COTACAO_CONSULTA = 7;
        public const int COTACAO_INCLUSAO = 8;
        /// <summary>
        /// This is declared out of numeric order because 9 and 10 follow below, so check every
        /// value before choosing a new code.
        /// </summary>
        public const int COTACAO_EXCLUSAO = 11;
        public const int ORDEM_COMPRA_CANCELAR = 9;
        public const int ORDEM_COMPRA_DESCANCELAR = 10;

    }
}
