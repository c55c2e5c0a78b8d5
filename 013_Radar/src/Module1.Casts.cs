/*
 * Reinterprets a pointer to one unmanaged layout as a pointer to another, with one static helper
 * per pair of types. Each helper is a single explicit C# pointer conversion that returns the same
 * address under a new type. Nothing is copied, allocated, freed or checked, and a null input comes
 * back as null. No helper reads or writes through the pointer, so they keep no state and can be
 * called in any order. The compiler accepts any pair of pointer types, so a mismatch in size,
 * field offsets or alignment between the paired layouts shows up only when the result is
 * dereferenced.
 */
using NativeLayouts;
internal unsafe partial class Module1
{
    /// <summary>
    /// The result is the input address with a new type. For example, an input of 0x2000 yields
    /// 0x2000, so a field at offset 8 of the result covers the same bytes as offset 8 of the
    /// source.
    /// </summary>
    internal static LinhaValorPagamentosAllocator* CastToHyp(NativeRecord23* h)
    {
        // An explicit conversion between pointer types is unchecked in C#. It throws nothing and
        // succeeds even when NativeRecord23 and the target differ in size.
        return (LinhaValorPagamentosAllocator*)h;
    }
    /// <summary>
    /// The returned pointer aliases h. A write through either one is immediately visible through
    /// the other, and the memory stays with whoever allocated it, so this call hands over no
    /// ownership.
    /// </summary>
    internal static IncentivosFiscaisAtividadesIncentivadasAllocator* CastToHyq(NativeRecord17* h)
    {
        // Casting the result back with the opposite explicit conversion recovers the original
        // typed pointer at the same address, so round trips lose nothing.
        return (IncentivosFiscaisAtividadesIncentivadasAllocator*)h;
    }
    /// <summary>
    /// Lifetime follows the source. If the block behind h is freed, the returned pointer dangles
    /// exactly as h does. If h came from a fixed statement, the result is usable only inside that
    /// statement.
    /// </summary>
    internal static HandleLinhaValorComSaldoAnteriorAjusteAcumulado* CastToHyr(NativeRecord21* h)
    {
        return (HandleLinhaValorComSaldoAnteriorAjusteAcumulado*)h;
    }
    /// <summary>
    /// NativeRecord34 is a separate identifier from NativeRecord034, which CastToIig takes further
    /// down. The two layouts are unrelated as far as this code shows, so check which one a call
    /// site actually passes.
    /// </summary>
    internal static HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial* CastToHys(NativeRecord34* h)
    {
        // Assigning a whole struct through the result writes sizeof of the target starting at h.
        // If the source block were 32 bytes and the target 40, such a write would touch 8 bytes
        // past the end of the source.
        return (HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial*)h;
    }
    /// <summary>
    /// Pointer arithmetic on the result scales by the target size, not the source size. If the
    /// source were 16 bytes and the target 24, result + 1 would sit 24 bytes past h rather than 16.
    /// Stepping through arrays via the result is only correct when both layouts share a stride.
    /// </summary>
    internal static DemonstrativoRetidoFonteAllocator* CastToHyt(NativeRecord13* h)
    {
        return (DemonstrativoRetidoFonteAllocator*)h;
    }
    /// <summary>
    /// A null h is accepted and returned as null. Nothing here tests for it, so any null check
    /// belongs to the caller before the result is dereferenced.
    /// </summary>
    internal static DadosSucessorasAllocator* CastToHyu(NativeRecord12* h)
    {
        return (DadosSucessorasAllocator*)h;
    }
    /// <summary>
    /// Alignment is not adjusted. The language leaves dereferencing a pointer that is misaligned
    /// for its pointed-to type undefined, so the block behind h must already meet the target's
    /// alignment.
    /// </summary>
    internal static HandleLinhaValorFinorFinam* CastToHyv(NativeRecord22* h)
    {
        return (HandleLinhaValorFinorFinam*)h;
    }
    /// <summary>
    /// NativeRecord19 here and NativeRecord019, taken by CastToIew, are distinct types despite
    /// sharing digits.
    /// </summary>
    internal static HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado* CastToHyw(NativeRecord19* h)
    {
        return (HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado*)h;
    }
    /// <summary>
    /// The numbers in source and target names do not track each other in this file. Choose a helper
    /// by its exact parameter and return types rather than by matching numbers.
    /// </summary>
    internal static ApuracaoLancamentoAllocator* CastToHyx(NativeRecord3* h)
    {
        return (ApuracaoLancamentoAllocator*)h;
    }
    internal static ApuracaoPeriodoAllocator* CastToHyy(NativeRecord4* h)
    {
        return (ApuracaoPeriodoAllocator*)h;
    }
    /// <summary>
    /// As with every helper here, the target is named as an allocator, yet the body performs no
    /// allocation. It only retypes the incoming address.
    /// </summary>
    internal static ApuracaoRegistroAllocator* CastToHyz(NativeRecord5* h)
    {
        return (ApuracaoRegistroAllocator*)h;
    }
    internal static ApuracaoRegistroContaAllocator* CastToHza(NativeRecord6* h)
    {
        return (ApuracaoRegistroContaAllocator*)h;
    }
    internal static ApuracaoRegistroContaGerencialAllocator* CastToHzb(NativeRecord7* h)
    {
        return (ApuracaoRegistroContaGerencialAllocator*)h;
    }
    /// <summary>
    /// NativeRecord9 is a single-digit name of its own and is not interchangeable with the
    /// three-digit NativeRecord009 that CastToIfq takes.
    /// </summary>
    internal static ContasCalculoInternoAllocator* CastToHzc(NativeRecord9* h)
    {
        return (ContasCalculoInternoAllocator*)h;
    }
    internal static HandleLinhaValorComAjusteAcumulado* CastToHzd(NativeRecord18* h)
    {
        return (HandleLinhaValorComAjusteAcumulado*)h;
    }
    /// <summary>
    /// Through CastToHzj the sources are NativeRecord40 to NativeRecord45, but in an order that
    /// differs from the targets. For example, HandleVinculoProcesso comes from NativeRecord44 and
    /// HandleVinculoConta from NativeRecord41.
    /// </summary>
    internal static HandleVinculo* CastToHze(NativeRecord40* h)
    {
        return (HandleVinculo*)h;
    }
    internal static HandleVinculoProcesso* CastToHzf(NativeRecord44* h)
    {
        return (HandleVinculoProcesso*)h;
    }
    /// <summary>
    /// Passing the pointer from a neighbouring record type, such as NativeRecord41 instead of
    /// NativeRecord42, fails to compile. That protection holds only as long as callers keep their
    /// pointers typed.
    /// </summary>
    internal static HandleVinculoContaB* CastToHzg(NativeRecord42* h)
    {
        return (HandleVinculoContaB*)h;
    }
    internal static HandleVinculoValor* CastToHzh(NativeRecord45* h)
    {
        return (HandleVinculoValor*)h;
    }
    internal static HandleVinculoConta* CastToHzi(NativeRecord41* h)
    {
        return (HandleVinculoConta*)h;
    }
    internal static HandleVinculoGerencial* CastToHzj(NativeRecord43* h)
    {
        return (HandleVinculoGerencial*)h;
    }
    /// <summary>
    /// HandleObjetosTelas is built from NativeRecord28 and HandleObjeto, next, from NativeRecord27,
    /// so the pair is reversed relative to the record numbers.
    /// </summary>
    internal static HandleObjetosTelas* CastToHzk(NativeRecord28* h)
    {
        return (HandleObjetosTelas*)h;
    }
    internal static HandleObjeto* CastToHzl(NativeRecord27* h)
    {
        return (HandleObjeto*)h;
    }
    /// <summary>
    /// BlockRef001 and BlockRef002 come from NativeRecord15 and NativeRecord16, not from
    /// block-source types like the run that follows.
    /// </summary>
    internal static BlockRef001* CastToHzm(NativeRecord15* h)
    {
        return (BlockRef001*)h;
    }
    internal static BlockRef002* CastToHzn(NativeRecord16* h)
    {
        return (BlockRef002*)h;
    }
    /// <summary>
    /// From here through CastToIar, BlockSourceNNN maps to BlockRefNNN with the same number, from
    /// 003 up to 032. That numeric correspondence does not carry over to the NativeRecord sources
    /// after it.
    /// </summary>
    internal static BlockRef003* CastToHzo(BlockSource003* h)
    {
        return (BlockRef003*)h;
    }
    internal static BlockRef004* CastToHzp(BlockSource004* h)
    {
        // Comparing this result with h directly does not compile because the types differ. Convert
        // one side, for example both to void*, and the addresses compare equal.
        return (BlockRef004*)h;
    }
    internal static BlockRef005* CastToHzq(BlockSource005* h)
    {
        return (BlockRef005*)h;
    }
    internal static BlockRef006* CastToHzr(BlockSource006* h)
    {
        return (BlockRef006*)h;
    }
    internal static BlockRef007* CastToHzs(BlockSource007* h)
    {
        return (BlockRef007*)h;
    }
    internal static BlockRef008* CastToHzt(BlockSource008* h)
    {
        return (BlockRef008*)h;
    }
    internal static BlockRef009* CastToHzu(BlockSource009* h)
    {
        return (BlockRef009*)h;
    }
    internal static BlockRef010* CastToHzv(BlockSource010* h)
    {
        return (BlockRef010*)h;
    }
    internal static BlockRef011* CastToHzw(BlockSource011* h)
    {
        return (BlockRef011*)h;
    }
    internal static BlockRef012* CastToHzx(BlockSource012* h)
    {
        return (BlockRef012*)h;
    }
    internal static BlockRef013* CastToHzy(BlockSource013* h)
    {
        return (BlockRef013*)h;
    }
    internal static BlockRef014* CastToHzz(BlockSource014* h)
    {
        return (BlockRef014*)h;
    }
    /// <summary>
    /// The method suffixes continue alphabetically across letter boundaries, with Hzz followed by
    /// Iaa. A helper can therefore be located by suffix order.
    /// </summary>
    internal static BlockRef015* CastToIaa(BlockSource015* h)
    {
        return (BlockRef015*)h;
    }
    internal static BlockRef016* CastToIab(BlockSource016* h)
    {
        return (BlockRef016*)h;
    }
    internal static BlockRef017* CastToIac(BlockSource017* h)
    {
        return (BlockRef017*)h;
    }
    internal static BlockRef018* CastToIad(BlockSource018* h)
    {
        return (BlockRef018*)h;
    }
    internal static BlockRef019* CastToIae(BlockSource019* h)
    {
        return (BlockRef019*)h;
    }
    internal static BlockRef020* CastToIaf(BlockSource020* h)
    {
        return (BlockRef020*)h;
    }
    internal static BlockRef021* CastToIag(BlockSource021* h)
    {
        return (BlockRef021*)h;
    }
    internal static BlockRef022* CastToIah(BlockSource022* h)
    {
        return (BlockRef022*)h;
    }
    internal static BlockRef023* CastToIai(BlockSource023* h)
    {
        // Retyping does not make the memory any larger or smaller. The number of bytes valid at h
        // is whatever the source allocation provided, whatever the target type declares.
        return (BlockRef023*)h;
    }
    internal static BlockRef024* CastToIaj(BlockSource024* h)
    {
        return (BlockRef024*)h;
    }
    internal static BlockRef025* CastToIak(BlockSource025* h)
    {
        return (BlockRef025*)h;
    }
    internal static BlockRef026* CastToIal(BlockSource026* h)
    {
        return (BlockRef026*)h;
    }
    internal static BlockRef027* CastToIam(BlockSource027* h)
    {
        return (BlockRef027*)h;
    }
    internal static BlockRef028* CastToIan(BlockSource028* h)
    {
        return (BlockRef028*)h;
    }
    internal static BlockRef029* CastToIao(BlockSource029* h)
    {
        return (BlockRef029*)h;
    }
    internal static BlockRef030* CastToIap(BlockSource030* h)
    {
        return (BlockRef030*)h;
    }
    internal static BlockRef031* CastToIaq(BlockSource031* h)
    {
        return (BlockRef031*)h;
    }
    internal static BlockRef032* CastToIar(BlockSource032* h)
    {
        return (BlockRef032*)h;
    }
    /// <summary>
    /// From BlockRef033 the source is a NativeRecord whose number does not follow the target.
    /// BlockRef033 takes NativeRecord46, while BlockRef038 takes NativeRecord48.
    /// </summary>
    internal static BlockRef033* CastToIas(NativeRecord46* h)
    {
        return (BlockRef033*)h;
    }
    internal static BlockRef034* CastToIat(NativeRecord47* h)
    {
        return (BlockRef034*)h;
    }
    internal static BlockRef035* CastToIau(NativeRecord49* h)
    {
        return (BlockRef035*)h;
    }
    internal static BlockRef036* CastToIav(NativeRecord50* h)
    {
        return (BlockRef036*)h;
    }
    internal static BlockRef037* CastToIaw(NativeRecord51* h)
    {
        return (BlockRef037*)h;
    }
    internal static BlockRef038* CastToIax(NativeRecord48* h)
    {
        return (BlockRef038*)h;
    }
    internal static BlockRef039* CastToIay(NativeRecord52* h)
    {
        // BlockRef039 through BlockRef045 draw on NativeRecord52 to NativeRecord58 in shuffled
        // order, for example BlockRef042 from NativeRecord53.
        return (BlockRef039*)h;
    }
    internal static BlockRef040* CastToIaz(NativeRecord54* h)
    {
        return (BlockRef040*)h;
    }
    internal static BlockRef041* CastToIba(NativeRecord55* h)
    {
        return (BlockRef041*)h;
    }
    internal static BlockRef042* CastToIbb(NativeRecord53* h)
    {
        return (BlockRef042*)h;
    }
    internal static BlockRef043* CastToIbc(NativeRecord57* h)
    {
        return (BlockRef043*)h;
    }
    internal static BlockRef044* CastToIbd(NativeRecord56* h)
    {
        return (BlockRef044*)h;
    }
    internal static BlockRef045* CastToIbe(NativeRecord58* h)
    {
        return (BlockRef045*)h;
    }
    /// <summary>
    /// From BlockRef046 the sources switch to three-digit NativeRecord names in no numeric order.
    /// Adjacent helpers can take records far apart, such as 104, 101 and 118 here and below.
    /// </summary>
    internal static BlockRef046* CastToIbf(NativeRecord104* h)
    {
        return (BlockRef046*)h;
    }
    internal static BlockRef047* CastToIbg(NativeRecord101* h)
    {
        return (BlockRef047*)h;
    }
    internal static BlockRef048* CastToIbh(NativeRecord118* h)
    {
        return (BlockRef048*)h;
    }
    internal static BlockRef049* CastToIbi(NativeRecord127* h)
    {
        return (BlockRef049*)h;
    }
    /// <summary>
    /// NativeRecord090 is written with a leading zero and is a different identifier from any
    /// two-digit record name in this file.
    /// </summary>
    internal static BlockRef050* CastToIbj(NativeRecord090* h)
    {
        return (BlockRef050*)h;
    }
    internal static BlockRef051* CastToIbk(NativeRecord102* h)
    {
        return (BlockRef051*)h;
    }
    internal static BlockRef052* CastToIbl(NativeRecord123* h)
    {
        return (BlockRef052*)h;
    }
    internal static BlockRef053* CastToIbm(NativeRecord115* h)
    {
        return (BlockRef053*)h;
    }
    internal static BlockRef054* CastToIbn(NativeRecord114* h)
    {
        return (BlockRef054*)h;
    }
    internal static BlockRef055* CastToIbo(NativeRecord106* h)
    {
        return (BlockRef055*)h;
    }
    internal static BlockRef056* CastToIbp(NativeRecord107* h)
    {
        return (BlockRef056*)h;
    }
    internal static BlockRef057* CastToIbq(NativeRecord065* h)
    {
        return (BlockRef057*)h;
    }
    /// <summary>
    /// Unlike its neighbours, this helper takes NativeRecord1, a single-digit name distinct from
    /// NativeRecord001 taken by CastToIfi.
    /// </summary>
    internal static BlockRef058* CastToIbr(NativeRecord1* h)
    {
        return (BlockRef058*)h;
    }
    internal static BlockRef059* CastToIbs(NativeRecord097* h)
    {
        return (BlockRef059*)h;
    }
    internal static BlockRef060* CastToIbt(NativeRecord072* h)
    {
        return (BlockRef060*)h;
    }
    internal static BlockRef061* CastToIbu(NativeRecord082* h)
    {
        return (BlockRef061*)h;
    }
    internal static BlockRef062* CastToIbv(NativeRecord076* h)
    {
        return (BlockRef062*)h;
    }
    internal static BlockRef063* CastToIbw(NativeRecord077* h)
    {
        return (BlockRef063*)h;
    }
    internal static BlockRef064* CastToIbx(NativeRecord078* h)
    {
        return (BlockRef064*)h;
    }
    /// <summary>
    /// Within the BlockRef run, a few helpers return allocator-named types instead, as here with
    /// NativeRecord058. The body is the same bare conversion, and no memory is obtained or
    /// released.
    /// </summary>
    internal static ArmazenagemPropriedadesAssistecAllocator* CastToIby(NativeRecord058* h)
    {
        return (ArmazenagemPropriedadesAssistecAllocator*)h;
    }
    internal static BlockRef066* CastToIbz(NativeRecord116* h)
    {
        return (BlockRef066*)h;
    }
    internal static BlockRef067* CastToIca(NativeRecord121* h)
    {
        return (BlockRef067*)h;
    }
    /// <summary>
    /// Same conversion as the surrounding helpers. Only the declared target type differs, so field
    /// layouts of NativeRecord059 and the target must agree for reads to make sense.
    /// </summary>
    internal static AssistecAllocator* CastToIcb(NativeRecord059* h)
    {
        return (AssistecAllocator*)h;
    }
    internal static BlockRef069* CastToIcc(NativeRecord126* h)
    {
        return (BlockRef069*)h;
    }
    internal static AtendimentoASTAllocator* CastToIcd(NativeRecord061* h)
    {
        return (AtendimentoASTAllocator*)h;
    }
    internal static BlockRef071* CastToIce(NativeRecord119* h)
    {
        return (BlockRef071*)h;
    }
    internal static BlockRef072* CastToIcf(NativeRecord087* h)
    {
        return (BlockRef072*)h;
    }
    internal static BlockRef073* CastToIcg(NativeRecord075* h)
    {
        return (BlockRef073*)h;
    }
    internal static BlockRef074* CastToIch(NativeRecord067* h)
    {
        return (BlockRef074*)h;
    }
    internal static BlockRef075* CastToIci(NativeRecord069* h)
    {
        return (BlockRef075*)h;
    }
    /// <summary>
    /// NativeRecord133 is one of the highest three-digit sources. Its position among records in the
    /// 100s and 080s is irrelevant to behaviour, since each helper stands alone.
    /// </summary>
    internal static BlockRef076* CastToIcj(NativeRecord133* h)
    {
        return (BlockRef076*)h;
    }
    internal static BlockRef077* CastToIck(NativeRecord103* h)
    {
        return (BlockRef077*)h;
    }
    internal static BlockRef078* CastToIcl(NativeRecord131* h)
    {
        return (BlockRef078*)h;
    }
    internal static BlockRef079* CastToIcm(NativeRecord084* h)
    {
        return (BlockRef079*)h;
    }
    internal static BlockRef080* CastToIcn(NativeRecord105* h)
    {
        return (BlockRef080*)h;
    }
    internal static BlockRef081* CastToIco(NativeRecord099* h)
    {
        return (BlockRef081*)h;
    }
    internal static BlockRef082* CastToIcp(NativeRecord081* h)
    {
        return (BlockRef082*)h;
    }
    internal static BlockRef083* CastToIcq(NativeRecord096* h)
    {
        return (BlockRef083*)h;
    }
    /// <summary>
    /// NativeRecord056 feeds an allocator-named target here as well. The helper neither allocates
    /// nor validates, it only returns h under the target type.
    /// </summary>
    internal static AcompanhamentoServicoAllocator* CastToIcr(NativeRecord056* h)
    {
        return (AcompanhamentoServicoAllocator*)h;
    }
    internal static BlockRef085* CastToIcs(NativeRecord129* h)
    {
        return (BlockRef085*)h;
    }
    internal static BlockRef086* CastToIct(NativeRecord128* h)
    {
        return (BlockRef086*)h;
    }
    internal static BlockRef087* CastToIcu(NativeRecord066* h)
    {
        return (BlockRef087*)h;
    }
    internal static BlockRef088* CastToIcv(NativeRecord070* h)
    {
        return (BlockRef088*)h;
    }
    internal static BlockRef089* CastToIcw(NativeRecord132* h)
    {
        return (BlockRef089*)h;
    }
    internal static BlockRef090* CastToIcx(NativeRecord130* h)
    {
        return (BlockRef090*)h;
    }
    internal static BlockRef091* CastToIcy(NativeRecord109* h)
    {
        return (BlockRef091*)h;
    }
    internal static BlockRef092* CastToIcz(NativeRecord113* h)
    {
        return (BlockRef092*)h;
    }
    internal static BlockRef093* CastToIda(NativeRecord110* h)
    {
        return (BlockRef093*)h;
    }
    internal static BlockRef094* CastToIdb(NativeRecord111* h)
    {
        return (BlockRef094*)h;
    }
    internal static BlockRef095* CastToIdc(NativeRecord112* h)
    {
        return (BlockRef095*)h;
    }
    /// <summary>
    /// BlockRef096 and BlockRef097 come from NativeRecord086 and NativeRecord085, the reverse of
    /// their numbering. Swapping the two calls would still compile only if the pointer types were
    /// also swapped.
    /// </summary>
    internal static BlockRef096* CastToIdd(NativeRecord086* h)
    {
        return (BlockRef096*)h;
    }
    internal static BlockRef097* CastToIde(NativeRecord085* h)
    {
        return (BlockRef097*)h;
    }
    internal static BlockRef098* CastToIdf(NativeRecord117* h)
    {
        return (BlockRef098*)h;
    }
    internal static BlockRef099* CastToIdg(NativeRecord074* h)
    {
        return (BlockRef099*)h;
    }
    internal static BlockRef100* CastToIdh(NativeRecord124* h)
    {
        return (BlockRef100*)h;
    }
    internal static BlockRef101* CastToIdi(NativeRecord120* h)
    {
        return (BlockRef101*)h;
    }
    internal static AdiamentoContratoAllocator* CastToIdj(NativeRecord057* h)
    {
        return (AdiamentoContratoAllocator*)h;
    }
    internal static BlockRef103* CastToIdk(NativeRecord080* h)
    {
        return (BlockRef103*)h;
    }
    internal static BlockRef104* CastToIdl(NativeRecord098* h)
    {
        return (BlockRef104*)h;
    }
    internal static BlockRef105* CastToIdm(NativeRecord100* h)
    {
        return (BlockRef105*)h;
    }
    internal static BlockRef106* CastToIdn(NativeRecord095* h)
    {
        return (BlockRef106*)h;
    }
    internal static BlockRef107* CastToIdo(NativeRecord089* h)
    {
        return (BlockRef107*)h;
    }
    internal static BlockRef108* CastToIdp(NativeRecord071* h)
    {
        return (BlockRef108*)h;
    }
    internal static BlockRef109* CastToIdq(NativeRecord088* h)
    {
        return (BlockRef109*)h;
    }
    internal static BlockRef110* CastToIdr(NativeRecord064* h)
    {
        return (BlockRef110*)h;
    }
    internal static BlockRef111* CastToIds(NativeRecord125* h)
    {
        return (BlockRef111*)h;
    }
    /// <summary>
    /// NativeRecord060 gives an allocator-named target. The result points into the caller's
    /// existing block, so releasing it is not this helper's job.
    /// </summary>
    internal static AtendimentoAllocator* CastToIdt(NativeRecord060* h)
    {
        return (AtendimentoAllocator*)h;
    }
    /// <summary>
    /// BlockSource113 pairs with BlockRef113 by number, unlike the NativeRecord sources on either
    /// side of it.
    /// </summary>
    internal static BlockRef113* CastToIdu(BlockSource113* h)
    {
        return (BlockRef113*)h;
    }
    internal static BlockRef114* CastToIdv(NativeRecord122* h)
    {
        return (BlockRef114*)h;
    }
    internal static BlockRef115* CastToIdw(NativeRecord063* h)
    {
        return (BlockRef115*)h;
    }
    internal static BlockRef116* CastToIdx(NativeRecord079* h)
    {
        return (BlockRef116*)h;
    }
    internal static BlockRef117* CastToIdy(NativeRecord093* h)
    {
        return (BlockRef117*)h;
    }
    internal static BlockRef118* CastToIdz(NativeRecord092* h)
    {
        return (BlockRef118*)h;
    }
    internal static BlockRef119* CastToIea(NativeRecord094* h)
    {
        return (BlockRef119*)h;
    }
    internal static BlockRef120* CastToIeb(NativeRecord091* h)
    {
        return (BlockRef120*)h;
    }
    internal static BlockRef121* CastToIec(NativeRecord062* h)
    {
        return (BlockRef121*)h;
    }
    internal static BlockRef122* CastToIed(NativeRecord073* h)
    {
        return (BlockRef122*)h;
    }
    internal static BlockRef123* CastToIee(NativeRecord068* h)
    {
        return (BlockRef123*)h;
    }
    internal static BlockRef124* CastToIef(NativeRecord083* h)
    {
        return (BlockRef124*)h;
    }
    internal static BlockRef125* CastToIeg(NativeRecord108* h)
    {
        return (BlockRef125*)h;
    }
    /// <summary>
    /// BlockSource126 through BlockSource139 keep a shared numbering with their targets where the
    /// target is a BlockRef, from 126 to 138.
    /// </summary>
    internal static BlockRef126* CastToIeh(BlockSource126* h)
    {
        return (BlockRef126*)h;
    }
    internal static BlockRef127* CastToIei(BlockSource127* h)
    {
        return (BlockRef127*)h;
    }
    /// <summary>
    /// BlockSource128 and BlockSource129 keep the block numbering but return differently named
    /// reference types. The conversion itself is identical to its neighbours.
    /// </summary>
    internal static BeverageProductionExportItemRef* CastToIej(BlockSource128* h)
    {
        return (BeverageProductionExportItemRef*)h;
    }
    internal static BeverageProductionExportItemSiteRef* CastToIek(BlockSource129* h)
    {
        return (BeverageProductionExportItemSiteRef*)h;
    }
    internal static BlockRef130* CastToIel(BlockSource130* h)
    {
        return (BlockRef130*)h;
    }
    internal static BlockRef131* CastToIem(BlockSource131* h)
    {
        return (BlockRef131*)h;
    }
    internal static BlockRef132* CastToIen(BlockSource132* h)
    {
        return (BlockRef132*)h;
    }
    internal static BlockRef133* CastToIeo(BlockSource133* h)
    {
        return (BlockRef133*)h;
    }
    internal static BlockRef134* CastToIep(BlockSource134* h)
    {
        return (BlockRef134*)h;
    }
    internal static BlockRef135* CastToIeq(BlockSource135* h)
    {
        return (BlockRef135*)h;
    }
    internal static BlockRef136* CastToIer(BlockSource136* h)
    {
        return (BlockRef136*)h;
    }
    internal static BlockRef137* CastToIes(BlockSource137* h)
    {
        return (BlockRef137*)h;
    }
    internal static BlockRef138* CastToIet(BlockSource138* h)
    {
        return (BlockRef138*)h;
    }
    /// <summary>
    /// BlockSource139 ends the block-source series and yields AccountingRef, again by pure
    /// retyping.
    /// </summary>
    internal static AccountingRef* CastToIeu(BlockSource139* h)
    {
        return (AccountingRef*)h;
    }
    /// <summary>
    /// From here the sources are three-digit NativeRecord names in the 001 to 024 range. Each is
    /// distinct from the similarly numbered two-digit records at the top of the class, for example
    /// NativeRecord017 here versus NativeRecord17 taken by CastToHyq.
    /// </summary>
    internal static BlockRef140* CastToIev(NativeRecord017* h)
    {
        return (BlockRef140*)h;
    }
    internal static BlockRef141* CastToIew(NativeRecord019* h)
    {
        return (BlockRef141*)h;
    }
    internal static BlockRef142* CastToIex(NativeRecord018* h)
    {
        return (BlockRef142*)h;
    }
    internal static BlockRef143* CastToIey(NativeRecord016* h)
    {
        return (BlockRef143*)h;
    }
    internal static BlockRef144* CastToIez(NativeRecord015* h)
    {
        return (BlockRef144*)h;
    }
    internal static BlockRef145* CastToIfa(NativeRecord020* h)
    {
        return (BlockRef145*)h;
    }
    internal static BlockRef146* CastToIfb(NativeRecord021* h)
    {
        return (BlockRef146*)h;
    }
    /// <summary>
    /// NativeRecord004, NativeRecord005 and NativeRecord006 map in order to BlockRef147 to
    /// BlockRef149, one of the few stretches where both sides ascend together.
    /// </summary>
    internal static BlockRef147* CastToIfc(NativeRecord004* h)
    {
        return (BlockRef147*)h;
    }
    internal static BlockRef148* CastToIfd(NativeRecord005* h)
    {
        return (BlockRef148*)h;
    }
    internal static BlockRef149* CastToIfe(NativeRecord006* h)
    {
        return (BlockRef149*)h;
    }
    internal static BlockRef150* CastToIff(NativeRecord023* h)
    {
        return (BlockRef150*)h;
    }
    internal static BlockRef151* CastToIfg(NativeRecord013* h)
    {
        return (BlockRef151*)h;
    }
    internal static BlockRef152* CastToIfh(NativeRecord012* h)
    {
        return (BlockRef152*)h;
    }
    internal static BlockRef153* CastToIfi(NativeRecord001* h)
    {
        return (BlockRef153*)h;
    }
    internal static BlockRef154* CastToIfj(NativeRecord002* h)
    {
        return (BlockRef154*)h;
    }
    internal static BlockRef155* CastToIfk(NativeRecord008* h)
    {
        return (BlockRef155*)h;
    }
    /// <summary>
    /// The tracking-reference helpers from here to CastToIfq take NativeRecord007, 003, 011, 010
    /// and 009 in that order, plus SourceLayout01 for CastToIfo.
    /// </summary>
    internal static ProcessTrackingRef* CastToIfl(NativeRecord007* h)
    {
        return (ProcessTrackingRef*)h;
    }
    internal static FlowStatusTrackingRef* CastToIfm(NativeRecord003* h)
    {
        return (FlowStatusTrackingRef*)h;
    }
    internal static UserTrackingRef* CastToIfn(NativeRecord011* h)
    {
        return (UserTrackingRef*)h;
    }
    /// <summary>
    /// SourceLayout01 begins the SourceLayoutNN parameters, which appear in increasing order down
    /// the file up to SourceLayout58. Their numbers imply nothing about size or offsets relative to
    /// the targets.
    /// </summary>
    internal static RecipientTrackingRef* CastToIfo(SourceLayout01* h)
    {
        return (RecipientTrackingRef*)h;
    }
    internal static StatusPredecessorTrackingRef* CastToIfp(NativeRecord010* h)
    {
        return (StatusPredecessorTrackingRef*)h;
    }
    internal static StatusTrackingRef* CastToIfq(NativeRecord009* h)
    {
        return (StatusTrackingRef*)h;
    }
    internal static LegalProcessMovementItemEfdRef* CastToIfr(NativeRecord59* h)
    {
        return (LegalProcessMovementItemEfdRef*)h;
    }
    internal static TaxCreditMovementRef* CastToIfs(SourceLayout02* h)
    {
        return (TaxCreditMovementRef*)h;
    }
    internal static NfeMessageRef* CastToIft(NativeRecord024* h)
    {
        return (NfeMessageRef*)h;
    }
    internal static NfReceivedCheckRef* CastToIfu(NativeRecord022* h)
    {
        return (NfReceivedCheckRef*)h;
    }
    /// <summary>
    /// NativeBlock004 starts the NativeBlockNNN sources, whose numbers are scattered across the
    /// helpers that follow, such as 003, 001 and 002 in the next few.
    /// </summary>
    internal static QualityRecordRef* CastToIfv(NativeBlock004* h)
    {
        return (QualityRecordRef*)h;
    }
    /// <summary>
    /// The target is OleVariantArg, but no variant contents are converted, initialised or
    /// validated. The address of SourceLayout03 is simply retyped, so the bytes must already be in
    /// the target's layout.
    /// </summary>
    internal static OleVariantArg* CastToIfw(SourceLayout03* h)
    {
        return (OleVariantArg*)h;
    }
    internal static QualityRuleRecordNoteRef* CastToIfx(SourceLayout04* h)
    {
        return (QualityRuleRecordNoteRef*)h;
    }
    internal static ImprovementRequirementRecordRef* CastToIfy(SourceLayout05* h)
    {
        return (ImprovementRequirementRecordRef*)h;
    }
    internal static ImprovementUserPermissionRecordRef* CastToIfz(SourceLayout06* h)
    {
        return (ImprovementUserPermissionRecordRef*)h;
    }
    /// <summary>
    /// ReserveHandleA is the only source of that name here. It is treated like any other layout and
    /// returned unchanged under the new type.
    /// </summary>
    internal static ImprovementEffectivenessRecordRef* CastToIga(ReserveHandleA* h)
    {
        return (ImprovementEffectivenessRecordRef*)h;
    }
    internal static CastTargetA* CastToIgb(SourceLayout07* h)
    {
        return (CastTargetA*)h;
    }
    internal static ImprovementClosureLinkRef* CastToIgc(NativeBlock003* h)
    {
        return (ImprovementClosureLinkRef*)h;
    }
    internal static ImprovementPlansRef* CastToIgd(SourceLayout08* h)
    {
        return (ImprovementPlansRef*)h;
    }
    internal static ImprovementActionChangeRef* CastToIge(SourceLayout09* h)
    {
        return (ImprovementActionChangeRef*)h;
    }
    internal static Improvement5WhysRef* CastToIgf(SourceLayout10* h)
    {
        return (Improvement5WhysRef*)h;
    }
    internal static ImprovementFishboneCategoryRef* CastToIgg(SourceLayout11* h)
    {
        return (ImprovementFishboneCategoryRef*)h;
    }
    internal static ImprovementFishboneCauseRef* CastToIgh(SourceLayout12* h)
    {
        return (ImprovementFishboneCauseRef*)h;
    }
    internal static ImprovementFishboneSubCauseRef* CastToIgi(SourceLayout13* h)
    {
        return (ImprovementFishboneSubCauseRef*)h;
    }
    internal static ImprovementChangeDescriptionRef* CastToIgj(SourceLayout14* h)
    {
        return (ImprovementChangeDescriptionRef*)h;
    }
    internal static ImprovementRisksOpportunitiesRef* CastToIgk(NativeBlock001* h)
    {
        return (ImprovementRisksOpportunitiesRef*)h;
    }
    internal static ImprovementLinkRef* CastToIgl(NativeBlock002* h)
    {
        return (ImprovementLinkRef*)h;
    }
    internal static ImprovementContainmentActionsRef* CastToIgm(SourceLayout15* h)
    {
        return (ImprovementContainmentActionsRef*)h;
    }
    internal static ImprovementParticipantRef* CastToIgn(SourceLayout16* h)
    {
        return (ImprovementParticipantRef*)h;
    }
    internal static DocumentMediaRef* CastToIgo(SourceLayout17* h)
    {
        return (DocumentMediaRef*)h;
    }
    internal static DocumentRecordRef* CastToIgp(SourceLayout18* h)
    {
        return (DocumentRecordRef*)h;
    }
    internal static UserDocumentTypeRef* CastToIgq(NativeBlock018* h)
    {
        return (UserDocumentTypeRef*)h;
    }
    /// <summary>
    /// NativeBlock0162 is taken exactly as named, and only this helper uses it.
    /// </summary>
    internal static SelfControlRoutineRef* CastToIgr(NativeBlock0162* h)
    {
        return (SelfControlRoutineRef*)h;
    }
    internal static NonconformityPreventiveActionRef* CastToIgs(SourceLayout19* h)
    {
        return (NonconformityPreventiveActionRef*)h;
    }
    internal static ConceptControlTypeRef* CastToIgt(NativeBlock017* h)
    {
        return (ConceptControlTypeRef*)h;
    }
    internal static AssociatedActivityRecordRef* CastToIgu(SourceLayout20* h)
    {
        return (AssociatedActivityRecordRef*)h;
    }
    internal static RecordLinkRef* CastToIgv(NativeBlock009* h)
    {
        return (RecordLinkRef*)h;
    }
    internal static AnalysisTypeRecordRef* CastToIgw(NativeBlock008* h)
    {
        return (AnalysisTypeRecordRef*)h;
    }
    internal static RequirementRecordRef* CastToIgx(NativeBlock005* h)
    {
        return (RequirementRecordRef*)h;
    }
    internal static NonconformityNoteRef* CastToIgy(SourceLayout21* h)
    {
        return (NonconformityNoteRef*)h;
    }
    internal static RequirementVariableRecordRef* CastToIgz(NativeBlock007* h)
    {
        return (RequirementVariableRecordRef*)h;
    }
    internal static RequirementAttributeRecordRef* CastToIha(NativeBlock006* h)
    {
        return (RequirementAttributeRecordRef*)h;
    }
    internal static ConformAttributeRecordRef* CastToIhb(SourceLayout22* h)
    {
        return (ConformAttributeRecordRef*)h;
    }
    internal static NonconformityCorrectiveActionRef* CastToIhc(SourceLayout23* h)
    {
        return (NonconformityCorrectiveActionRef*)h;
    }
    /// <summary>
    /// QualityRuleActionParametersRef, from SourceLayout24, and QualityRuleActionParameterRef, from
    /// NativeBlock011 in CastToIhg, differ only by a plural. Picking the wrong helper compiles only
    /// if the argument's type happens to match, so check both names.
    /// </summary>
    internal static QualityRuleActionParametersRef* CastToIhd(SourceLayout24* h)
    {
        return (QualityRuleActionParametersRef*)h;
    }
    internal static QualityRuleActionRef* CastToIhe(NativeBlock010* h)
    {
        return (QualityRuleActionRef*)h;
    }
    /// <summary>
    /// NativeBlock010, 012 and 011 feed the three quality-rule targets here and around, in an order
    /// that does not follow their numbers.
    /// </summary>
    internal static QualityRuleControlRef* CastToIhf(NativeBlock012* h)
    {
        return (QualityRuleControlRef*)h;
    }
    internal static QualityRuleActionParameterRef* CastToIhg(NativeBlock011* h)
    {
        return (QualityRuleActionParameterRef*)h;
    }
    internal static TechnicalResponsibleFinalReviewRef* CastToIhh(SourceLayout25* h)
    {
        return (TechnicalResponsibleFinalReviewRef*)h;
    }
    internal static PreventiveActionControlRef* CastToIhi(SourceLayout26* h)
    {
        return (PreventiveActionControlRef*)h;
    }
    internal static NonconformityControlRef* CastToIhj(SourceLayout27* h)
    {
        return (NonconformityControlRef*)h;
    }
    internal static AnalysisTypeControlRef* CastToIhk(SourceLayout28* h)
    {
        return (AnalysisTypeControlRef*)h;
    }
    /// <summary>
    /// The TargetLayoutNN targets from here run in helper order from 01 to 78, while their sources
    /// alternate between SourceLayout, NativeBlock and NativeRecord names.
    /// </summary>
    internal static TargetLayout01* CastToIhl(SourceLayout29* h)
    {
        return (TargetLayout01*)h;
    }
    internal static TargetLayout02* CastToIhm(SourceLayout30* h)
    {
        return (TargetLayout02*)h;
    }
    internal static TargetLayout03* CastToIhn(SourceLayout31* h)
    {
        return (TargetLayout03*)h;
    }
    internal static TargetLayout04* CastToIho(SourceLayout32* h)
    {
        return (TargetLayout04*)h;
    }
    internal static TargetLayout05* CastToIhp(SourceLayout33* h)
    {
        return (TargetLayout05*)h;
    }
    internal static TargetLayout06* CastToIhq(NativeBlock014* h)
    {
        return (TargetLayout06*)h;
    }
    internal static TargetLayout07* CastToIhr(NativeBlock013* h)
    {
        return (TargetLayout07*)h;
    }
    internal static TargetLayout08* CastToIhs(SourceLayout34* h)
    {
        return (TargetLayout08*)h;
    }
    internal static TargetLayout09* CastToIht(NativeBlock015* h)
    {
        return (TargetLayout09*)h;
    }
    internal static TargetLayout10* CastToIhu(SourceLayout35* h)
    {
        return (TargetLayout10*)h;
    }
    internal static TargetLayout11* CastToIhv(SourceLayout36* h)
    {
        return (TargetLayout11*)h;
    }
    /// <summary>
    /// NativeRecord045, 047, 044 and 046 feed TargetLayout12 to 15 in shuffled order. Rely on the
    /// signature, not on the numbers.
    /// </summary>
    internal static TargetLayout12* CastToIhw(NativeRecord045* h)
    {
        return (TargetLayout12*)h;
    }
    internal static TargetLayout13* CastToIhx(NativeRecord047* h)
    {
        return (TargetLayout13*)h;
    }
    internal static TargetLayout14* CastToIhy(NativeRecord044* h)
    {
        return (TargetLayout14*)h;
    }
    internal static TargetLayout15* CastToIhz(NativeRecord046* h)
    {
        return (TargetLayout15*)h;
    }
    internal static TargetLayout16* CastToIia(NativeRecord029* h)
    {
        return (TargetLayout16*)h;
    }
    internal static TargetLayout17* CastToIib(NativeRecord037* h)
    {
        return (TargetLayout17*)h;
    }
    internal static TargetLayout18* CastToIic(NativeRecord032* h)
    {
        return (TargetLayout18*)h;
    }
    internal static TargetLayout19* CastToIid(NativeRecord036* h)
    {
        return (TargetLayout19*)h;
    }
    internal static TargetLayout20* CastToIie(NativeRecord035* h)
    {
        return (TargetLayout20*)h;
    }
    internal static TargetLayout21* CastToIif(NativeRecord031* h)
    {
        return (TargetLayout21*)h;
    }
    internal static TargetLayout22* CastToIig(NativeRecord034* h)
    {
        return (TargetLayout22*)h;
    }
    internal static TargetLayout23* CastToIih(NativeRecord028* h)
    {
        return (TargetLayout23*)h;
    }
    internal static TargetLayout24* CastToIii(NativeRecord033* h)
    {
        return (TargetLayout24*)h;
    }
    internal static TargetLayout25* CastToIij(NativeRecord030* h)
    {
        return (TargetLayout25*)h;
    }
    internal static TargetLayout26* CastToIik(NativeRecord038* h)
    {
        return (TargetLayout26*)h;
    }
    internal static TargetLayout27* CastToIil(NativeRecord027* h)
    {
        return (TargetLayout27*)h;
    }
    internal static TargetLayout28* CastToIim(NativeRecord039* h)
    {
        return (TargetLayout28*)h;
    }
    internal static TargetLayout29* CastToIin(NativeRecord040* h)
    {
        return (TargetLayout29*)h;
    }
    /// <summary>
    /// NativeRecord052 sits among records in the 020s to 040s, and its source number bears no
    /// relation to TargetLayout30.
    /// </summary>
    internal static TargetLayout30* CastToIio(NativeRecord052* h)
    {
        return (TargetLayout30*)h;
    }
    internal static TargetLayout31* CastToIip(NativeRecord026* h)
    {
        return (TargetLayout31*)h;
    }
    internal static TargetLayout32* CastToIiq(NativeRecord025* h)
    {
        return (TargetLayout32*)h;
    }
    internal static TargetLayout33* CastToIir(NativeRecord048* h)
    {
        return (TargetLayout33*)h;
    }
    internal static TargetLayout34* CastToIis(NativeRecord049* h)
    {
        return (TargetLayout34*)h;
    }
    internal static TargetLayout35* CastToIit(NativeRecord041* h)
    {
        return (TargetLayout35*)h;
    }
    internal static TargetLayout36* CastToIiu(NativeRecord042* h)
    {
        return (TargetLayout36*)h;
    }
    internal static TargetLayout37* CastToIiv(NativeRecord043* h)
    {
        return (TargetLayout37*)h;
    }
    internal static TargetLayout38* CastToIiw(NativeRecord051* h)
    {
        return (TargetLayout38*)h;
    }
    internal static TargetLayout39* CastToIix(NativeRecord050* h)
    {
        return (TargetLayout39*)h;
    }
    /// <summary>
    /// The four-digit NativeRecord names such as NativeRecord1192 are their own identifiers. They
    /// are not the three-digit records with an extra digit, and each is taken as written.
    /// </summary>
    internal static TargetLayout40* CastToIiy(NativeRecord1192* h)
    {
        return (TargetLayout40*)h;
    }
    internal static TargetLayout41* CastToIiz(NativeRecord1182* h)
    {
        return (TargetLayout41*)h;
    }
    /// <summary>
    /// NativeRecord88, 95, 96 and later 92 are two-digit names again, distinct from the three-digit
    /// NativeRecord088, NativeRecord095, NativeRecord096 and NativeRecord092 used earlier.
    /// </summary>
    internal static TargetLayout42* CastToIja(NativeRecord88* h)
    {
        return (TargetLayout42*)h;
    }
    internal static TargetLayout43* CastToIjb(NativeRecord95* h)
    {
        return (TargetLayout43*)h;
    }
    internal static TargetLayout44* CastToIjc(NativeRecord96* h)
    {
        return (TargetLayout44*)h;
    }
    internal static TargetLayout45* CastToIjd(SourceLayout37* h)
    {
        return (TargetLayout45*)h;
    }
    internal static TargetLayout46* CastToIje(SourceLayout38* h)
    {
        return (TargetLayout46*)h;
    }
    internal static TargetLayout47* CastToIjf(SourceLayout39* h)
    {
        return (TargetLayout47*)h;
    }
    internal static TargetLayout48* CastToIjg(SourceLayout40* h)
    {
        return (TargetLayout48*)h;
    }
    internal static TargetLayout49* CastToIjh(SourceLayout41* h)
    {
        return (TargetLayout49*)h;
    }
    internal static TargetLayout50* CastToIji(SourceLayout42* h)
    {
        return (TargetLayout50*)h;
    }
    internal static TargetLayout51* CastToIjj(SourceLayout43* h)
    {
        return (TargetLayout51*)h;
    }
    /// <summary>
    /// NativeRecord1302, 1282, 1312 and 1322 feed TargetLayout52 to 55. As elsewhere, only the
    /// declared pointer types link each source to its target.
    /// </summary>
    internal static TargetLayout52* CastToIjk(NativeRecord1302* h)
    {
        return (TargetLayout52*)h;
    }
    internal static TargetLayout53* CastToIjl(NativeRecord1282* h)
    {
        return (TargetLayout53*)h;
    }
    internal static TargetLayout54* CastToIjm(NativeRecord1312* h)
    {
        return (TargetLayout54*)h;
    }
    internal static TargetLayout55* CastToIjn(NativeRecord1322* h)
    {
        return (TargetLayout55*)h;
    }
    internal static TargetLayout56* CastToIjo(SourceLayout44* h)
    {
        return (TargetLayout56*)h;
    }
    internal static TargetLayout57* CastToIjp(NativeRecord1292* h)
    {
        return (TargetLayout57*)h;
    }
    internal static TargetLayout58* CastToIjq(NativeRecord1272* h)
    {
        return (TargetLayout58*)h;
    }
    internal static TargetLayout59* CastToIjr(NativeRecord1262* h)
    {
        return (TargetLayout59*)h;
    }
    internal static TargetLayout60* CastToIjs(NativeRecord1172* h)
    {
        return (TargetLayout60*)h;
    }
    internal static TargetLayout61* CastToIjt(NativeRecord1142* h)
    {
        return (TargetLayout61*)h;
    }
    internal static TargetLayout62* CastToIju(NativeRecord1162* h)
    {
        return (TargetLayout62*)h;
    }
    internal static TargetLayout63* CastToIjv(NativeRecord1152* h)
    {
        return (TargetLayout63*)h;
    }
    /// <summary>
    /// Like every helper here, this one makes no size comparison, so a TargetLayout64 larger than
    /// NativeRecord92 would let field reads run past the source data unnoticed.
    /// </summary>
    internal static TargetLayout64* CastToIjw(NativeRecord92* h)
    {
        return (TargetLayout64*)h;
    }
    internal static TargetLayout65* CastToIjx(SourceLayout45* h)
    {
        return (TargetLayout65*)h;
    }
    internal static TargetLayout66* CastToIjy(SourceLayout46* h)
    {
        return (TargetLayout66*)h;
    }
    internal static TargetLayout67* CastToIjz(SourceLayout47* h)
    {
        return (TargetLayout67*)h;
    }
    internal static TargetLayout68* CastToIka(SourceLayout48* h)
    {
        return (TargetLayout68*)h;
    }
    internal static TargetLayout69* CastToIkb(SourceLayout49* h)
    {
        return (TargetLayout69*)h;
    }
    internal static TargetLayout70* CastToIkc(SourceLayout50* h)
    {
        return (TargetLayout70*)h;
    }
    internal static TargetLayout71* CastToIkd(SourceLayout51* h)
    {
        return (TargetLayout71*)h;
    }
    internal static TargetLayout72* CastToIke(SourceLayout52* h)
    {
        return (TargetLayout72*)h;
    }
    internal static TargetLayout73* CastToIkf(SourceLayout53* h)
    {
        return (TargetLayout73*)h;
    }
    internal static TargetLayout74* CastToIkg(SourceLayout54* h)
    {
        return (TargetLayout74*)h;
    }
    internal static TargetLayout75* CastToIkh(SourceLayout55* h)
    {
        return (TargetLayout75*)h;
    }
    internal static TargetLayout76* CastToIki(SourceLayout56* h)
    {
        return (TargetLayout76*)h;
    }
    internal static TargetLayout77* CastToIkj(SourceLayout57* h)
    {
        return (TargetLayout77*)h;
    }
    /// <summary>
    /// This is the last helper, and it behaves like the rest: it only retypes h. SourceLayout58 and
    /// TargetLayout78 must describe compatible memory for any field access through the result to be
    /// meaningful.
    /// </summary>
    internal static TargetLayout78* CastToIkk(SourceLayout58* h)
    {
        return (TargetLayout78*)h;
    }
}
