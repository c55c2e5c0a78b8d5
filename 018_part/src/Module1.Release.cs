internal partial class Module1
{
    /// <summary>
    /// Reads the NativeRecord093 address as NativeLayouts.LongRecord073 and passes it to bbia. A
    /// pointer cast keeps the same address and converts no data, so the memory must already have
    /// the LongRecord073 layout for bbia to read it correctly.
    /// </summary>
    internal static unsafe void ReleaseNative001(NativeRecord093* handle)
    {
        // No null test is made here. Whatever pointer arrives, null included, reaches bbia
        // unchanged, so any such check rests with bbia or with the caller.
        bbia((NativeLayouts.LongRecord073*)handle);
    }

    /// <summary>
    /// Same one-call shape as ReleaseNative001: the NativeRecord099 address is read as
    /// LongRecord079 and given to bbhx, with nothing done before or after the call.
    /// </summary>
    internal static unsafe void ReleaseNative002(NativeRecord099* handle)
    {
        bbhx((NativeLayouts.LongRecord079*)handle);
    }

    /// <summary>
    /// The wrapper keeps no state. Calling it twice with one NativeRecord077 pointer calls bbhu
    /// twice with the same LongRecord057 address; nothing here marks the object as already handled.
    /// </summary>
    internal static unsafe void ReleaseNative003(NativeRecord077* handle)
    {
        bbhu((NativeLayouts.LongRecord057*)handle);
    }

    /// <summary>
    /// QuarryRecord is read as NativeLayout040 for bbhr. The caller's pointer is not nulled
    /// afterwards, so the caller still holds the address once the call returns.
    /// </summary>
    internal static unsafe void ReleaseNative004(QuarryRecord* handle)
    {
        bbhr((NativeLayouts.NativeLayout040*)handle);
    }

    /// <summary>
    /// BrookRecord memory goes to bbho under the NativeLayout047 layout; only the pointer type
    /// changes, not the address.
    /// </summary>
    internal static unsafe void ReleaseNative005(BrookRecord* handle)
    {
        bbho((NativeLayouts.NativeLayout047*)handle);
    }

    /// <summary>
    /// Like every ReleaseNative method in this class, this one returns void. No status from bbhl is
    /// passed back for XenonRecord.
    /// </summary>
    internal static unsafe void ReleaseNative006(XenonRecord* handle)
    {
        bbhl((NativeLayouts.LongRecord130*)handle);
    }

    /// <summary>
    /// YarrowRecord is reinterpreted as LongRecord131; the pair of types is fixed by this cast, so
    /// a YarrowRecord pointer given any other wrapper reaches a different function.
    /// </summary>
    internal static unsafe void ReleaseNative007(YarrowRecord* handle)
    {
        bbhi((NativeLayouts.LongRecord131*)handle);
    }

    /// <summary>
    /// NativeRecord087 is passed to bbhf read as LongRecord067, unchecked and unchanged.
    /// </summary>
    internal static unsafe void ReleaseNative008(NativeRecord087* handle)
    {
        bbhf((NativeLayouts.LongRecord067*)handle);
    }

    /// <summary>
    /// ReefRecord is handed to bbhc as NativeLayout041. The layouts must agree for every field bbhc
    /// touches, since the cast itself checks nothing.
    /// </summary>
    internal static unsafe void ReleaseNative009(ReefRecord* handle)
    {
        bbhc((NativeLayouts.NativeLayout041*)handle);
    }

    internal static unsafe void ReleaseNative010(WillowRecord* handle)
    {
        bbgz((NativeLayouts.LongRecord129*)handle);
    }

    /// <summary>
    /// ZephyrRecord goes to bbgw as LongRecord132; the single statement means any exception raised
    /// by bbgw passes straight through to the caller.
    /// </summary>
    internal static unsafe void ReleaseNative011(ZephyrRecord* handle)
    {
        bbgw((NativeLayouts.LongRecord132*)handle);
    }

    internal static unsafe void ReleaseNative012(NativeRecord118* handle)
    {
        bbgt((NativeLayouts.LongRecord098*)handle);
    }

    internal static unsafe void ReleaseNative013(NativeRecord116* handle)
    {
        bbgq((NativeLayouts.LongRecord096*)handle);
    }

    /// <summary>
    /// WrenRecord, CinderRecord, BasaltRecord and AspenRecord below each map to one of
    /// NativeLayout023 to NativeLayout026, each with its own target function.
    /// </summary>
    internal static unsafe void ReleaseNative014(WrenRecord* handle)
    {
        bbgn((NativeLayouts.NativeLayout023*)handle);
    }

    internal static unsafe void ReleaseNative015(CinderRecord* handle)
    {
        bbgk((NativeLayouts.NativeLayout026*)handle);
    }

    internal static unsafe void ReleaseNative016(BasaltRecord* handle)
    {
        bbgh((NativeLayouts.NativeLayout025*)handle);
    }

    internal static unsafe void ReleaseNative017(AspenRecord* handle)
    {
        bbge((NativeLayouts.NativeLayout024*)handle);
    }

    /// <summary>
    /// NativeRecord066 is read as LongRecord046 for bbgb; the numbers of the two types differ by
    /// twenty here, as in most NativeRecord-to-LongRecord casts in this block.
    /// </summary>
    internal static unsafe void ReleaseNative018(NativeRecord066* handle)
    {
        bbgb((NativeLayouts.LongRecord046*)handle);
    }

    internal static unsafe void ReleaseNative019(MeadowRecord* handle)
    {
        bbfy((NativeLayouts.LongRecord122*)handle);
    }

    /// <summary>
    /// NativeRecord129 reaches bbfv as LongRecord109 with the address untouched.
    /// </summary>
    internal static unsafe void ReleaseNative020(NativeRecord129* handle)
    {
        bbfv((NativeLayouts.LongRecord109*)handle);
    }

    internal static unsafe void ReleaseNative021(NativeRecord067* handle)
    {
        bbfs((NativeLayouts.LongRecord047*)handle);
    }

    internal static unsafe void ReleaseNative022(TarnRecord* handle)
    {
        bbfp((NativeLayouts.NativeLayout045*)handle);
    }

    internal static unsafe void ReleaseNative023(NativeRecord131* handle)
    {
        bbfm((NativeLayouts.LongRecord111*)handle);
    }

    /// <summary>
    /// PebbleRecord is given to bbfj under NativeLayout016, with no null or type check of its own.
    /// </summary>
    internal static unsafe void ReleaseNative024(PebbleRecord* handle)
    {
        bbfj((NativeLayouts.NativeLayout016*)handle);
    }

    internal static unsafe void ReleaseNative025(LichenRecord* handle)
    {
        bbfg((NativeLayouts.NativeLayout055*)handle);
    }

    internal static unsafe void ReleaseNative026(MoraineRecord* handle)
    {
        bbfd((NativeLayouts.NativeLayout056*)handle);
    }

    internal static unsafe void ReleaseNative027(NarrowsRecord* handle)
    {
        bbfa((NativeLayouts.NativeLayout057*)handle);
    }

    internal static unsafe void ReleaseNative028(NativeRecord101* handle)
    {
        bbex((NativeLayouts.LongRecord081*)handle);
    }

    internal static unsafe void ReleaseNative029(NativeRecord100* handle)
    {
        bbeu((NativeLayouts.LongRecord080*)handle);
    }

    internal static unsafe void ReleaseNative030(NativeRecord096* handle)
    {
        bber((NativeLayouts.LongRecord076*)handle);
    }

    internal static unsafe void ReleaseNative031(NativeRecord097* handle)
    {
        bbeo((NativeLayouts.LongRecord077*)handle);
    }

    /// <summary>
    /// NativeBlock139 is read as NativeLayouts.NativeFoc, one of the few casts in this block whose
    /// target is neither a LongRecord nor a numbered layout.
    /// </summary>
    internal static unsafe void ReleaseNative032(NativeBlock139* handle)
    {
        bbel((NativeLayouts.NativeFoc*)handle);
    }

    internal static unsafe void ReleaseNative033(NativeRecord109* handle)
    {
        bbei((NativeLayouts.LongRecord089*)handle);
    }

    internal static unsafe void ReleaseNative034(NativeRecord083* handle)
    {
        bbef((NativeLayouts.LongRecord063*)handle);
    }

    internal static unsafe void ReleaseNative035(NativeRecord085* handle)
    {
        bbec((NativeLayouts.LongRecord065*)handle);
    }

    internal static unsafe void ReleaseNative036(NativeRecord084* handle)
    {
        bbdz((NativeLayouts.LongRecord064*)handle);
    }

    internal static unsafe void ReleaseNative037(NativeRecord086* handle)
    {
        bbdw((NativeLayouts.LongRecord066*)handle);
    }

    internal static unsafe void ReleaseNative038(NativeRecord082* handle)
    {
        bbdt((NativeLayouts.LongRecord062*)handle);
    }

    internal static unsafe void ReleaseNative039(NativeRecord080* handle)
    {
        bbdq((NativeLayouts.LongRecord060*)handle);
    }

    internal static unsafe void ReleaseNative040(NativeRecord081* handle)
    {
        bbdn((NativeLayouts.LongRecord061*)handle);
    }

    internal static unsafe void ReleaseNative041(NativeRecord127* handle)
    {
        bbdk((NativeLayouts.LongRecord107*)handle);
    }

    /// <summary>
    /// NativeDqr memory goes to bbdh read as NativeFmx; the wrapper adds nothing but the pointer
    /// cast.
    /// </summary>
    internal static unsafe void ReleaseNative042(NativeDqr* handle)
    {
        bbdh((NativeLayouts.NativeFmx*)handle);
    }

    internal static unsafe void ReleaseNative043(NativeRecord072* handle)
    {
        bbde((NativeLayouts.LongRecord052*)handle);
    }

    internal static unsafe void ReleaseNative044(NativeRecord069* handle)
    {
        bbdb((NativeLayouts.LongRecord049*)handle);
    }

    internal static unsafe void ReleaseNative045(NativeRecord071* handle)
    {
        bbcy((NativeLayouts.LongRecord051*)handle);
    }

    internal static unsafe void ReleaseNative046(NativeRecord070* handle)
    {
        bbcv((NativeLayouts.LongRecord050*)handle);
    }

    internal static unsafe void ReleaseNative047(NativeRecord073* handle)
    {
        bbcs((NativeLayouts.LongRecord053*)handle);
    }

    internal static unsafe void ReleaseNative048(NativeRecord090* handle)
    {
        bbcp((NativeLayouts.LongRecord070*)handle);
    }

    internal static unsafe void ReleaseNative049(NativeRecord088* handle)
    {
        bbcm((NativeLayouts.LongRecord068*)handle);
    }

    internal static unsafe void ReleaseNative050(NativeRecord107* handle)
    {
        bbcj((NativeLayouts.LongRecord087*)handle);
    }

    /// <summary>
    /// UplandRecord, ThistleRecord, SorrelRecord and ValeRecord in this run map to NativeLayout021,
    /// 020, 019 and 022 in that order, so a changed layout number must be changed in its own
    /// wrapper.
    /// </summary>
    internal static unsafe void ReleaseNative051(UplandRecord* handle)
    {
        bbcg((NativeLayouts.NativeLayout021*)handle);
    }

    internal static unsafe void ReleaseNative052(ThistleRecord* handle)
    {
        bbcd((NativeLayouts.NativeLayout020*)handle);
    }

    internal static unsafe void ReleaseNative053(SorrelRecord* handle)
    {
        bbca((NativeLayouts.NativeLayout019*)handle);
    }

    internal static unsafe void ReleaseNative054(ValeRecord* handle)
    {
        bbbx((NativeLayouts.NativeLayout022*)handle);
    }

    internal static unsafe void ReleaseNative055(NativeRecord108* handle)
    {
        bbbu((NativeLayouts.LongRecord088*)handle);
    }

    internal static unsafe void ReleaseNative056(NativeRecord124* handle)
    {
        bbbr((NativeLayouts.LongRecord104*)handle);
    }

    internal static unsafe void ReleaseNative057(NativeRecord135* handle)
    {
        bbbo((NativeLayouts.LongRecord115*)handle);
    }

    internal static unsafe void ReleaseNative058(NativeRecord125* handle)
    {
        bbbl((NativeLayouts.LongRecord105*)handle);
    }

    internal static unsafe void ReleaseNative059(NativeRecord126* handle)
    {
        bbbi((NativeLayouts.LongRecord106*)handle);
    }

    internal static unsafe void ReleaseNative060(NativeRecord134* handle)
    {
        bbbf((NativeLayouts.LongRecord114*)handle);
    }

    internal static unsafe void ReleaseNative061(NativeRecord133* handle)
    {
        bbbc((NativeLayouts.LongRecord113*)handle);
    }

    internal static unsafe void ReleaseNative062(NativeRecord089* handle)
    {
        bbaz((NativeLayouts.LongRecord069*)handle);
    }

    /// <summary>
    /// ShaleRecord is passed to bbaw as NativeLayout042, unchanged apart from its pointer type.
    /// </summary>
    internal static unsafe void ReleaseNative063(ShaleRecord* handle)
    {
        bbaw((NativeLayouts.NativeLayout042*)handle);
    }

    internal static unsafe void ReleaseNative064(QuartzRecord* handle)
    {
        bbar((NativeLayouts.LongRecord123*)handle);
    }

    internal static unsafe void ReleaseNative065(CobaltRecord* handle)
    {
        bbao((NativeLayouts.LongRecord119*)handle);
    }

    /// <summary>
    /// NativeDsv is read as NativeFit for bbal; no Destroy method further down takes NativeFit, so
    /// this wrapper is the only path to bbal in this class.
    /// </summary>
    internal static unsafe void ReleaseNative066(NativeDsv* handle)
    {
        bbal((NativeLayouts.NativeFit*)handle);
    }

    internal static unsafe void ReleaseNative067(NativeRecord095* handle)
    {
        bbai((NativeLayouts.LongRecord075*)handle);
    }

    internal static unsafe void ReleaseNative068(NativeRecord123* handle)
    {
        bbaf((NativeLayouts.LongRecord103*)handle);
    }

    internal static unsafe void ReleaseNative069(NectarRecord* handle)
    {
        bbac((NativeLayouts.NativeLayout014*)handle);
    }

    internal static unsafe void ReleaseNative070(NativeRecord092* handle)
    {
        bazz((NativeLayouts.LongRecord072*)handle);
    }

    /// <summary>
    /// NativeDtq goes to bazw as NativeFha, with the same single-call contract as the other
    /// wrappers.
    /// </summary>
    internal static unsafe void ReleaseNative071(NativeDtq* handle)
    {
        bazw((NativeLayouts.NativeFha*)handle);
    }

    internal static unsafe void ReleaseNative072(NativeRecord113* handle)
    {
        bazt((NativeLayouts.LongRecord093*)handle);
    }

    internal static unsafe void ReleaseNative073(MesaRecord* handle)
    {
        bazq((NativeLayouts.NativeLayout013*)handle);
    }

    internal static unsafe void ReleaseNative074(LarchRecord* handle)
    {
        bazn((NativeLayouts.NativeLayout012*)handle);
    }

    internal static unsafe void ReleaseNative075(NativeRecord105* handle)
    {
        bazk((NativeLayouts.LongRecord085*)handle);
    }

    internal static unsafe void ReleaseNative076(HarborRecord* handle)
    {
        bazh((NativeLayouts.LongRecord120*)handle);
    }

    internal static unsafe void ReleaseNative077(LanternRecord* handle)
    {
        baze((NativeLayouts.LongRecord121*)handle);
    }

    internal static unsafe void ReleaseNative078(NativeRecord130* handle)
    {
        bazb((NativeLayouts.LongRecord110*)handle);
    }

    internal static unsafe void ReleaseNative079(SummitRecord* handle)
    {
        bayy((NativeLayouts.NativeLayout044*)handle);
    }

    internal static unsafe void ReleaseNative080(TundraRecord* handle)
    {
        bayv((NativeLayouts.NativeLayout043*)handle);
    }

    /// <summary>
    /// NativeBlock119 is reinterpreted as NativeFdq and handed to bays.
    /// </summary>
    internal static unsafe void ReleaseNative081(NativeBlock119* handle)
    {
        bays((NativeLayouts.NativeFdq*)handle);
    }

    internal static unsafe void ReleaseNative082(QuillRecord* handle)
    {
        bayp((NativeLayouts.NativeLayout017*)handle);
    }

    internal static unsafe void ReleaseNative083(RavenRecord* handle)
    {
        baym((NativeLayouts.NativeLayout018*)handle);
    }

    internal static unsafe void ReleaseNative084(DriftRecord* handle)
    {
        bayj((NativeLayouts.NativeLayout027*)handle);
    }

    internal static unsafe void ReleaseNative085(NativeRecord122* handle)
    {
        bayg((NativeLayouts.LongRecord102*)handle);
    }

    internal static unsafe void ReleaseNative086(NativeRecord121* handle)
    {
        bayd((NativeLayouts.LongRecord101*)handle);
    }

    internal static unsafe void ReleaseNative087(NativeRecord117* handle)
    {
        baya((NativeLayouts.LongRecord097*)handle);
    }

    internal static unsafe void ReleaseNative088(OnyxRecord* handle)
    {
        baxx((NativeLayouts.NativeLayout015*)handle);
    }

    internal static unsafe void ReleaseNative089(NativeRecord076* handle)
    {
        baxu((NativeLayouts.LongRecord056*)handle);
    }

    /// <summary>
    /// NativeDvt reaches bbau as NativeFjk; the target name here breaks the otherwise descending
    /// sequence of names around it, so this line is where to check when the call for NativeDvt
    /// needs changing.
    /// </summary>
    internal static unsafe void ReleaseNative090(NativeDvt* handle)
    {
        bbau((NativeLayouts.NativeFjk*)handle);
    }

    internal static unsafe void ReleaseNative091(KnollRecord* handle)
    {
        baxr((NativeLayouts.NativeLayout054*)handle);
    }

    internal static unsafe void ReleaseNative092(HollowRecord* handle)
    {
        baxo((NativeLayouts.NativeLayout008*)handle);
    }

    internal static unsafe void ReleaseNative093(JuniperRecord* handle)
    {
        baxl((NativeLayouts.NativeLayout010*)handle);
    }

    internal static unsafe void ReleaseNative094(IrisRecord* handle)
    {
        baxi((NativeLayouts.NativeLayout009*)handle);
    }

    internal static unsafe void ReleaseNative095(GlacierRecord* handle)
    {
        baxf((NativeLayouts.NativeLayout007*)handle);
    }

    internal static unsafe void ReleaseNative096(DuneRecord* handle)
    {
        baxc((NativeLayouts.NativeLayout004*)handle);
    }

    internal static unsafe void ReleaseNative097(FjordRecord* handle)
    {
        bawz((NativeLayouts.NativeLayout006*)handle);
    }

    /// <summary>
    /// NativeDwp is read as NativeExi for baww.
    /// </summary>
    internal static unsafe void ReleaseNative098(NativeDwp* handle)
    {
        baww((NativeLayouts.NativeExi*)handle);
    }

    internal static unsafe void ReleaseNative099(AmberRecord* handle)
    {
        bawt((NativeLayouts.NativeLayout001*)handle);
    }

    internal static unsafe void ReleaseNative100(NativeRecord075* handle)
    {
        bawq((NativeLayouts.LongRecord055*)handle);
    }

    internal static unsafe void ReleaseNative101(NativeRecord094* handle)
    {
        bawn((NativeLayouts.LongRecord074*)handle);
    }

    internal static unsafe void ReleaseNative102(NativeRecord106* handle)
    {
        bawk((NativeLayouts.LongRecord086*)handle);
    }

    internal static unsafe void ReleaseNative103(NativeRecord119* handle)
    {
        bawh((NativeLayouts.LongRecord099*)handle);
    }

    internal static unsafe void ReleaseNative104(NativeRecord074* handle)
    {
        bawe((NativeLayouts.LongRecord054*)handle);
    }

    internal static unsafe void ReleaseNative105(NativeRecord111* handle)
    {
        bawb((NativeLayouts.LongRecord091*)handle);
    }

    internal static unsafe void ReleaseNative106(NativeRecord112* handle)
    {
        bavy((NativeLayouts.LongRecord092*)handle);
    }

    internal static unsafe void ReleaseNative107(BirchRecord* handle)
    {
        bavv((NativeLayouts.NativeLayout002*)handle);
    }

    internal static unsafe void ReleaseNative108(CedarRecord* handle)
    {
        bavs((NativeLayouts.NativeLayout003*)handle);
    }

    internal static unsafe void ReleaseNative109(NativeRecord065* handle)
    {
        bavp((NativeLayouts.LongRecord045*)handle);
    }

    /// <summary>
    /// VelvetRecord is given to bavm as LongRecord128; like the others, the address is neither
    /// tested nor altered.
    /// </summary>
    internal static unsafe void ReleaseNative110(VelvetRecord* handle)
    {
        bavm((NativeLayouts.LongRecord128*)handle);
    }

    internal static unsafe void ReleaseNative111(NativeRecord068* handle)
    {
        bavj((NativeLayouts.LongRecord048*)handle);
    }

    internal static unsafe void ReleaseNative112(NativeRecord078* handle)
    {
        bavg((NativeLayouts.LongRecord058*)handle);
    }

    internal static unsafe void ReleaseNative113(NativeRecord079* handle)
    {
        bavd((NativeLayouts.LongRecord059*)handle);
    }

    internal static unsafe void ReleaseNative114(NativeRecord128* handle)
    {
        bava((NativeLayouts.LongRecord108*)handle);
    }

    internal static unsafe void ReleaseNative115(KestrelRecord* handle)
    {
        baux((NativeLayouts.NativeLayout011*)handle);
    }

    internal static unsafe void ReleaseNative116(NativeRecord110* handle)
    {
        bauu((NativeLayouts.LongRecord090*)handle);
    }

    /// <summary>
    /// Writes a zero long into the first eight bytes of the BDD_VALOR at handle and returns the
    /// same pointer. Any bytes past the first eight are left as they were, and a null handle is
    /// dereferenced directly, so callers pass a valid address.
    /// </summary>
    internal static unsafe VALTANODadosBDD_Valor.BDD_VALOR* ClearBddValue(VALTANODadosBDD_Valor.BDD_VALOR* handle)
    {
        *(long*)handle = 0L;
        // Returning the argument instead of void lets the caller zero and use the value in one
        // expression; CopyVariant, ResetWkhms and AllocateHandle return their first argument in
        // the same way.
        return handle;
    }

    /// <summary>
    /// NativeRecord024 is read as LongRecord004 for baur; DestroyLongRecord004 near the end of the
    /// class calls the same baur, taking a LongRecord004 pointer directly.
    /// </summary>
    internal static unsafe void ReleaseNative117(NativeRecord024* handle)
    {
        baur((NativeLayouts.LongRecord004*)handle);
    }

    /// <summary>
    /// Pairs with DestroyLongRecord003: both end in bauo, one from NativeRecord023 through a cast
    /// and one from LongRecord003 with none.
    /// </summary>
    internal static unsafe void ReleaseNative118(NativeRecord023* handle)
    {
        bauo((NativeLayouts.LongRecord003*)handle);
    }

    /// <summary>
    /// EmberRecord goes to baul as NativeLayout005, the same function DestroyNativeLayout005 calls.
    /// </summary>
    internal static unsafe void ReleaseNative119(EmberRecord* handle)
    {
        baul((NativeLayouts.NativeLayout005*)handle);
    }

    /// <summary>
    /// PrairieRecord is given to baui as NativeLayout039; DestroyNativeLayout039 reaches baui as
    /// well.
    /// </summary>
    internal static unsafe void ReleaseNative120(PrairieRecord* handle)
    {
        baui((NativeLayouts.NativeLayout039*)handle);
    }

    internal static unsafe void ReleaseNative121(OrchardRecord* handle)
    {
        bauf((NativeLayouts.NativeLayout038*)handle);
    }

    internal static unsafe void ReleaseNative122(NimbusRecord* handle)
    {
        bauc((NativeLayouts.NativeLayout037*)handle);
    }

    /// <summary>
    /// HeathRecord is read as NativeLayout031 for batz, which DestroyNativeLayout031 also calls.
    /// </summary>
    internal static unsafe void ReleaseNative123(HeathRecord* handle)
    {
        batz((NativeLayouts.NativeLayout031*)handle);
    }

    internal static unsafe void ReleaseNative124(LagoonRecord* handle)
    {
        batw((NativeLayouts.NativeLayout035*)handle);
    }

    internal static unsafe void ReleaseNative125(MarshRecord* handle)
    {
        batt((NativeLayouts.NativeLayout036*)handle);
    }

    internal static unsafe void ReleaseNative126(InletRecord* handle)
    {
        batq((NativeLayouts.NativeLayout032*)handle);
    }

    internal static unsafe void ReleaseNative127(KelpRecord* handle)
    {
        batn((NativeLayouts.NativeLayout034*)handle);
    }

    internal static unsafe void ReleaseNative128(JadeRecord* handle)
    {
        batk((NativeLayouts.NativeLayout033*)handle);
    }

    /// <summary>
    /// FathomRecord maps to NativeLayout050 and bath; the matching Destroy method is
    /// DestroyNativeLayout050.
    /// </summary>
    internal static unsafe void ReleaseNative129(FathomRecord* handle)
    {
        bath((NativeLayouts.NativeLayout050*)handle);
    }

    internal static unsafe void ReleaseNative130(IsthmusRecord* handle)
    {
        bate((NativeLayouts.NativeLayout053*)handle);
    }

    internal static unsafe void ReleaseNative131(HummockRecord* handle)
    {
        batb((NativeLayouts.NativeLayout052*)handle);
    }

    internal static unsafe void ReleaseNative132(GorseRecord* handle)
    {
        basy((NativeLayouts.NativeLayout051*)handle);
    }

    /// <summary>
    /// DeltaRecord is handed to basv as NativeLayout049, shared with DestroyNativeLayout049.
    /// </summary>
    internal static unsafe void ReleaseNative133(DeltaRecord* handle)
    {
        basv((NativeLayouts.NativeLayout049*)handle);
    }

    /// <summary>
    /// NativeRecord115 becomes LongRecord095 for bass, the same target DestroyLongRecord095 uses.
    /// </summary>
    internal static unsafe void ReleaseNative134(NativeRecord115* handle)
    {
        bass((NativeLayouts.LongRecord095*)handle);
    }

    internal static unsafe void ReleaseNative135(NativeRecord114* handle)
    {
        basp((NativeLayouts.LongRecord094*)handle);
    }

    /// <summary>
    /// UmberRecord is read as LongRecord127 for basm; DestroyLongRecord127 makes the same call
    /// without a cast.
    /// </summary>
    internal static unsafe void ReleaseNative136(UmberRecord* handle)
    {
        basm((NativeLayouts.LongRecord127*)handle);
    }

    /// <summary>
    /// NativeRecord098 goes to basj as LongRecord078, paired with DestroyLongRecord078.
    /// </summary>
    internal static unsafe void ReleaseNative137(NativeRecord098* handle)
    {
        basj((NativeLayouts.LongRecord078*)handle);
    }

    internal static unsafe void ReleaseNative138(NativeRecord102* handle)
    {
        basg((NativeLayouts.LongRecord082*)handle);
    }

    /// <summary>
    /// From here to ReleaseNative192 most wrappers cast NativeBlock pointers to CapacityBuffer
    /// layouts, numbered downward from 53. NativeBlock066 goes to basc, the function
    /// DestroyCapacityBuffer53 also calls.
    /// </summary>
    internal static unsafe void ReleaseNative139(NativeBlock066* handle)
    {
        basc((NativeLayouts.CapacityBuffer53*)handle);
    }

    internal static unsafe void ReleaseNative140(NativeBlock019* handle)
    {
        barz((NativeLayouts.CapacityBuffer52*)handle);
    }

    internal static unsafe void ReleaseNative141(NativeBlock025* handle)
    {
        barw((NativeLayouts.CapacityBuffer51*)handle);
    }

    /// <summary>
    /// NativeBlock011 is read as CapacityBuffer50 for bart, matching DestroyCapacityBuffer50.
    /// </summary>
    internal static unsafe void ReleaseNative142(NativeBlock011* handle)
    {
        bart((NativeLayouts.CapacityBuffer50*)handle);
    }

    internal static unsafe void ReleaseNative143(NativeBlock046* handle)
    {
        barq((NativeLayouts.CapacityBuffer49*)handle);
    }

    internal static unsafe void ReleaseNative144(NativeBlock049* handle)
    {
        barn((NativeLayouts.CapacityBuffer48*)handle);
    }

    internal static unsafe void ReleaseNative145(NativeBlock047* handle)
    {
        bark((NativeLayouts.CapacityBuffer47*)handle);
    }

    internal static unsafe void ReleaseNative146(NativeBlock048* handle)
    {
        barh((NativeLayouts.CapacityBuffer46*)handle);
    }

    /// <summary>
    /// NativeBlock096 reaches bare as CapacityBuffer45; the cast does not check that the block has
    /// room for a CapacityBuffer45.
    /// </summary>
    internal static unsafe void ReleaseNative147(NativeBlock096* handle)
    {
        bare((NativeLayouts.CapacityBuffer45*)handle);
    }

    internal static unsafe void ReleaseNative148(NativeBlock128* handle)
    {
        barb((NativeLayouts.CapacityBuffer44*)handle);
    }

    internal static unsafe void ReleaseNative149(NativeBlock127* handle)
    {
        baqy((NativeLayouts.CapacityBuffer43*)handle);
    }

    internal static unsafe void ReleaseNative150(NativeBlock131* handle)
    {
        baqv((NativeLayouts.CapacityBuffer42*)handle);
    }

    internal static unsafe void ReleaseNative151(NativeBlock125* handle)
    {
        baqs((NativeLayouts.CapacityBuffer41*)handle);
    }

    internal static unsafe void ReleaseNative152(NativeBlock130* handle)
    {
        baqp((NativeLayouts.CapacityBuffer40*)handle);
    }

    internal static unsafe void ReleaseNative153(NativeBlock129* handle)
    {
        baqm((NativeLayouts.CapacityBuffer39*)handle);
    }

    internal static unsafe void ReleaseNative154(NativeBlock126* handle)
    {
        baqj((NativeLayouts.CapacityBuffer38*)handle);
    }

    /// <summary>
    /// NativeBlock137 is passed to baqg as CapacityBuffer37, the same function as
    /// DestroyCapacityBuffer37.
    /// </summary>
    internal static unsafe void ReleaseNative155(NativeBlock137* handle)
    {
        baqg((NativeLayouts.CapacityBuffer37*)handle);
    }

    internal static unsafe void ReleaseNative156(NativeBlock120* handle)
    {
        baqd((NativeLayouts.CapacityBuffer36*)handle);
    }

    internal static unsafe void ReleaseNative157(NativeBlock136* handle)
    {
        baqa((NativeLayouts.CapacityBuffer35*)handle);
    }

    internal static unsafe void ReleaseNative158(NativeBlock133* handle)
    {
        bapx((NativeLayouts.CapacityBuffer34*)handle);
    }

    internal static unsafe void ReleaseNative159(NativeBlock135* handle)
    {
        bapu((NativeLayouts.CapacityBuffer33*)handle);
    }

    internal static unsafe void ReleaseNative160(NativeBlock134* handle)
    {
        bapr((NativeLayouts.CapacityBuffer32*)handle);
    }

    internal static unsafe void ReleaseNative161(NativeBlock123* handle)
    {
        bapo((NativeLayouts.CapacityBuffer31*)handle);
    }

    internal static unsafe void ReleaseNative162(NativeBlock132* handle)
    {
        bapl((NativeLayouts.CapacityBuffer30*)handle);
    }

    internal static unsafe void ReleaseNative163(NativeBlock122* handle)
    {
        bapi((NativeLayouts.CapacityBuffer29*)handle);
    }

    internal static unsafe void ReleaseNative164(NativeBlock032* handle)
    {
        bapf((NativeLayouts.CapacityBuffer28*)handle);
    }

    /// <summary>
    /// NativeBlock081 maps to CapacityBuffer27 and bapc, matching DestroyCapacityBuffer27.
    /// </summary>
    internal static unsafe void ReleaseNative165(NativeBlock081* handle)
    {
        bapc((NativeLayouts.CapacityBuffer27*)handle);
    }

    /// <summary>
    /// NativeRecord138 is read as LongRecord118 for bbou, a record cast inside the run of
    /// CapacityBuffer wrappers; no Destroy method here takes LongRecord118.
    /// </summary>
    internal static unsafe void ReleaseNative166(NativeRecord138* handle)
    {
        bbou((NativeLayouts.LongRecord118*)handle);
    }

    /// <summary>
    /// NativeBlock009 goes to baow as CapacityBuffer25, the call DestroyCapacityBuffer25 also
    /// makes.
    /// </summary>
    internal static unsafe void ReleaseNative167(NativeBlock009* handle)
    {
        baow((NativeLayouts.CapacityBuffer25*)handle);
    }

    internal static unsafe void ReleaseNative168(NativeBlock084* handle)
    {
        baot((NativeLayouts.CapacityBuffer24*)handle);
    }

    internal static unsafe void ReleaseNative169(NativeBlock055* handle)
    {
        baoq((NativeLayouts.CapacityBuffer23*)handle);
    }

    internal static unsafe void ReleaseNative170(NativeBlock053* handle)
    {
        baon((NativeLayouts.CapacityBuffer22*)handle);
    }

    internal static unsafe void ReleaseNative171(NativeBlock034* handle)
    {
        baok((NativeLayouts.CapacityBuffer21*)handle);
    }

    /// <summary>
    /// NativeBlock006 is read as NativeLayout131 rather than a CapacityBuffer;
    /// DestroyNativeLayout131 reaches the same baoh.
    /// </summary>
    internal static unsafe void ReleaseNative172(NativeBlock006* handle)
    {
        baoh((NativeLayouts.NativeLayout131*)handle);
    }

    internal static unsafe void ReleaseNative173(NativeBlock083* handle)
    {
        baoe((NativeLayouts.CapacityBuffer19*)handle);
    }

    internal static unsafe void ReleaseNative174(NativeBlock027* handle)
    {
        baob((NativeLayouts.CapacityBuffer18*)handle);
    }

    internal static unsafe void ReleaseNative175(NativeBlock076* handle)
    {
        bany((NativeLayouts.CapacityBuffer17*)handle);
    }

    internal static unsafe void ReleaseNative176(NativeBlock039* handle)
    {
        banv((NativeLayouts.CapacityBuffer16*)handle);
    }

    internal static unsafe void ReleaseNative177(NativeBlock040* handle)
    {
        bans((NativeLayouts.CapacityBuffer15*)handle);
    }

    internal static unsafe void ReleaseNative178(NativeBlock121* handle)
    {
        banp((NativeLayouts.CapacityBuffer14*)handle);
    }

    internal static unsafe void ReleaseNative179(NativeBlock070* handle)
    {
        banm((NativeLayouts.CapacityBuffer13*)handle);
    }

    internal static unsafe void ReleaseNative180(NativeBlock069* handle)
    {
        banj((NativeLayouts.CapacityBuffer12*)handle);
    }

    internal static unsafe void ReleaseNative181(NativeBlock068* handle)
    {
        bang((NativeLayouts.CapacityBuffer11*)handle);
    }

    internal static unsafe void ReleaseNative182(NativeBlock071* handle)
    {
        band((NativeLayouts.CapacityBuffer10*)handle);
    }

    internal static unsafe void ReleaseNative183(NativeBlock067* handle)
    {
        bana((NativeLayouts.CapacityBuffer9*)handle);
    }

    internal static unsafe void ReleaseNative184(NativeBlock089* handle)
    {
        bamx((NativeLayouts.CapacityBuffer8*)handle);
    }

    internal static unsafe void ReleaseNative185(NativeBlock092* handle)
    {
        bamu((NativeLayouts.CapacityBuffer7*)handle);
    }

    internal static unsafe void ReleaseNative186(NativeBlock022* handle)
    {
        bamr((NativeLayouts.CapacityBuffer6*)handle);
    }

    internal static unsafe void ReleaseNative187(NativeBlock017* handle)
    {
        bamo((NativeLayouts.CapacityBuffer5*)handle);
    }

    internal static unsafe void ReleaseNative188(NativeBlock087* handle)
    {
        baml((NativeLayouts.CapacityBuffer4*)handle);
    }

    /// <summary>
    /// NativeRecord022 becomes LongRecord002 for baoz; DestroyLongRecord002 also calls baoz.
    /// </summary>
    internal static unsafe void ReleaseNative189(NativeRecord022* handle)
    {
        baoz((NativeLayouts.LongRecord002*)handle);
    }

    /// <summary>
    /// NativeBlock088 is read as CapacityBuffer3 for bami, matching DestroyCapacityBuffer3.
    /// </summary>
    internal static unsafe void ReleaseNative190(NativeBlock088* handle)
    {
        bami((NativeLayouts.CapacityBuffer3*)handle);
    }

    /// <summary>
    /// NativeBlock005 goes to bamf as NativeLayout130; DestroyNativeLayout130 makes the same call.
    /// </summary>
    internal static unsafe void ReleaseNative191(NativeBlock005* handle)
    {
        bamf((NativeLayouts.NativeLayout130*)handle);
    }

    /// <summary>
    /// NativeBlock051 is passed to bamc as CapacityBuffer1, the lowest-numbered CapacityBuffer in
    /// this class.
    /// </summary>
    internal static unsafe void ReleaseNative192(NativeBlock051* handle)
    {
        bamc((NativeLayouts.CapacityBuffer1*)handle);
    }

    /// <summary>
    /// From here to ReleaseNative228 the targets are the NativeLayouts types with short names.
    /// NativeBlock035 goes to balz as NativeCso, paired with DestroyNativeCso.
    /// </summary>
    internal static unsafe void ReleaseNative193(NativeBlock035* handle)
    {
        balz((NativeLayouts.NativeCso*)handle);
    }

    internal static unsafe void ReleaseNative194(NativeBlock054* handle)
    {
        balw((NativeLayouts.NativeEnb*)handle);
    }

    internal static unsafe void ReleaseNative195(NativeBlock061* handle)
    {
        balt((NativeLayouts.NativeEmz*)handle);
    }

    internal static unsafe void ReleaseNative196(NativeBlock038* handle)
    {
        balq((NativeLayouts.NativeEmv*)handle);
    }

    internal static unsafe void ReleaseNative197(NativeBlock091* handle)
    {
        baln((NativeLayouts.NativeEms*)handle);
    }

    internal static unsafe void ReleaseNative198(NativeBlock059* handle)
    {
        balk((NativeLayouts.NativeEmp*)handle);
    }

    internal static unsafe void ReleaseNative199(NativeBlock093* handle)
    {
        balh((NativeLayouts.NativeEmo*)handle);
    }

    internal static unsafe void ReleaseNative200(NativeBlock021* handle)
    {
        bale((NativeLayouts.NativeEmn*)handle);
    }

    internal static unsafe void ReleaseNative201(NativeBlock018* handle)
    {
        balb((NativeLayouts.NativeEmd*)handle);
    }

    internal static unsafe void ReleaseNative202(NativeBlock028* handle)
    {
        baky((NativeLayouts.NativeEmb*)handle);
    }

    internal static unsafe void ReleaseNative203(NativeBlock041* handle)
    {
        bakv((NativeLayouts.NativeEma*)handle);
    }

    internal static unsafe void ReleaseNative204(NativeBlock078* handle)
    {
        baks((NativeLayouts.NativeElz*)handle);
    }

    internal static unsafe void ReleaseNative205(NativeBlock010* handle)
    {
        bakp((NativeLayouts.NativeEly*)handle);
    }

    internal static unsafe void ReleaseNative206(NativeBlock085* handle)
    {
        bakm((NativeLayouts.NativeElx*)handle);
    }

    /// <summary>
    /// NativeBlock008 is read as NativeLayout133 for bakj, which DestroyNativeLayout133 also calls.
    /// </summary>
    internal static unsafe void ReleaseNative207(NativeBlock008* handle)
    {
        bakj((NativeLayouts.NativeLayout133*)handle);
    }

    internal static unsafe void ReleaseNative208(NativeBlock080* handle)
    {
        bakg((NativeLayouts.NativeElt*)handle);
    }

    /// <summary>
    /// NativeBlock075 reaches bakd as NativeCta; DestroyNativeCta calls the same bakd.
    /// </summary>
    internal static unsafe void ReleaseNative209(NativeBlock075* handle)
    {
        bakd((NativeLayouts.NativeCta*)handle);
    }

    /// <summary>
    /// NativeBlock007 becomes NativeLayout132 for baka, paired with DestroyNativeLayout132.
    /// </summary>
    internal static unsafe void ReleaseNative210(NativeBlock007* handle)
    {
        baka((NativeLayouts.NativeLayout132*)handle);
    }

    internal static unsafe void ReleaseNative211(NativeBlock031* handle)
    {
        bajx((NativeLayouts.NativeEln*)handle);
    }

    internal static unsafe void ReleaseNative212(NativeBlock030* handle)
    {
        baju((NativeLayouts.NativeElm*)handle);
    }

    internal static unsafe void ReleaseNative213(NativeBlock029* handle)
    {
        bajr((NativeLayouts.NativeElj*)handle);
    }

    internal static unsafe void ReleaseNative214(NativeBlock036* handle)
    {
        bajo((NativeLayouts.NativeEld*)handle);
    }

    internal static unsafe void ReleaseNative215(NativeBlock024* handle)
    {
        bajl((NativeLayouts.NativeElc*)handle);
    }

    internal static unsafe void ReleaseNative216(NativeBlock095* handle)
    {
        baji((NativeLayouts.NativeEkx*)handle);
    }

    internal static unsafe void ReleaseNative217(NativeBlock016* handle)
    {
        bajf((NativeLayouts.NativeEkv*)handle);
    }

    internal static unsafe void ReleaseNative218(NativeBlock063* handle)
    {
        bajc((NativeLayouts.NativeEjp*)handle);
    }

    internal static unsafe void ReleaseNative219(NativeBlock062* handle)
    {
        baiz((NativeLayouts.NativeEjn*)handle);
    }

    internal static unsafe void ReleaseNative220(NativeBlock073* handle)
    {
        baiw((NativeLayouts.NativeEjl*)handle);
    }

    internal static unsafe void ReleaseNative221(NativeBlock074* handle)
    {
        bait((NativeLayouts.NativeEjd*)handle);
    }

    internal static unsafe void ReleaseNative222(NativeBlock082* handle)
    {
        baiq((NativeLayouts.NativeEiy*)handle);
    }

    internal static unsafe void ReleaseNative223(NativeBlock058* handle)
    {
        bain((NativeLayouts.NativeEiv*)handle);
    }

    internal static unsafe void ReleaseNative224(NativeBlock044* handle)
    {
        baik((NativeLayouts.NativeEis*)handle);
    }

    internal static unsafe void ReleaseNative225(NativeBlock086* handle)
    {
        baih((NativeLayouts.NativeEiq*)handle);
    }

    /// <summary>
    /// NativeBlock077 is read as NativeEih for baie, the function DestroyNativeEih calls.
    /// </summary>
    internal static unsafe void ReleaseNative226(NativeBlock077* handle)
    {
        baie((NativeLayouts.NativeEih*)handle);
    }

    /// <summary>
    /// NativeBlock057 goes to baib as ItemMedicaoVectorBase; DestroyItemMedicaoVectorBase reaches
    /// baib without a cast.
    /// </summary>
    internal static unsafe void ReleaseNative227(NativeBlock057* handle)
    {
        baib((NativeLayouts.ItemMedicaoVectorBase*)handle);
    }

    /// <summary>
    /// NativeBlock060 is read as NativeCvi for bahy, the same target as DestroyNativeCvi.
    /// </summary>
    internal static unsafe void ReleaseNative228(NativeBlock060* handle)
    {
        bahy((NativeLayouts.NativeCvi*)handle);
    }

    /// <summary>
    /// Routes an HRESULT-style status to the COM error path. Any negative value is passed to
    /// _com_issue_error, while zero and every positive value make the method return with no effect.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        // Only the sign is tested, which is the HRESULT severity bit. Example: 0 and 1 pass
        // through, while the negative status that AddUInt64Checked and the other checked helpers
        // return on overflow would reach _com_issue_error.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Copies source into target and returns target. Target is first set to an empty VARIANT by
    /// VariantInit, then filled by VariantCopy; a failed copy sends its status to _com_issue_error
    /// instead of returning it.
    /// </summary>
    internal static unsafe _variant_t* CopyVariant(_variant_t* target, _variant_t* source)
    {
        // VariantCopy clears the destination before writing into it, so target must already hold a
        // valid VARIANT. Initialising it here keeps stale bytes in target from being taken as an
        // owned string or interface to release.
        VariantInit((tagVARIANT*)target);
        // VariantCopy duplicates owned contents such as BSTRs and arrays and adds a reference to
        // interfaces, so target and source end up independent and each must be cleared separately.
        int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)source);
        // Same negative test as ThrowIfFailed, written inline instead of calling it.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        // The returned pointer is the target argument, so the call can stand where an initialised
        // VARIANT is expected.
        return target;
    }

    /// <summary>
    /// Passes the CWKHMS address to bnvp as a REG_WKHMS pointer, then returns the same address. The
    /// cast converts no data, so the object must match the REG_WKHMS layout.
    /// </summary>
    internal static unsafe CWKHMS* ResetWkhms(CWKHMS* handle)
    {
        bnvp((REG_WKHMS*)handle);
        return handle;
    }

    /// <summary>
    /// The body is empty: the pointer is neither read nor written, so a null or already released
    /// handle passes through with no effect.
    /// </summary>
    internal static unsafe void NoOpWkhms(CWKHMS* handle)
    {
    }

    /// <summary>
    /// Adds two unsigned 64-bit values and writes the sum through result only when it fits. On
    /// overflow it returns a negative status and leaves *result as it was; 0 means success.
    /// </summary>
    internal static unsafe int AddUInt64Checked(ulong* result, ulong left, ulong right)
    {
        // The test compares right with the room left above left instead of computing left + right,
        // which would wrap. Example: left = ulong.MaxValue - 5 leaves room 5, so right = 6 fails
        // and right = 5 stores exactly ulong.MaxValue.
        if (ulong.MaxValue - left < right)
        {
            // A negative code, so ThrowIfFailed or any hr < 0 test treats it as failure; *result
            // is not written on this path.
            return -2147024362;
        }
        *result = left + right;
        return 0;
    }

    /// <summary>
    /// Multiplies two unsigned 64-bit values with the same contract as AddUInt64Checked: the
    /// product is written and 0 returned when it fits, otherwise a negative status is returned and
    /// *result is untouched.
    /// </summary>
    internal static unsafe int MultiplyUInt64Checked(ulong* result, ulong left, ulong right)
    {
        // Zero must be handled before the division below, since ulong.MaxValue / 0 would throw
        // DivideByZeroException. Any right times zero is zero, so this path always succeeds.
        if (left == 0ul)
        {
            *result = 0ul;
            return 0;
        }
        // Integer division rounds down, and right fits exactly when right <= ulong.MaxValue /
        // left. Example: left = 2^32 gives a quotient of 2^32 - 1, so right = 2^32 overflows while
        // right = 2^32 - 1 yields 2^64 - 2^32.
        if (ulong.MaxValue / left < right)
        {
            // The test runs before the multiply, so a wrapped product is never stored.
            return -2147024362;
        }
        *result = left * right;
        return 0;
    }

    /// <summary>
    /// Signed 32-bit version of the same contract, tested against the range of int. Example: left =
    /// int.MaxValue - 2 and right = 3 gives a sum above int.MaxValue, which reports overflow. With
    /// right = 2 the result is int.MaxValue.
    /// </summary>
    internal static unsafe int AddInt32Checked(int* result, int left, int right)
    {
        // Widening one operand to long makes the addition run in 64 bits, where two int values
        // cannot wrap, so the range test sees the true sum. Example: int.MinValue + (-1) is
        // -2147483649 here, which fails the lower bound.
        long sum = (long)left + right;
        if (sum > int.MaxValue || sum < int.MinValue)
        {
            // Both bounds are tested because signed operands can overflow in either direction;
            // *result keeps its old value on this path.
            return -2147024362;
        }
        *result = left + right;
        return 0;
    }

    /// <summary>
    /// Rounds size up to a multiple of alignment with a mask, which gives a multiple only when
    /// alignment is a power of two. In C# + binds tighter than &amp;, so this is (size + alignment
    /// - 1) &amp; ~(alignment - 1); no range test is made, so the caller keeps that sum within int.
    /// </summary>
    internal static int AlignSize(int size, uint alignment)
    {
        // Example: size 13, alignment 8 gives 20 & ~7 = 16, and size 16 stays 16 since 23 & ~7 =
        // 16. Alignment 1 makes the mask ~0 and returns size unchanged; alignment 0 makes the mask
        // ~(-1) = 0, so the result is 0.
        return size + (int)alignment - 1 & ~((int)alignment - 1);
    }

    /// <summary>
    /// The 32-bit unsigned counterpart of AddUInt64Checked, with the same status values and the
    /// same rule that *result changes only on success.
    /// </summary>
    internal static unsafe int AddUInt32Checked(uint* result, uint left, uint right)
    {
        // Example: left = uint.MaxValue - 1 leaves room 1, so right = 2 reports overflow and right
        // = 1 stores uint.MaxValue.
        if (uint.MaxValue - left < right)
        {
            return -2147024362;
        }
        *result = left + right;
        return 0;
    }

    /// <summary>
    /// Passes the ATL.NativeEgx pointer to bahc without a cast, since the parameter type already
    /// matches; no null test is made.
    /// </summary>
    internal static unsafe void ReleaseEgx(ATL.NativeEgx* handle)
    {
        bahc(handle);
    }

    /// <summary>
    /// Takes the pointer held in the first eight bytes of the holder and nulls that slot, so the
    /// value leaves the holder. Afterwards GetHandle returns null and FreeHandle passes 0 to bmut,
    /// and the detached value is reachable only through the returned pointer.
    /// </summary>
    internal static unsafe sbyte* DetachHandle(msclr.interop.details.NativeEie* handle)
    {
        // The value is read before the slot is cleared; swapping these two steps would always
        // return null.
        sbyte* value = *(sbyte**)handle;
        *(sbyte**)handle = null;
        return value;
    }

    /// <summary>
    /// Reads the same slot as DetachHandle but leaves it in place, so a later FreeHandle still
    /// passes this value to bmut.
    /// </summary>
    internal static unsafe sbyte* GetHandle(msclr.interop.details.NativeEie* handle)
    {
        return *(sbyte**)handle;
    }

    /// <summary>
    /// Passes the slot's value to bmut as a long but does not clear the slot, so GetHandle still
    /// returns the old address after this call.
    /// </summary>
    internal static unsafe void FreeHandle(msclr.interop.details.NativeEie* handle)
    {
        bmut(*(long*)handle);
    }

    /// <summary>
    /// Stores the value from bmus(size) in the slot and returns the holder. Whatever the slot held
    /// before is overwritten without reaching bmut, so the holder should be empty or already freed;
    /// the stored value is what GetHandle, DetachHandle and FreeHandle later read.
    /// </summary>
    internal static unsafe msclr.interop.details.NativeEie* AllocateHandle(msclr.interop.details.NativeEie* handle, ulong size)
    {
        *(long*)handle = bmus(size);
        return handle;
    }

    /// <summary>
    /// Unlike the ReleaseNative wrappers, the Destroy methods take NativeLayouts pointer types
    /// directly and need no cast. DestroyNativeCvi and ReleaseNative228 both end in bahy, one from
    /// a NativeCvi pointer and one from a NativeBlock060 pointer.
    /// </summary>
    internal static unsafe void DestroyNativeCvi(NativeLayouts.NativeCvi* handle)
    {
        bahy(handle);
    }

    /// <summary>
    /// Reaches the same baib as ReleaseNative227, without the cast from NativeBlock057.
    /// </summary>
    internal static unsafe void DestroyItemMedicaoVectorBase(NativeLayouts.ItemMedicaoVectorBase* handle)
    {
        baib(handle);
    }

    /// <summary>
    /// baie is also called by ReleaseNative226 after it reads a NativeBlock077 as NativeEih.
    /// </summary>
    internal static unsafe void DestroyNativeEih(NativeLayouts.NativeEih* handle)
    {
        baie(handle);
    }

    internal static unsafe void DestroyNativeEiq(NativeLayouts.NativeEiq* handle)
    {
        baih(handle);
    }

    internal static unsafe void DestroyNativeEis(NativeLayouts.NativeEis* handle)
    {
        baik(handle);
    }

    internal static unsafe void DestroyNativeEiv(NativeLayouts.NativeEiv* handle)
    {
        bain(handle);
    }

    internal static unsafe void DestroyNativeEiy(NativeLayouts.NativeEiy* handle)
    {
        baiq(handle);
    }

    internal static unsafe void DestroyNativeEjd(NativeLayouts.NativeEjd* handle)
    {
        bait(handle);
    }

    internal static unsafe void DestroyNativeEjl(NativeLayouts.NativeEjl* handle)
    {
        baiw(handle);
    }

    internal static unsafe void DestroyNativeEjn(NativeLayouts.NativeEjn* handle)
    {
        baiz(handle);
    }

    internal static unsafe void DestroyNativeEjp(NativeLayouts.NativeEjp* handle)
    {
        bajc(handle);
    }

    internal static unsafe void DestroyNativeEkv(NativeLayouts.NativeEkv* handle)
    {
        bajf(handle);
    }

    internal static unsafe void DestroyNativeEkx(NativeLayouts.NativeEkx* handle)
    {
        baji(handle);
    }

    internal static unsafe void DestroyNativeElc(NativeLayouts.NativeElc* handle)
    {
        bajl(handle);
    }

    internal static unsafe void DestroyNativeEld(NativeLayouts.NativeEld* handle)
    {
        bajo(handle);
    }

    internal static unsafe void DestroyNativeElj(NativeLayouts.NativeElj* handle)
    {
        bajr(handle);
    }

    internal static unsafe void DestroyNativeElm(NativeLayouts.NativeElm* handle)
    {
        baju(handle);
    }

    internal static unsafe void DestroyNativeEln(NativeLayouts.NativeEln* handle)
    {
        bajx(handle);
    }

    /// <summary>
    /// Shares baka with ReleaseNative210, which reads NativeBlock007 as NativeLayout132.
    /// </summary>
    internal static unsafe void DestroyNativeLayout132(NativeLayouts.NativeLayout132* handle)
    {
        baka(handle);
    }

    /// <summary>
    /// bakd is also reached from ReleaseNative209 through a NativeBlock075 cast.
    /// </summary>
    internal static unsafe void DestroyNativeCta(NativeLayouts.NativeCta* handle)
    {
        bakd(handle);
    }

    internal static unsafe void DestroyNativeElt(NativeLayouts.NativeElt* handle)
    {
        bakg(handle);
    }

    /// <summary>
    /// Shares bakj with ReleaseNative207, which casts NativeBlock008 to NativeLayout133.
    /// </summary>
    internal static unsafe void DestroyNativeLayout133(NativeLayouts.NativeLayout133* handle)
    {
        bakj(handle);
    }

    internal static unsafe void DestroyNativeElx(NativeLayouts.NativeElx* handle)
    {
        bakm(handle);
    }

    internal static unsafe void DestroyNativeEly(NativeLayouts.NativeEly* handle)
    {
        bakp(handle);
    }

    internal static unsafe void DestroyNativeElz(NativeLayouts.NativeElz* handle)
    {
        baks(handle);
    }

    internal static unsafe void DestroyNativeEma(NativeLayouts.NativeEma* handle)
    {
        bakv(handle);
    }

    internal static unsafe void DestroyNativeEmb(NativeLayouts.NativeEmb* handle)
    {
        baky(handle);
    }

    internal static unsafe void DestroyNativeEmd(NativeLayouts.NativeEmd* handle)
    {
        balb(handle);
    }

    internal static unsafe void DestroyNativeEmn(NativeLayouts.NativeEmn* handle)
    {
        bale(handle);
    }

    internal static unsafe void DestroyNativeEmo(NativeLayouts.NativeEmo* handle)
    {
        balh(handle);
    }

    internal static unsafe void DestroyNativeEmp(NativeLayouts.NativeEmp* handle)
    {
        balk(handle);
    }

    internal static unsafe void DestroyNativeEms(NativeLayouts.NativeEms* handle)
    {
        baln(handle);
    }

    internal static unsafe void DestroyNativeEmv(NativeLayouts.NativeEmv* handle)
    {
        balq(handle);
    }

    internal static unsafe void DestroyNativeEmz(NativeLayouts.NativeEmz* handle)
    {
        balt(handle);
    }

    internal static unsafe void DestroyNativeEnb(NativeLayouts.NativeEnb* handle)
    {
        balw(handle);
    }

    /// <summary>
    /// Same balz call as ReleaseNative193, minus the cast from NativeBlock035.
    /// </summary>
    internal static unsafe void DestroyNativeCso(NativeLayouts.NativeCso* handle)
    {
        balz(handle);
    }

    /// <summary>
    /// bamc is also reached by ReleaseNative192 from a NativeBlock051 pointer.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer1(NativeLayouts.CapacityBuffer1* handle)
    {
        bamc(handle);
    }

    /// <summary>
    /// Shares bamf with ReleaseNative191, which casts NativeBlock005.
    /// </summary>
    internal static unsafe void DestroyNativeLayout130(NativeLayouts.NativeLayout130* handle)
    {
        bamf(handle);
    }

    /// <summary>
    /// Same bami target as ReleaseNative190, which starts from NativeBlock088.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer3(NativeLayouts.CapacityBuffer3* handle)
    {
        bami(handle);
    }

    internal static unsafe void DestroyCapacityBuffer4(NativeLayouts.CapacityBuffer4* handle)
    {
        baml(handle);
    }

    internal static unsafe void DestroyCapacityBuffer5(NativeLayouts.CapacityBuffer5* handle)
    {
        bamo(handle);
    }

    internal static unsafe void DestroyCapacityBuffer6(NativeLayouts.CapacityBuffer6* handle)
    {
        bamr(handle);
    }

    internal static unsafe void DestroyCapacityBuffer7(NativeLayouts.CapacityBuffer7* handle)
    {
        bamu(handle);
    }

    internal static unsafe void DestroyCapacityBuffer8(NativeLayouts.CapacityBuffer8* handle)
    {
        bamx(handle);
    }

    internal static unsafe void DestroyCapacityBuffer9(NativeLayouts.CapacityBuffer9* handle)
    {
        bana(handle);
    }

    internal static unsafe void DestroyCapacityBuffer10(NativeLayouts.CapacityBuffer10* handle)
    {
        band(handle);
    }

    internal static unsafe void DestroyCapacityBuffer11(NativeLayouts.CapacityBuffer11* handle)
    {
        bang(handle);
    }

    internal static unsafe void DestroyCapacityBuffer12(NativeLayouts.CapacityBuffer12* handle)
    {
        banj(handle);
    }

    internal static unsafe void DestroyCapacityBuffer13(NativeLayouts.CapacityBuffer13* handle)
    {
        banm(handle);
    }

    internal static unsafe void DestroyCapacityBuffer14(NativeLayouts.CapacityBuffer14* handle)
    {
        banp(handle);
    }

    internal static unsafe void DestroyCapacityBuffer15(NativeLayouts.CapacityBuffer15* handle)
    {
        bans(handle);
    }

    internal static unsafe void DestroyCapacityBuffer16(NativeLayouts.CapacityBuffer16* handle)
    {
        banv(handle);
    }

    internal static unsafe void DestroyCapacityBuffer17(NativeLayouts.CapacityBuffer17* handle)
    {
        bany(handle);
    }

    internal static unsafe void DestroyCapacityBuffer18(NativeLayouts.CapacityBuffer18* handle)
    {
        baob(handle);
    }

    internal static unsafe void DestroyCapacityBuffer19(NativeLayouts.CapacityBuffer19* handle)
    {
        baoe(handle);
    }

    /// <summary>
    /// baoh is also called by ReleaseNative172 after reading NativeBlock006 as NativeLayout131.
    /// </summary>
    internal static unsafe void DestroyNativeLayout131(NativeLayouts.NativeLayout131* handle)
    {
        baoh(handle);
    }

    internal static unsafe void DestroyCapacityBuffer21(NativeLayouts.CapacityBuffer21* handle)
    {
        baok(handle);
    }

    internal static unsafe void DestroyCapacityBuffer22(NativeLayouts.CapacityBuffer22* handle)
    {
        baon(handle);
    }

    internal static unsafe void DestroyCapacityBuffer23(NativeLayouts.CapacityBuffer23* handle)
    {
        baoq(handle);
    }

    internal static unsafe void DestroyCapacityBuffer24(NativeLayouts.CapacityBuffer24* handle)
    {
        baot(handle);
    }

    /// <summary>
    /// Shares baow with ReleaseNative167, whose argument is a NativeBlock009.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer25(NativeLayouts.CapacityBuffer25* handle)
    {
        baow(handle);
    }

    /// <summary>
    /// A LongRecord002 pointer sits among the CapacityBuffer methods here; ReleaseNative189 reaches
    /// the same baoz from NativeRecord022.
    /// </summary>
    internal static unsafe void DestroyLongRecord002(NativeLayouts.LongRecord002* handle)
    {
        baoz(handle);
    }

    /// <summary>
    /// bapc is also reached by ReleaseNative165 from a NativeBlock081.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer27(NativeLayouts.CapacityBuffer27* handle)
    {
        bapc(handle);
    }

    internal static unsafe void DestroyCapacityBuffer28(NativeLayouts.CapacityBuffer28* handle)
    {
        bapf(handle);
    }

    internal static unsafe void DestroyCapacityBuffer29(NativeLayouts.CapacityBuffer29* handle)
    {
        bapi(handle);
    }

    internal static unsafe void DestroyCapacityBuffer30(NativeLayouts.CapacityBuffer30* handle)
    {
        bapl(handle);
    }

    internal static unsafe void DestroyCapacityBuffer31(NativeLayouts.CapacityBuffer31* handle)
    {
        bapo(handle);
    }

    internal static unsafe void DestroyCapacityBuffer32(NativeLayouts.CapacityBuffer32* handle)
    {
        bapr(handle);
    }

    internal static unsafe void DestroyCapacityBuffer33(NativeLayouts.CapacityBuffer33* handle)
    {
        bapu(handle);
    }

    internal static unsafe void DestroyCapacityBuffer34(NativeLayouts.CapacityBuffer34* handle)
    {
        bapx(handle);
    }

    internal static unsafe void DestroyCapacityBuffer35(NativeLayouts.CapacityBuffer35* handle)
    {
        baqa(handle);
    }

    internal static unsafe void DestroyCapacityBuffer36(NativeLayouts.CapacityBuffer36* handle)
    {
        baqd(handle);
    }

    internal static unsafe void DestroyCapacityBuffer37(NativeLayouts.CapacityBuffer37* handle)
    {
        baqg(handle);
    }

    internal static unsafe void DestroyCapacityBuffer38(NativeLayouts.CapacityBuffer38* handle)
    {
        baqj(handle);
    }

    internal static unsafe void DestroyCapacityBuffer39(NativeLayouts.CapacityBuffer39* handle)
    {
        baqm(handle);
    }

    internal static unsafe void DestroyCapacityBuffer40(NativeLayouts.CapacityBuffer40* handle)
    {
        baqp(handle);
    }

    internal static unsafe void DestroyCapacityBuffer41(NativeLayouts.CapacityBuffer41* handle)
    {
        baqs(handle);
    }

    internal static unsafe void DestroyCapacityBuffer42(NativeLayouts.CapacityBuffer42* handle)
    {
        baqv(handle);
    }

    internal static unsafe void DestroyCapacityBuffer43(NativeLayouts.CapacityBuffer43* handle)
    {
        baqy(handle);
    }

    internal static unsafe void DestroyCapacityBuffer44(NativeLayouts.CapacityBuffer44* handle)
    {
        barb(handle);
    }

    internal static unsafe void DestroyCapacityBuffer45(NativeLayouts.CapacityBuffer45* handle)
    {
        bare(handle);
    }

    internal static unsafe void DestroyCapacityBuffer46(NativeLayouts.CapacityBuffer46* handle)
    {
        barh(handle);
    }

    internal static unsafe void DestroyCapacityBuffer47(NativeLayouts.CapacityBuffer47* handle)
    {
        bark(handle);
    }

    internal static unsafe void DestroyCapacityBuffer48(NativeLayouts.CapacityBuffer48* handle)
    {
        barn(handle);
    }

    internal static unsafe void DestroyCapacityBuffer49(NativeLayouts.CapacityBuffer49* handle)
    {
        barq(handle);
    }

    /// <summary>
    /// Same bart call as ReleaseNative142, which casts NativeBlock011 to CapacityBuffer50.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer50(NativeLayouts.CapacityBuffer50* handle)
    {
        bart(handle);
    }

    internal static unsafe void DestroyCapacityBuffer51(NativeLayouts.CapacityBuffer51* handle)
    {
        barw(handle);
    }

    internal static unsafe void DestroyCapacityBuffer52(NativeLayouts.CapacityBuffer52* handle)
    {
        barz(handle);
    }

    /// <summary>
    /// basc is shared with ReleaseNative139, which reads NativeBlock066 as CapacityBuffer53.
    /// </summary>
    internal static unsafe void DestroyCapacityBuffer53(NativeLayouts.CapacityBuffer53* handle)
    {
        basc(handle);
    }

    /// <summary>
    /// Shares basg with ReleaseNative138, whose argument is a NativeRecord102.
    /// </summary>
    internal static unsafe void DestroyLongRecord082(NativeLayouts.LongRecord082* handle)
    {
        basg(handle);
    }

    /// <summary>
    /// basj is also called by ReleaseNative137 from a NativeRecord098 pointer.
    /// </summary>
    internal static unsafe void DestroyLongRecord078(NativeLayouts.LongRecord078* handle)
    {
        basj(handle);
    }

    /// <summary>
    /// Same basm call as ReleaseNative136, which starts from UmberRecord.
    /// </summary>
    internal static unsafe void DestroyLongRecord127(NativeLayouts.LongRecord127* handle)
    {
        basm(handle);
    }

    /// <summary>
    /// basp is shared with ReleaseNative135, reached there from NativeRecord114.
    /// </summary>
    internal static unsafe void DestroyLongRecord094(NativeLayouts.LongRecord094* handle)
    {
        basp(handle);
    }

    /// <summary>
    /// Shares bass with ReleaseNative134, which casts NativeRecord115.
    /// </summary>
    internal static unsafe void DestroyLongRecord095(NativeLayouts.LongRecord095* handle)
    {
        bass(handle);
    }

    /// <summary>
    /// basv is also called by ReleaseNative133 after reading DeltaRecord as NativeLayout049.
    /// </summary>
    internal static unsafe void DestroyNativeLayout049(NativeLayouts.NativeLayout049* handle)
    {
        basv(handle);
    }

    internal static unsafe void DestroyNativeLayout051(NativeLayouts.NativeLayout051* handle)
    {
        basy(handle);
    }

    internal static unsafe void DestroyNativeLayout052(NativeLayouts.NativeLayout052* handle)
    {
        batb(handle);
    }

    /// <summary>
    /// Shares bate with ReleaseNative130, whose argument is an IsthmusRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout053(NativeLayouts.NativeLayout053* handle)
    {
        bate(handle);
    }

    /// <summary>
    /// bath is reached by ReleaseNative129 too, from FathomRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout050(NativeLayouts.NativeLayout050* handle)
    {
        bath(handle);
    }

    internal static unsafe void DestroyNativeLayout033(NativeLayouts.NativeLayout033* handle)
    {
        batk(handle);
    }

    internal static unsafe void DestroyNativeLayout034(NativeLayouts.NativeLayout034* handle)
    {
        batn(handle);
    }

    internal static unsafe void DestroyNativeLayout032(NativeLayouts.NativeLayout032* handle)
    {
        batq(handle);
    }

    internal static unsafe void DestroyNativeLayout036(NativeLayouts.NativeLayout036* handle)
    {
        batt(handle);
    }

    internal static unsafe void DestroyNativeLayout035(NativeLayouts.NativeLayout035* handle)
    {
        batw(handle);
    }

    /// <summary>
    /// Same batz call as ReleaseNative123, which starts from HeathRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout031(NativeLayouts.NativeLayout031* handle)
    {
        batz(handle);
    }

    /// <summary>
    /// bauc is shared with ReleaseNative122, reached there from NimbusRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout037(NativeLayouts.NativeLayout037* handle)
    {
        bauc(handle);
    }

    /// <summary>
    /// Shares bauf with ReleaseNative121, which reads OrchardRecord as NativeLayout038.
    /// </summary>
    internal static unsafe void DestroyNativeLayout038(NativeLayouts.NativeLayout038* handle)
    {
        bauf(handle);
    }

    /// <summary>
    /// baui is also reached by ReleaseNative120 from PrairieRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout039(NativeLayouts.NativeLayout039* handle)
    {
        baui(handle);
    }

    /// <summary>
    /// Same baul call as ReleaseNative119, which starts from EmberRecord.
    /// </summary>
    internal static unsafe void DestroyNativeLayout005(NativeLayouts.NativeLayout005* handle)
    {
        baul(handle);
    }

    /// <summary>
    /// Shares bauo with ReleaseNative118, whose argument is a NativeRecord023.
    /// </summary>
    internal static unsafe void DestroyLongRecord003(NativeLayouts.LongRecord003* handle)
    {
        bauo(handle);
    }

    internal static unsafe void DestroyLongRecord004(NativeLayouts.LongRecord004* handle)
    {
        // The last method in the class; baur is also called by ReleaseNative117 after reading
        // NativeRecord024 as LongRecord004.
        baur(handle);
    }
}
