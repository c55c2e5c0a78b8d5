/*
 * Low-level helpers that work directly on raw native memory through pointers. Capacity helpers
 * compare a requested capacity against a bound and then call a reserve routine. Release helpers
 * read the leading 8 bytes of a record and pass them on only when they are nonzero. The typed
 * allocators turn an element count into a byte size, reject counts whose size would overflow, and
 * pick one of two allocation routines by size. The other members are identity returns, pointer
 * reinterpretations, 8-byte pointer copies, empty dispose or discard hooks, and size limits that
 * return constants. The partial class shown declares no fields, so every method works only through
 * its arguments and the external routines it calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayout;

internal partial class Module1
{
    /// <summary>
    /// MethodImplOptions.Unmanaged with extern means the body is native code and no managed body
    /// exists. PreserveSig keeps the declared signature as is, and SuppressUnmanagedCodeSecurity
    /// skips the security stack walk on each call. This overload receives only the address.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// The sized overload also passes the block's byte size to the native routine. DestroyObject
    /// uses it with 24, so the size given here must match the size used when the block was
    /// allocated.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Reserves room for _Newcapacity elements in a SizedRecord044 by checking the bound first and
    /// only then calling the reserve routine. Every ReserveCapacity* method below follows this same
    /// three-call shape, each with its own trio of routines.
    /// </summary>
    internal unsafe static void ReserveCapacity(SizedRecord044* self, ulong _Newcapacity)
    {
        // arkd(self) gives the upper bound for this record. The test is strictly greater-than, so
        // a request equal to the bound passes straight to arkc. Example: with a bound of 100, 100
        // passes and 101 reaches arkb.
        if (_Newcapacity > arkd(self))
        {
            // arkb takes no arguments, so it receives neither the record nor the requested
            // capacity. It only marks that the bound was exceeded.
            arkb();
        }
        // Runs after the bound check in every case, so arkc is the step that acts on the record
        // with the requested capacity.
        arkc(self, _Newcapacity);
    }

    /// <summary>
    /// Reinterprets the pointer as HandleDrb* with no copy or conversion, so both views share the
    /// same memory. Every Cast* method in this file works the same way and returns the address it
    /// was given.
    /// </summary>
    internal unsafe static HandleDrb* CastToDrbPointer(ecr* self)
    {
        return (HandleDrb*)self;
    }

    /// <summary>
    /// Treats the first 8 bytes of the record as a stored value and passes it to aioy only when it
    /// is nonzero, so a zero field means there is nothing to release.
    /// </summary>
    internal unsafe static void ReleaseBuffer(fhy* self)
    {
        // The field is read as a signed long and reinterpreted bit for bit as ulong, so a negative
        // stored value becomes a large unsigned value instead of being rejected.
        ulong num = (ulong)(*(long*)self);
        // A zero value skips the call entirely. self is not written afterwards, so the field keeps
        // its value after the release.
        if (num != 0L)
        {
            aioy(num);
        }
    }

    /// <summary>
    /// The same bound-check-then-reserve sequence for SizedRecord048, using arkl for the bound,
    /// arkj when it is exceeded and arkk to reserve.
    /// </summary>
    internal unsafe static void ReserveCapacityList(SizedRecord048* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arkl(self))
        {
            arkj();
        }
        arkk(self, _Newcapacity);
    }

    /// <summary>
    /// Allocates raw storage for _Count 8-byte elements and returns it typed as OpaqueRecord113*.
    /// The eek argument is never read. The memory is not initialized, and the caller must release
    /// it through the path that matches the routine that allocated it.
    /// </summary>
    internal unsafe static OpaqueRecord113* AllocateArray(eek* self, ulong _Count)
    {
        // 2305843009213693951 is ulong.MaxValue / 8 rounded down, the largest count whose product
        // with 8 still fits in a ulong. Larger counts go to aemo before the multiplication.
        if (_Count > 2305843009213693951uL)
        {
            aemo();
        }
        // Example: _Count = 3 gives 24 bytes, and _Count = 512 gives 4096 bytes.
        ulong num = _Count * 8;
        void* intPtr;
        // A zero count yields zero bytes, and the method returns null without calling either
        // allocator. Callers must handle null for an empty request.
        if (num == 0L)
        {
            intPtr = null;
        }
        else if (num >= 4096)
        {
            // Requests of 4096 bytes or more, such as 512 elements, go to aemb.
            intPtr = aemb(num);
        }
        else
        {
            // Requests from 1 to 4095 bytes, such as 3 elements at 24 bytes, go to @new.
            intPtr = @new(num);
        }
        // The typed cast does not change the address, so null from the zero case passes through
        // unchanged.
        return (OpaqueRecord113*)intPtr;
    }

    /// <summary>
    /// A plain reinterpretation of the same address as ect*.
    /// </summary>
    internal unsafe static ect* CastToEctPointer(OpaqueRecord75* self)
    {
        return (ect*)self;
    }

    /// <summary>
    /// Stores the address of _Pnode in the first 8 bytes of self. _Plist is accepted but never
    /// read, so only the node link changes.
    /// </summary>
    internal unsafe static OpaqueRecord112* SetNodeLink(OpaqueRecord112* self, OpaqueRecord115* _Pnode, OpaqueRecord114* _Plist)
    {
        *(long*)self = (long)_Pnode;
        // Returns self so the call can be chained or its result assigned by the caller.
        return self;
    }

    /// <summary>
    /// Views the 4-byte record as a float at the same address, so reads through the result see the
    /// record's raw bits.
    /// </summary>
    internal unsafe static float* CastToFloatPointer(Record4Bytes87* self)
    {
        return (float*)self;
    }

    internal unsafe static HandleDre* CastToDreType(ecv* self)
    {
        return (HandleDre*)self;
    }

    /// <summary>
    /// Same release pattern as ReleaseBuffer: a nonzero leading 8-byte value goes to aipf, and zero
    /// skips the call.
    /// </summary>
    internal unsafe static void ReleaseBlockA(fic* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            // The value, not the address of self, is what aipf receives.
            aipf(num);
        }
    }

    /// <summary>
    /// Bound check with arkr, then arkp when exceeded, then arkq to reserve, in that order.
    /// </summary>
    internal unsafe static void ReserveCapacityA(SizedRecord033* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arkr(self))
        {
            arkp();
        }
        arkq(self, _Newcapacity);
    }

    internal unsafe static HandleDrf* CastToDrfType(ecw* self)
    {
        return (HandleDrf*)self;
    }

    /// <summary>
    /// The nonzero leading value is passed to aipi. The record itself is left unchanged.
    /// </summary>
    internal unsafe static void ReleaseBlockB(fie* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aipi(num);
        }
    }

    /// <summary>
    /// SizedRecord032 variant of the capacity check, using arku, arks and arkt.
    /// </summary>
    internal unsafe static void ReserveCapacityB(SizedRecord032* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arku(self))
        {
            arks();
        }
        arkt(self, _Newcapacity);
    }

    internal unsafe static HandleDrg* CastToDrgType(ecx* self)
    {
        return (HandleDrg*)self;
    }

    /// <summary>
    /// Releases through aipl only when the leading 8 bytes are nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockC(fig* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aipl(num);
        }
    }

    /// <summary>
    /// SizedRecord031 variant, using arkx, arkv and arkw.
    /// </summary>
    internal unsafe static void ReserveCapacityC(SizedRecord031* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arkx(self))
        {
            arkv();
        }
        arkw(self, _Newcapacity);
    }

    internal unsafe static HandleDrh* CastToDrhType(OpaqueRecord73* self)
    {
        return (HandleDrh*)self;
    }

    /// <summary>
    /// An 8-byte record whose whole content is the value handed to aipo when it is nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockD(Record8Bytes38* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aipo(num);
        }
    }

    /// <summary>
    /// NativeHandle482 variant, using arla, arky and arkz.
    /// </summary>
    internal unsafe static void ReserveCapacityD(NativeHandle482* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arla(self))
        {
            arky();
        }
        arkz(self, _Newcapacity);
    }

    internal unsafe static HandleDri* CastToDriType(ecz* self)
    {
        return (HandleDri*)self;
    }

    /// <summary>
    /// Leading value goes to aipq when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFik(fik* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aipq(num);
        }
    }

    /// <summary>
    /// SizedRecord039 variant, using arld, arlb and arlc.
    /// </summary>
    internal unsafe static void ReserveCapacityDag(SizedRecord039* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arld(self))
        {
            arlb();
        }
        arlc(self, _Newcapacity);
    }

    internal unsafe static HandleDrn* CastToDrnType(ede* self)
    {
        return (HandleDrn*)self;
    }

    /// <summary>
    /// Leading value goes to aiqf when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFiq(fiq* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqf(num);
        }
    }

    /// <summary>
    /// SizedRecord029 variant, using arls, arlq and arlr.
    /// </summary>
    internal unsafe static void ReserveCapacityDan(SizedRecord029* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arls(self))
        {
            arlq();
        }
        arlr(self, _Newcapacity);
    }

    internal unsafe static HandleDro* CastToDroType(edf* self)
    {
        return (HandleDro*)self;
    }

    /// <summary>
    /// Leading value goes to aiqi when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFis(fis* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqi(num);
        }
    }

    /// <summary>
    /// SizedRecord014 variant, using arlv, arlt and arlu.
    /// </summary>
    internal unsafe static void ReserveCapacityDaz(SizedRecord014* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arlv(self))
        {
            arlt();
        }
        arlu(self, _Newcapacity);
    }

    internal unsafe static HandleDrp* CastToDrpType(NativeBlock118* self)
    {
        return (HandleDrp*)self;
    }

    /// <summary>
    /// Leading value goes to aiql when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFiu(NativeBlock0872* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiql(num);
        }
    }

    /// <summary>
    /// NativeHandle522 variant, using arly, arlw and arlx.
    /// </summary>
    internal unsafe static void ReserveCapacityDba(NativeHandle522* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arly(self))
        {
            arlw();
        }
        arlx(self, _Newcapacity);
    }

    internal unsafe static HandleDrq* CastToDrqType(edh* self)
    {
        return (HandleDrq*)self;
    }

    /// <summary>
    /// Leading value goes to aiqo when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFiw(fiw* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqo(num);
        }
    }

    /// <summary>
    /// SizedRecord050 variant, using armb, arlz and arma.
    /// </summary>
    internal unsafe static void ReserveCapacityDbd(SizedRecord050* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armb(self))
        {
            arlz();
        }
        arma(self, _Newcapacity);
    }

    internal unsafe static HandleDrr* CastToDrrType(edi* self)
    {
        return (HandleDrr*)self;
    }

    /// <summary>
    /// Leading value goes to aiqr when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFiy(fiy* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqr(num);
        }
    }

    /// <summary>
    /// SizedRecord015 variant, using arme, armc and armd.
    /// </summary>
    internal unsafe static void ReserveCapacityDbe(SizedRecord015* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arme(self))
        {
            armc();
        }
        armd(self, _Newcapacity);
    }

    internal unsafe static HandleDrs* CastToDrsType(edj* self)
    {
        return (HandleDrs*)self;
    }

    /// <summary>
    /// Leading value goes to aiqu when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFja(fja* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqu(num);
        }
    }

    /// <summary>
    /// SizedRecord034 variant, using armh, armf and armg.
    /// </summary>
    internal unsafe static void ReserveCapacityDbf(SizedRecord034* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armh(self))
        {
            armf();
        }
        armg(self, _Newcapacity);
    }

    internal unsafe static HandleDrt* CastToDrtType(edk* self)
    {
        return (HandleDrt*)self;
    }

    /// <summary>
    /// Leading value goes to aiqx when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjc(fjc* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiqx(num);
        }
    }

    /// <summary>
    /// SizedRecord017 variant, using armk, armi and armj.
    /// </summary>
    internal unsafe static void ReserveCapacityDbg(SizedRecord017* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armk(self))
        {
            armi();
        }
        armj(self, _Newcapacity);
    }

    internal unsafe static HandleDru* CastToDruType(edl* self)
    {
        return (HandleDru*)self;
    }

    /// <summary>
    /// Leading value goes to aira when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFje(fje* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aira(num);
        }
    }

    /// <summary>
    /// SizedRecord046 variant, using armn, arml and armm.
    /// </summary>
    internal unsafe static void ReserveCapacityDbq(SizedRecord046* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armn(self))
        {
            arml();
        }
        armm(self, _Newcapacity);
    }

    internal unsafe static HandleDrv* CastToDrvType(edm* self)
    {
        return (HandleDrv*)self;
    }

    /// <summary>
    /// Leading value goes to aird when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjg(fjg* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aird(num);
        }
    }

    /// <summary>
    /// SizedRecord045 variant, using armq, armo and armp.
    /// </summary>
    internal unsafe static void ReserveCapacityDbr(SizedRecord045* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armq(self))
        {
            armo();
        }
        armp(self, _Newcapacity);
    }

    internal unsafe static HandleDrw* CastToDrwType(edn* self)
    {
        return (HandleDrw*)self;
    }

    /// <summary>
    /// Leading value goes to airg when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFji(fji* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airg(num);
        }
    }

    /// <summary>
    /// SizedRecord028 variant, using armt, armr and arms.
    /// </summary>
    internal unsafe static void ReserveCapacityDbs(SizedRecord028* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armt(self))
        {
            armr();
        }
        arms(self, _Newcapacity);
    }

    internal unsafe static HandleDry* CastToDryType(edo* self)
    {
        return (HandleDry*)self;
    }

    /// <summary>
    /// Leading value goes to airk when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjk(fjk* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airk(num);
        }
    }

    /// <summary>
    /// SizedRecord040 variant, using armw, armu and armv.
    /// </summary>
    internal unsafe static void ReserveCapacityDby(SizedRecord040* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armw(self))
        {
            armu();
        }
        armv(self, _Newcapacity);
    }

    internal unsafe static HandleDrz* CastToDrzType(edp* self)
    {
        return (HandleDrz*)self;
    }

    /// <summary>
    /// Leading value goes to airn when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjm(fjm* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airn(num);
        }
    }

    /// <summary>
    /// SizedRecord043 variant, using armz, armx and army.
    /// </summary>
    internal unsafe static void ReserveCapacityDcb(SizedRecord043* self, ulong _Newcapacity)
    {
        if (_Newcapacity > armz(self))
        {
            armx();
        }
        army(self, _Newcapacity);
    }

    internal unsafe static HandleDsa* CastToDsaType(edq* self)
    {
        return (HandleDsa*)self;
    }

    /// <summary>
    /// Leading value goes to airq when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjo(fjo* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airq(num);
        }
    }

    /// <summary>
    /// SizedRecord042 variant, using arnc, arna and arnb.
    /// </summary>
    internal unsafe static void ReserveCapacityDcc(SizedRecord042* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnc(self))
        {
            arna();
        }
        arnb(self, _Newcapacity);
    }

    internal unsafe static HandleDsb* CastToDsbType(edr* self)
    {
        return (HandleDsb*)self;
    }

    /// <summary>
    /// Leading value goes to airt when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjq(fjq* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airt(num);
        }
    }

    /// <summary>
    /// SizedRecord041 variant, using arnf, arnd and arne.
    /// </summary>
    internal unsafe static void ReserveCapacityDcg(SizedRecord041* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnf(self))
        {
            arnd();
        }
        arne(self, _Newcapacity);
    }

    internal unsafe static HandleDsc* CastToDscType(NativeBlock056* self)
    {
        return (HandleDsc*)self;
    }

    /// <summary>
    /// Leading value goes to airw when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjs(NativeBlock0252* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airw(num);
        }
    }

    /// <summary>
    /// SizedRecord124 variant, using arni, arng and arnh.
    /// </summary>
    internal unsafe static void ReserveCapacityDcl(SizedRecord124* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arni(self))
        {
            arng();
        }
        arnh(self, _Newcapacity);
    }

    internal unsafe static HandleDsd* CastToDsdType(OpaqueRecord93* self)
    {
        return (HandleDsd*)self;
    }

    /// <summary>
    /// The 8-byte record's value goes to airz when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFju(Record8Bytes47* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            airz(num);
        }
    }

    /// <summary>
    /// NativeHandle652 variant, using arnl, arnj and arnk.
    /// </summary>
    internal unsafe static void ReserveCapacityDco(NativeHandle652* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnl(self))
        {
            arnj();
        }
        arnk(self, _Newcapacity);
    }

    internal unsafe static HandleDse* CastToDseType(NativeBlock128* self)
    {
        return (HandleDse*)self;
    }

    /// <summary>
    /// Leading value goes to aisc when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjw(NativeBlock0972* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aisc(num);
        }
    }

    /// <summary>
    /// NativeHandle662 variant, using arno, arnm and arnn.
    /// </summary>
    internal unsafe static void ReserveCapacityDcx(NativeHandle662* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arno(self))
        {
            arnm();
        }
        arnn(self, _Newcapacity);
    }

    internal unsafe static HandleDsf* CastToDsfType(OpaqueRecord66* self)
    {
        return (HandleDsf*)self;
    }

    /// <summary>
    /// The 8-byte record's value goes to aisf when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFjy(Record8Bytes34* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aisf(num);
        }
    }

    /// <summary>
    /// NativeHandle672 variant, using arnr, arnp and arnq.
    /// </summary>
    internal unsafe static void ReserveCapacityDda(NativeHandle672* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnr(self))
        {
            arnp();
        }
        arnq(self, _Newcapacity);
    }

    internal unsafe static HandleDsg* CastToDsgType(NativeBlock100* self)
    {
        return (HandleDsg*)self;
    }

    /// <summary>
    /// Leading value goes to aisi when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFka(NativeBlock0692* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aisi(num);
        }
    }

    /// <summary>
    /// NativeHandle682 variant, using arnu, arns and arnt.
    /// </summary>
    internal unsafe static void ReserveCapacityDdf(NativeHandle682* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnu(self))
        {
            arns();
        }
        arnt(self, _Newcapacity);
    }

    internal unsafe static HandleDsh* CastToDshType(NativeBlock116* self)
    {
        return (HandleDsh*)self;
    }

    /// <summary>
    /// Leading value goes to aisl when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFkc(NativeBlock0852* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aisl(num);
        }
    }

    /// <summary>
    /// NativeHandle692 variant, using arnx, arnv and arnw.
    /// </summary>
    internal unsafe static void ReserveCapacityDdn(NativeHandle692* self, ulong _Newcapacity)
    {
        if (_Newcapacity > arnx(self))
        {
            arnv();
        }
        arnw(self, _Newcapacity);
    }

    /// <summary>
    /// Reinterprets an OpaqueRecord90 as HandleDsi, the same target type that CastToDsiType
    /// produces from dds.
    /// </summary>
    internal unsafe static HandleDsi* CastEdyToDsiType(OpaqueRecord90* self)
    {
        return (HandleDsi*)self;
    }

    /// <summary>
    /// Returns ulong.MaxValue without reading record, so any capacity compared against this limit
    /// passes.
    /// </summary>
    internal unsafe static ulong MaxSize(HandleDsi* record)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// The 8-byte record's value goes to aiso when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockE(Record8Bytes44* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aiso(num);
        }
    }

    /// <summary>
    /// A second route to HandleDsi*, this time from a dds pointer, with the same address kept.
    /// </summary>
    internal unsafe static HandleDsi* CastToDsiType(dds* self)
    {
        return (HandleDsi*)self;
    }

    /// <summary>
    /// Same bound-check-then-reserve shape for dds, using akys for the bound, akyr when it is
    /// exceeded and arny to reserve.
    /// </summary>
    internal unsafe static void ReserveCapacityE(dds* self, ulong _Newcapacity)
    {
        if (_Newcapacity > akys(self))
        {
            akyr();
        }
        arny(self, _Newcapacity);
    }

    internal unsafe static HandleDsj* CastToDsjType(NativeBlock052* self)
    {
        return (HandleDsj*)self;
    }

    /// <summary>
    /// Leading value goes to aisr when nonzero.
    /// </summary>
    internal unsafe static void ReleaseBlockFkh(NativeBlock0212* self)
    {
        ulong num = (ulong)(*(long*)self);
        if (num != 0L)
        {
            aisr(num);
        }
    }

    /// <summary>
    /// SizedRecord120 variant, using aroc, aroa and arob.
    /// </summary>
    internal unsafe static void ReserveCapacityDdt(SizedRecord120* self, ulong _Newcapacity)
    {
        if (_Newcapacity > aroc(self))
        {
            aroa();
        }
        arob(self, _Newcapacity);
    }

    /// <summary>
    /// NativeHandle712 variant, using aroi, arog and aroh.
    /// </summary>
    internal unsafe static void ReserveCapacityDeg(NativeHandle712* self, ulong _Newcapacity)
    {
        if (_Newcapacity > aroi(self))
        {
            arog();
        }
        aroh(self, _Newcapacity);
    }

    /// <summary>
    /// Runs aezm on the object, then frees its 24-byte block only when bit 0 of flags is set.
    /// Example: flags 1 destroys and frees, while flags 0 or 2 only destroy, because bits other
    /// than bit 0 are ignored.
    /// </summary>
    internal unsafe static void* DestroyObject(PointerHandle* self, uint flags)
    {
        // aezm sees the same address viewed as jm*, and it runs before any free so it never
        // touches released memory.
        aezm((jm*)self);
        if ((flags & 1u) != 0u)
        {
            // Passes the block size 24 to the sized delete overload.
            delete(self, 24uL);
        }
        // The original address is returned even after delete has run, so when bit 0 was set the
        // caller must not dereference the result.
        return self;
    }

    /// <summary>
    /// Assignment helper that returns self and reads nothing from other, so the target's memory is
    /// left unchanged.
    /// </summary>
    [SpecialName]

    internal unsafe static eee* AssignEee(eee* self, eee* other)
    {
        return self;
    }

    /// <summary>
    /// Returns self without reading the drd source, so no field of eek changes.
    /// </summary>
    internal unsafe static eek* AssignEek(eek* self, drd* other)
    {
        return self;
    }

    /// <summary>
    /// Same as AssignEek: ect is returned untouched and other is ignored.
    /// </summary>
    internal unsafe static ect* AssignEct(ect* self, drd* other)
    {
        return self;
    }

    /// <summary>
    /// Identity helper that returns its argument unchanged, null included. The Return* members
    /// below behave the same way.
    /// </summary>
    internal unsafe static REG_WKDMC* ReturnWkdmcPointer(REG_WKDMC* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body: neither the allocator nor the pointer is used, so nothing is freed here. The
    /// other Discard* methods are empty in the same way.
    /// </summary>
    internal unsafe static void DiscardWkdmcPointer(HandleDgn* allocator, REG_WKDMC* _Ptr)
    {
    }

    internal unsafe static cb* ReturnCbPointer(cb* _Val)
    {
        return _Val;
    }

    internal unsafe static __MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0012* ReturnPersonalizaPointer(__MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0012* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardPersonalizaPointer(HandleDgx* allocator, __MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0012* _Ptr)
    {
    }

    internal unsafe static bdm* ReturnBdmPointer(bdm* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardBdmPointer(HandleDgz* allocator, bdm* _Ptr)
    {
    }

    internal unsafe static __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* ReturnMiddlewareEightPointer(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardMiddlewareEightPointer(HandleDhb* allocator, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* _Ptr)
    {
    }

    internal unsafe static __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* ReturnMiddlewareElevenPointer(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardMiddlewareElevenPointer(HandleDhd* allocator, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* _Ptr)
    {
    }

    internal unsafe static __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* ReturnMiddlewareTenPointer(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardMiddlewareTenPointer(HandleDhf* allocator, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* _Ptr)
    {
    }

    internal unsafe static __MIDL___MIDL_itf_CNSFil_0000_0000_0006* ReturnCnsFilePointer(__MIDL___MIDL_itf_CNSFil_0000_0000_0006* _Val)
    {
        return _Val;
    }

    internal unsafe static void DiscardCnsFilePointer(HandleDhh* allocator, __MIDL___MIDL_itf_CNSFil_0000_0000_0006* _Ptr)
    {
    }

    /// <summary>
    /// Returns the uint pointer unchanged and never dereferences it.
    /// </summary>
    internal unsafe static uint* ReturnUintPointer(uint* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing with allocator or _Ptr.
    /// </summary>
    internal unsafe static void DiscardUintPointer(HandleDhj* allocator, uint* _Ptr)
    {
    }

    internal unsafe static cb* ReturnCbArgument(cb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static uint* ReturnUintPointerArg(uint* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Reads the pointer stored at _Val. _Val must point to readable memory, while the stored
    /// pointer may be null and is returned as is.
    /// </summary>
    internal unsafe static uint* DereferenceUintPointer(uint** _Val)
    {
        return *_Val;
    }

    internal unsafe static int* ReturnIntPointer(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Loads the int* held in the slot _Val points to.
    /// </summary>
    internal unsafe static int* DereferenceIntPointer(int** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Loads the sbyte* held at _Val without reading the bytes it points to.
    /// </summary>
    internal unsafe static sbyte* DereferenceSbytePointer(sbyte** _Val)
    {
        return *_Val;
    }

    internal unsafe static ulong* ReturnUlongPointer(ulong* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Loads the ulong* stored at _Val.
    /// </summary>
    internal unsafe static ulong* DereferenceUlongPointer(ulong** _Val)
    {
        return *_Val;
    }

    internal unsafe static EDF_RALVIRIA_CAMPO* ReturnEdfCampoPointer(EDF_RALVIRIA_CAMPO* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Loads the EDF_RALVIRIA_CAMPO pointer held in the slot at _Val.
    /// </summary>
    internal unsafe static EDF_RALVIRIA_CAMPO* DereferenceEdfCampoPointer(EDF_RALVIRIA_CAMPO** _Val)
    {
        return *_Val;
    }

    internal unsafe static AcaoFlagsBlock* ReturnAcaoPointer(AcaoFlagsBlock* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Loads the AcaoFlagsBlock pointer stored at _Val.
    /// </summary>
    internal unsafe static AcaoFlagsBlock* DereferenceAcaoPointer(AcaoFlagsBlock** _Val)
    {
        return *_Val;
    }

    internal unsafe static bdm* ReturnBdmArgument(bdm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity return for fue, with no copy made.
    /// </summary>
    internal unsafe static fue* ReturnFueValue(fue* _Val)
    {
        return _Val;
    }

    internal unsafe static int* ReturnIntPointerArg(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same slot read as DereferenceIntPointer.
    /// </summary>
    internal unsafe static int* DereferenceIntPointerArg(int** _Val)
    {
        return *_Val;
    }

    internal unsafe static ushort* ReturnUshortPointer(ushort* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Loads the ushort* stored at _Val.
    /// </summary>
    internal unsafe static ushort* DereferenceUshortPointer(ushort** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Copies the 8-byte pointer value held in source into the slot _Obj points to. Only the
    /// address moves, and the 40-byte record it refers to is not copied. The Copy*Pointer methods
    /// below do the same for their own types.
    /// </summary>
    internal unsafe static void CopyDstPointer(Record40Bytes63** _Obj, Record40Bytes63** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDsuPointer(Record48Bytes69** _Obj, Record48Bytes69** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDsvPointer(Record32Bytes68** _Obj, Record32Bytes68** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDswPointer(Record40Bytes70** _Obj, Record40Bytes70** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Empty body: the range bounds are neither read nor written, and no element between them is
    /// touched.
    /// </summary>
    internal unsafe static void ResetRange(OpaqueRecord113** _First, OpaqueRecord113** _Last)
    {
    }

    /// <summary>
    /// Copies one stored Record32Bytes65 address from source into _Obj.
    /// </summary>
    internal unsafe static void CopyDsxPointer(Record32Bytes65** _Obj, Record32Bytes65** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDsyPointer(Record32Bytes67** _Obj, Record32Bytes67** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDszPointer(Record32Bytes66** _Obj, Record32Bytes66** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDtaPointer(Record32Bytes64** _Obj, Record32Bytes64** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static void CopyDtbPointer(Record32Bytes71** _Obj, Record32Bytes71** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Copies a stored OpaqueRecord115 address. This is the same node pointer type SetNodeLink
    /// writes into a record.
    /// </summary>
    internal unsafe static void CopyEcsPointer(OpaqueRecord115** _Obj, OpaqueRecord115** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Empty body, so calling it has no effect on the record. The other Dispose* methods below are
    /// empty too.
    /// </summary>
    internal unsafe static void DisposeFvi(Record16Bytes89* self)
    {
    }

    internal unsafe static void DisposeFvb(NativeRecord24_109* self)
    {
    }

    internal unsafe static void DisposeFuz(NativeRecord24_122* self)
    {
    }

    internal unsafe static void DisposeFui(NativeRecord24_113* self)
    {
    }

    /// <summary>
    /// Reinterprets the bdm pointer as _WKModulo* at the same address.
    /// </summary>
    internal unsafe static _WKModulo* CastToWkModulo(bdm* _Val)
    {
        return (_WKModulo*)_Val;
    }

    /// <summary>
    /// Hands the same address to asly viewed as fvj*. Any release work happens there, not in this
    /// method.
    /// </summary>
    internal unsafe static void ReleaseFvjView(Record16Bytes73* self)
    {
        asly((fvj*)self);
    }

    /// <summary>
    /// Empty dispose for NativeRecord24_112.
    /// </summary>
    internal unsafe static void DisposeFtn(NativeRecord24_112* self)
    {
    }

    internal unsafe static void DisposeFtc(NativeRecord24_111* self)
    {
    }

    internal unsafe static void DisposeFrh(NativeRecord24_118* self)
    {
    }

    internal unsafe static void DisposeFql(NativeRecord24_110* self)
    {
    }

    internal unsafe static void DisposeFqi(NativeRecord24_107* self)
    {
    }

    internal unsafe static void DisposeFqf(NativeRecord24_114* self)
    {
    }

    /// <summary>
    /// Empty dispose for NativeRecord24_120.
    /// </summary>
    internal unsafe static void DisposeFqc(NativeRecord24_120* self)
    {
    }

    /// <summary>
    /// The cb address is returned as VALTANOString with no conversion, so both views share the same
    /// memory.
    /// </summary>
    internal unsafe static VALTANOString* CastToValtanoString(cb* _Val)
    {
        return (VALTANOString*)_Val;
    }

    /// <summary>
    /// Each MaxSize* method returns a fixed constant and never reads its argument, so the limit is
    /// the same for every instance of the type.
    /// </summary>
    internal unsafe static ulong MaxSizeBfa(bfa* self)
    {
        return 28120036697727975uL;
    }

    /// <summary>
    /// This value equals the count limit AllocateFortyByteArray checks, 461168601842738790, which
    /// is ulong.MaxValue / 40 rounded down.
    /// </summary>
    internal unsafe static ulong MaxSizeBfc(bfc* self)
    {
        return 461168601842738790uL;
    }

    internal unsafe static ulong MaxSizeBfl(SizedRecord003* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static ulong MaxSizeBfn(SizedRecord002* self)
    {
        // The same constant is returned by several MaxSize methods below, including MaxSizeBgk,
        // MaxSizeBgn and MaxSizeBpc.
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBfr(bfr* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBft(SizedRecord008* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeBfv(SizedRecord007* self)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSizeBfy(bfy* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBgc(bgc* self)
    {
        return 128102389400760775uL;
    }

    internal unsafe static ulong MaxSizeBgd(bgd* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeBgg(bgg* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBgi(bgi* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeBgk(SizedRecord011* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBgn(bgn* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBgq(bgq* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBgu(bgu* self)
    {
        return 192153584101141162uL;
    }

    internal unsafe static ulong MaxSizeBgv(bgv* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeBgw(bgw* self)
    {
        return 164703072086692425uL;
    }

    internal unsafe static ulong MaxSizeBhe(bhe* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBhg(SizedRecord010* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBhk(SizedRecord012* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeBhm(SizedRecord001* self)
    {
        // This value equals the count limit AllocateFortyEightByteArray checks,
        // 384307168202282325, which is ulong.MaxValue / 48 rounded down.
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSizeBhp(bhp* self)
    {
        return 461168601842738790uL;
    }

    internal unsafe static ulong MaxSizeBhz(bhz* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBia(bia* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBie(bie* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBif(bif* self)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSizeBil(SizedRecord009* self)
    {
        return 288230376151711743uL;
    }

    internal unsafe static ulong MaxSizeBip(SizedRecord005* self)
    {
        return 59124179723428050uL;
    }

    internal unsafe static ulong MaxSizeBis(SizedRecord004* self)
    {
        return 76861433640456465uL;
    }

    internal unsafe static ulong MaxSizeBit(SizedRecord006* self)
    {
        return 768614336404564650uL;
    }

    internal unsafe static ulong MaxSizeBjc(bjc* self)
    {
        return 10433678774722597uL;
    }

    internal unsafe static ulong MaxSizeBjj(bjj* self)
    {
        return 19877956975980120uL;
    }

    internal unsafe static ulong MaxSizeBjk(bjk* self)
    {
        return 7366910572567712uL;
    }

    internal unsafe static ulong MaxSizeBjp(bjp* self)
    {
        return 74382032555280450uL;
    }

    internal unsafe static ulong MaxSizeBjs(bjs* self)
    {
        return 461168601842738790uL;
    }

    internal unsafe static ulong MaxSizeBjt(bjt* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static ulong MaxSizeBkk(bkk* self)
    {
        return 104811045873349725uL;
    }

    internal unsafe static ulong MaxSizeBks(bks* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static ulong MaxSizeBlb(blb* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeNn(nn* self)
    {
        // Constant limit. The nn argument is ignored.
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeNb(nb* self)
    {
        return 177372539170284150uL;
    }

    internal unsafe static ulong MaxSizeMr(mr* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeMi(mi* self)
    {
        return 57646075230342348uL;
    }

    internal unsafe static ulong MaxSizeBlg(blg* self)
    {
        return 67818912035696880uL;
    }

    internal unsafe static ulong MaxSizeBlp(blp* self)
    {
        return 121360158379668102uL;
    }

    internal unsafe static ulong MaxSizeBls(bls* self)
    {
        return 230584300921369395uL;
    }

    internal unsafe static ulong MaxSizeBlt(blt* self)
    {
        return 85401592933840516uL;
    }

    internal unsafe static ulong MaxSizeBlu(blu* self)
    {
        return 288230376151711743uL;
    }

    internal unsafe static ulong MaxSizeBlv(blv* self)
    {
        return 82351536043346212uL;
    }

    internal unsafe static ulong MaxSizeBmn(bmn* self)
    {
        return 288230376151711743uL;
    }

    internal unsafe static ulong MaxSizeVz(vz* self)
    {
        // Constant limit. The vz argument is ignored.
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBna(bna* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeBnc(bnc* self)
    {
        return 13563782407139376uL;
    }

    internal unsafe static ulong MaxSizeBnf(bnf* self)
    {
        return 164703072086692425uL;
    }

    internal unsafe static ulong MaxSizeBni(bni* self)
    {
        return 13328572307593606uL;
    }

    internal unsafe static ulong MaxSizeBnn(bnn* self)
    {
        return 768614336404564650uL;
    }

    internal unsafe static ulong MaxSizeBns(bns* self)
    {
        return 192153584101141162uL;
    }

    internal unsafe static ulong MaxSizeBnv(bnv* self)
    {
        return 192153584101141162uL;
    }

    internal unsafe static ulong MaxSizeBny(bny* self)
    {
        return 135637824071393761uL;
    }

    internal unsafe static ulong MaxSizeQl(ql* self)
    {
        return 104811045873349725uL;
    }

    internal unsafe static ulong MaxSizePz(pz* self)
    {
        return 20962209174669945uL;
    }

    internal unsafe static ulong MaxSizeOd(od* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeJh(jh* self)
    {
        return 177372539170284150uL;
    }

    internal unsafe static ulong MaxSizeOy(oy* self)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSizeDd(dd* self)
    {
        // MaxSizeDd, MaxSizeDf and MaxSizeDh all return this same constant.
        return 329406144173384850uL;
    }

    internal unsafe static ulong MaxSizeDf(df* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static ulong MaxSizeDh(dh* self)
    {
        return 329406144173384850uL;
    }

    /// <summary>
    /// Allocates uninitialized storage for _Count 40-byte records, following the same zero, small
    /// and large routing as AllocateArray. The HandleDgn argument is never read.
    /// </summary>
    internal unsafe static Record40Bytes63* AllocateFortyByteArray(HandleDgn* self, ulong _Count)
    {
        // 461168601842738790 is the largest count whose product with 40 fits in a ulong, so larger
        // counts go to aemo before the multiply.
        if (_Count > 461168601842738790uL)
        {
            aemo();
        }
        // Example: _Count = 100 gives 4000 bytes, and _Count = 103 gives 4120 bytes.
        ulong num = _Count * 40;
        void* intPtr;
        // A zero count gives null with no allocator call.
        if (num == 0L)
        {
            intPtr = null;
        }
        else if (num >= 4096)
        {
            // 4096 bytes or more, for example 103 records at 4120 bytes, go to aemb.
            intPtr = aemb(num);
        }
        else
        {
            // Sizes under 4096, for example 100 records at 4000 bytes, go to @new.
            intPtr = @new(num);
        }
        return (Record40Bytes63*)intPtr;
    }

    /// <summary>
    /// Returns the handle itself, unchanged.
    /// </summary>
    internal unsafe static HandleDgn* ReturnDgnHandle(HandleDgn* self)
    {
        return self;
    }

    /// <summary>
    /// Constant limit with the argument ignored, like every MaxSize method in this file.
    /// </summary>
    internal unsafe static ulong MaxSizeBop(bop* self)
    {
        return 153722867280912930uL;
    }

    internal unsafe static ulong MaxSizeBoq(boq* self)
    {
        return 64051194700380387uL;
    }

    internal unsafe static ulong MaxSizeBor(bor* self)
    {
        return 39755913951960240uL;
    }

    internal unsafe static ulong MaxSizeBou(bou* self)
    {
        return 192153584101141162uL;
    }

    internal unsafe static ulong MaxSizeBov(bov* self)
    {
        return 288230376151711743uL;
    }

    internal unsafe static ulong MaxSizeBow(bow* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBpb(bpb* self)
    {
        return 53624256028225440uL;
    }

    internal unsafe static ulong MaxSizeBpc(bpc* self)
    {
        return 576460752303423487uL;
    }

    internal unsafe static ulong MaxSizeBpd(bpd* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeBpe(bpe* self)
    {
        return 461168601842738790uL;
    }

    internal unsafe static ulong MaxSizeBpi(bpi* self)
    {
        return 92233720368547758uL;
    }

    internal unsafe static ulong MaxSizeBpj(bpj* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBpk(bpk* self)
    {
        return 164703072086692425uL;
    }

    internal unsafe static ulong MaxSizeBpl(bpl* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeBpm(bpm* self)
    {
        return 192153584101141162uL;
    }

    internal unsafe static ulong MaxSizeBpp(bpp* self)
    {
        return 256204778801521550uL;
    }

    internal unsafe static ulong MaxSizeBpq(bpq* self)
    {
        return 230584300921369395uL;
    }

    /// <summary>
    /// Allocates uninitialized storage for _Count 48-byte records. The BufferHandle argument is not
    /// read.
    /// </summary>
    internal unsafe static Record48Bytes69* AllocateFortyEightByteArray(BufferHandle* self, ulong _Count)
    {
        // 384307168202282325 is ulong.MaxValue / 48 rounded down. Counts above it would wrap the
        // byte product, so they go to aemo first.
        if (_Count > 384307168202282325uL)
        {
            aemo();
        }
        // Example: _Count = 85 gives 4080 bytes, and _Count = 86 gives 4128 bytes.
        ulong num = _Count * 48;
        void* intPtr;
        // An empty request returns null without allocating.
        if (num == 0L)
        {
            intPtr = null;
        }
        else if (num >= 4096)
        {
            // 86 records at 4128 bytes reach the 4096 threshold and go to aemb.
            intPtr = aemb(num);
        }
        else
        {
            // 85 records at 4080 bytes stay below the threshold and go to @new.
            intPtr = @new(num);
        }
        return (Record48Bytes69*)intPtr;
    }

    /// <summary>
    /// Identity return of the BufferHandle.
    /// </summary>
    internal unsafe static BufferHandle* ReturnDgvHandle(BufferHandle* self)
    {
        return self;
    }

    /// <summary>
    /// Constant limit. The SizedRecord090 argument is ignored.
    /// </summary>
    internal unsafe static ulong MaxSizeBpz(SizedRecord090* self)
    {
        return 153722867280912930uL;
    }

    internal unsafe static ulong MaxSizeBqc(SizedRecord086* self)
    {
        return 209622091746699450uL;
    }

    internal unsafe static ulong MaxSizeBqg(SizedRecord133* self)
    {
        return 67818912035696880uL;
    }

    internal unsafe static ulong MaxSizeBqk(SizedRecord102* self)
    {
        return 8636116139377130uL;
    }

    internal unsafe static ulong MaxSizeBqn(SizedRecord103* self)
    {
        return 768614336404564650uL;
    }

    /// <summary>
    /// Constant limit. The bqu argument is ignored.
    /// </summary>
    internal unsafe static ulong MaxSizeBqu(bqu* self)
    {
        return 104811045873349725uL;
    }
}
