// Hands the native core's entry points that the connection layer's managed classes (WKDMC,
// WKDadosErro, HelperDatas) call through Module1 on to the core's stand-in (stubs/RadarCore).
internal unsafe partial class Module1
{
    internal static void delete(void* bloco, ulong tamanho) => NucleoRadar.delete(bloco, tamanho);
    /// <summary>
    /// WKDMC's constructor gets its REG_WKDMC record here; the unmanaged constraint is what allows
    /// the T* return type.
    /// </summary>
    internal static T* @new<T>() where T : unmanaged => NucleoRadar.@new<T>();
    /// <summary>
    /// WKDMC.ToDmc calls this to store an id parsed from text into a zeroed record.
    /// </summary>
    internal static void ddrv(REG_WKDMC* reg, ulong id) => NucleoRadar.ddrv(reg, id);
    internal static ulong ddru(REG_WKDMC* reg) => NucleoRadar.ddru(reg);
    /// <summary>
    /// WKDMC.ToId sets the pointer with ddsa and then reads the id back with ddru, so those two
    /// calls must run in that order.
    /// </summary>
    internal static void ddsa(REG_WKDMC* reg, uint ponteiro) => NucleoRadar.ddsa(reg, ponteiro);
    internal static uint ddrx(REG_WKDMC* reg) => NucleoRadar.ddrx(reg);
    internal static uint ddrw(REG_WKDMC* reg) => NucleoRadar.ddrw(reg);
    internal static REG_WKDMC* ddry(REG_WKDMC* reg, uint chaveComposta) => NucleoRadar.ddry(reg, chaveComposta);
    internal static void ddrz(REG_WKDMC* reg, REG_WKDMC.MOVIMENTOS_DMC modulo) => NucleoRadar.ddrz(reg, modulo);
    internal static bool ddrt(REG_WKDMC* reg) => NucleoRadar.ddrt(reg);
    internal static void ddto(VALTANODadosDF_Erro* erro) => NucleoRadar.ddto(erro);
    internal static void ddso(VALTANODadosDF_Erro* erro, VALTANODadosDF_Erro* origem) => NucleoRadar.ddso(erro, origem);
    internal static int ddta(VALTANODadosDF_Erro* erro) => NucleoRadar.ddta(erro);
    /// <summary>
    /// HelperDatas.ToREG_WKDMA skips this for DateTime.MinValue, so that date leaves the record
    /// zeroed.
    /// </summary>
    internal static void SetDiaMesAno(REG_WKDMA* reg, int dia, int mes, int ano) => NucleoRadar.SetDiaMesAno(reg, dia, mes, ano);
    /// <summary>
    /// The REG_WKDMA and REG_WKMA getters share names and are chosen by pointer type.
    /// HelperDatas.ToDateTime checks their results and turns impossible dates into
    /// DateTime.MinValue.
    /// </summary>
    internal static int GetDia(REG_WKDMA* reg) => NucleoRadar.GetDia(reg);
    internal static int GetMes(REG_WKDMA* reg) => NucleoRadar.GetMes(reg);
    internal static int GetAno(REG_WKDMA* reg) => NucleoRadar.GetAno(reg);
    /// <summary>
    /// A month/year record has no day, so HelperDatas reads it back as the first day of that month.
    /// </summary>
    internal static void SetMesAno(REG_WKMA* reg, int mes, int ano) => NucleoRadar.SetMesAno(reg, mes, ano);
    internal static int GetMes(REG_WKMA* reg) => NucleoRadar.GetMes(reg);
    internal static int GetAno(REG_WKMA* reg) => NucleoRadar.GetAno(reg);
}
