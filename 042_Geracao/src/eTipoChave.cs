/// <summary>
/// Kind of a PIX key (AtributosPixVBB.TipoChave).
/// </summary>
public enum eTipoChave
{
    Cnpj
}
