namespace Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem
{
    /// <summary>
    /// Mirrors TipoLocalArmazenagem's 1 and 2 value for value (its 3 and 4 have no member here);
    /// there is no zero member.
    /// </summary>
    public enum TipoLocalArmazenagemDto : ushort
    {
        Armazenagem = 1,
        Estocagem = 2,
    }
}
