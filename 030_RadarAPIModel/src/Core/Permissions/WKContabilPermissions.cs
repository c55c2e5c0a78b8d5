/*
 * Names the integer permission codes 1 to 4, one for each operation on LANCAMENTO_CONTABIL
 * records.
 */
namespace Radar.API.Model.Core.Permissions
{
    public class WKContabilPermissions
    {
        public const int LANCAMENTO_CONTABIL_INCLUSAO = 1;
        public const int LANCAMENTO_CONTABIL_CONSULTA = 2;
        public const int LANCAMENTO_CONTABIL_ALTERACAO = 3;
        public const int LANCAMENTO_CONTABIL_EXCLUSAO = 4;
    }
}
