using System;

namespace Radar.API.Connection;

/// <summary>
/// The part of WKDMC that owns the core's identifier record (REG_WKDMC).
/// </summary>
public partial class WKDMC
{
    public unsafe WKDMC()
    {
        m_pRegDmc = Module1.@new<REG_WKDMC>();
    }

    ~WKDMC()
    {
        Dispose(false);
    }

    /// <summary>
    /// Id of the record a pointer designates (no composite key).
    /// </summary>
    public static unsafe ulong ToId(uint ulPonteiro)
    {
        REG_WKDMC reg = default;
        Module1.ddsa(&reg, ulPonteiro);
        return Module1.ddru(&reg);
    }

    /// <summary>
    /// Identifier record of an id given as text. An empty id gives an empty record, unless the
    /// field is required; text that is not an id is refused naming the field.
    /// </summary>
    public static unsafe REG_WKDMC ToDmc(string id, bool obrigatorio, string sNomeCampo)
    {
        REG_WKDMC reg = default;
        if (string.IsNullOrWhiteSpace(id))
        {
            if (obrigatorio)
                throw new ArgumentException($"O campo {sNomeCampo} é obrigatório.", sNomeCampo);
            return reg;
        }
        if (!ulong.TryParse(id, out var i))
            throw new ArgumentException($"O campo {sNomeCampo} não contém um Id válido: {id}.", sNomeCampo);
        Module1.ddrv(&reg, i);
        return reg;
    }
}
