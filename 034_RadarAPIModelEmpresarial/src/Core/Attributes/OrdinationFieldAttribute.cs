namespace Radar.API.Model.Core.Attributes.Ordination
{
    /// <summary>
    /// Marks a DTO property as a sort key and gives the name (a dotted path for a nested member,
    /// e.g. "rg.numero") under which the ordering parameter asks for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class OrdinationFieldAttribute : Attribute
    {
        public OrdinationFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }
}
