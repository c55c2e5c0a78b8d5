namespace Radar.API.Model.TwoWayMapping
{
    /// <summary>
    /// Names the model property a DTO property maps to and from. With one argument the model
    /// property is the one named; with two, the second names the property on the other side
    /// (e.g. "IdProduto" on the DTO side read back as "Id").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class TwoWayPropertyMappingAttribute : Attribute
    {
        public TwoWayPropertyMappingAttribute(string propertyName)
            : this(propertyName, propertyName)
        {
        }

        public TwoWayPropertyMappingAttribute(string propertyName, string reversePropertyName)
        {
            PropertyName = propertyName;
            ReversePropertyName = reversePropertyName;
        }

        public string PropertyName { get; }
        public string ReversePropertyName { get; }
    }
}
