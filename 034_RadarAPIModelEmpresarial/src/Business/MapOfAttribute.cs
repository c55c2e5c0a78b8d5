namespace Radar.API.Model.Empresarial.Business
{
    /// <summary>
    /// Names the model type a DTO is read from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class MapOfAttribute : Attribute
    {
        public MapOfAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }
}
