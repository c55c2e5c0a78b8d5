namespace Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem
{
    /// <summary>
    /// Mirrors TipoLocalArmazenagem value for value; there is no zero member.
    /// </summary>
    public enum TipoLocalArmazenagemDto : ushort
    {
        Armazenagem = 1,
        Estocagem = 2,
    }
}
