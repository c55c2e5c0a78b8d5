/*
 * Base filter that carries lists of ids, integrator codes and fields. Its equality compares only
 * the two id lists, element by element and in order.
 */
namespace Radar.API.Model.Core
{
    /// <summary>
    /// filtro do parâmetros que podem ser usados por todas as rotas,
    /// algumas podem ignorar algum deles
    /// </summary>
    public abstract class WKBaseFiltro
    {
        public string[] Ids { get; set; }
        public string[] CodigosIntegrador { get; set; }
        public string[] Fields { get; set; }

        public override bool Equals(object? obj)
        {
            var compareObj = obj as WKBaseFiltro;

            if (compareObj is null)
                return false;

            // The XOR is true when exactly one side is null, so null matches null but never
            // matches an empty array.
            if ((!(Ids is null) ^ !(compareObj.Ids is null)) ||
                (Ids is not null && !Ids.SequenceEqual(compareObj.Ids)))
                return false;

            if ((CodigosIntegrador is not null ^ compareObj.CodigosIntegrador is not null) ||
                (CodigosIntegrador is not null && !CodigosIntegrador.SequenceEqual(compareObj.CodigosIntegrador)))
                return false;

            // Fields plays no part, so two filters that select different fields still compare
            // equal.
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
