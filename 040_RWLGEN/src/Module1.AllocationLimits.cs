/*
 * Allocates arrays of fixed-size element types whose byte sizes must fit in 32 bits. It also has
 * small helpers that return fixed count limits and helpers that recast one pointer type as
 * another. Each typed allocator first calls jkp when the count times the element size would
 * overflow a uint. It then picks a path by byte size: 4096 bytes or more go through qxw, smaller
 * non-zero sizes go straight to @new, and zero gives null. qxw rounds its block up to a 32-byte
 * boundary and stores the raw @new address in the four bytes just below the pointer it returns.
 * Every block of 4096 bytes or more from these allocators therefore carries that hidden header
 * word.
 */
using System;


internal partial class Module1
{
    /// <summary>
    /// Returns the same constant whatever x is. 67108863 is 0xFFFFFFFF / 64 rounded down, the same
    /// count limit qze checks for its 64-byte elements.
    /// </summary>
    internal static unsafe uint qxg(std.brq* x) => 67108863u;
    /// <summary>
    /// Changes only the static pointer type. The address is unchanged, and a null argument comes
    /// back as null.
    /// </summary>
    internal static unsafe std.brq* szf(std.bgf* x) => (std.brq*)x;

    /// <summary>
    /// 37025580 is 0xFFFFFFFF / 116 rounded down: 37025580 × 116 still fits in a uint.
    /// </summary>
    internal static unsafe uint qxh(std.brr* x) => 37025580u;
    internal static unsafe std.brr* szg(std.bgj* x) => (std.brr*)x;

    /// <summary>
    /// Equals the count limit qyo checks for 124-byte elements: 34636833 × 124 = 4294967292, and
    /// one more element would pass 0xFFFFFFFF.
    /// </summary>
    internal static unsafe uint qxi(std.brs* x) => 34636833u;
    internal static unsafe std.brs* szh(std.bgn* x) => (std.brs*)x;

    /// <summary>
    /// Equals the limit the 24-byte allocators such as qym check: 178956970 × 24 = 4294967280 fits
    /// in a uint.
    /// </summary>
    internal static unsafe uint qxj(std.bru* x) => 178956970u;
    internal static unsafe std.bru* szi(std.bha* x) => (std.bru*)x;

    internal static unsafe uint qxk(std.brv* x) => 178956970u;
    internal static unsafe std.brv* szj(std.bhd* x) => (std.brv*)x;

    internal static unsafe uint qxl(std.brw* x) => 67108863u;
    internal static unsafe std.brw* szk(std.bhe* x) => (std.brw*)x;

    internal static unsafe uint qxm(std.brx* x) => 178956970u;
    internal static unsafe std.brx* szl(std.bhi* x) => (std.brx*)x;

    /// <summary>
    /// 89478485 × 48 = 4294967280, the largest multiple of 48 that fits in a uint.
    /// </summary>
    internal static unsafe uint qxn(std.bry* x) => 89478485u;
    internal static unsafe std.bry* szm(std.bhn* x) => (std.bry*)x;

    /// <summary>
    /// 2147483647 is int.MaxValue, so this limit also fits in a signed 32-bit count.
    /// </summary>
    internal static unsafe uint qxo(std.brz* x) => 2147483647u;
    internal static unsafe std.brz* szn(std.bhq* x) => (std.brz*)x;

    /// <summary>
    /// 26188824 × 164 = 4294967136 fits in a uint, while 26188825 × 164 = 4294967300 would not.
    /// </summary>
    internal static unsafe uint qxp(std.bsa* x) => 26188824u;
    internal static unsafe std.bsa* szo(std.bhz* x) => (std.bsa*)x;

    /// <summary>
    /// 0xFFFFFFF, the same limit qyb checks for 16-byte elements (268435455 × 16 = 4294967280).
    /// </summary>
    internal static unsafe uint qxq(std.bsb* x) => 268435455u;
    internal static unsafe std.bsb* szp(std.bic* x) => (std.bsb*)x;

    /// <summary>
    /// The same limit the 40-byte allocators check (qyd, qyf, qyi and others): 107374182 × 40 =
    /// 4294967280.
    /// </summary>
    internal static unsafe uint qxr(std.bsc* x) => 107374182u;
    internal static unsafe std.bsc* szq(std.bih* x) => (std.bsc*)x;

    internal static unsafe uint qxs(std.bsd* x) => 268435455u;
    internal static unsafe std.bsd* szr(std.bip* x) => (std.bsd*)x;

    internal static unsafe uint qxt(std.bsf* x) => 268435455u;
    internal static unsafe std.bsf* szt(std.biw* x) => (std.bsf*)x;

    /// <summary>
    /// 0x3FFFFFFF, so 1073741823 × 4 = 4294967292 is the largest multiple of 4 that fits in a uint.
    /// </summary>
    internal static unsafe uint qxu(std.bsg* x) => 1073741823u;
    internal static unsafe std.bsg* szu(std.bja* x) => (std.bsg*)x;

    internal static unsafe uint qxv(std.bsi* x) => 1073741823u;
    internal static unsafe std.bsi* szv(std.bjc* x) => (std.bsi*)x;

    internal static unsafe std.bsn* szw(std.bjk* x) => (std.bsn*)x;

    internal static unsafe void* qxw(uint _Bytes)
    {
        uint padded = _Bytes + 35u;
        // Unsigned addition wraps, so padded <= _Bytes only when _Bytes is above 0xFFFFFFDC. For
        // example, _Bytes = 0xFFFFFFF0 gives padded = 0x13, and jkp is called instead of
        // requesting a block far too small.
        if (padded <= _Bytes)
        {
            jkp();
        }

        // val holds the raw block address as a uint. Zero means no block was obtained, and it goes
        // to _invoke_watson before any aligned pointer is derived from it.
        uint val = (uint)@new(padded);
        if (val == 0)
        {
            _invoke_watson(null, null, null, 0u, 0u);
        }

        // C# applies + before &, so this clears the low five bits of val + 35. For example, val =
        // 0x1004 gives 0x1027 & ~0x1F = 0x1020, and 0x101C..0x101F receive val. The result always
        // lies between val + 4 and val + 35, so both the header word and _Bytes usable bytes fit
        // inside the padded block. Releasing such a block needs the header word to recover val.
        void* result = (void*)(val + 35 & 0xFFFFFFE0u);
        *(uint*)((nint)result - 4) = val;
        return result;
    }

    internal static unsafe std.blw* szy(std.bsy* x) => (std.blw*)x;

    internal static unsafe VALTANODadosDF_ConsultaTipoRecurso* qxx(std.blw* x, uint _Count)
    {
        // 56512727 is 0xFFFFFFFF / 76 rounded down. 56512727 × 76 = 4294967252 fits, but 56512728
        // × 76 = 4294967328 would wrap, so this check keeps the multiplications below exact.
        if (_Count > 56512727 /*0x35E08D7*/)
        {
            jkp();
        }

        // With 76-byte elements, 53 elements (4028 bytes) use @new, 54 elements (4104 bytes) go
        // through qxw, and a count of zero returns null without allocating.
        void* result = ((_Count * 76 >= 4096u) ? qxw(_Count * 76) : ((_Count * 76 != 0) ? @new(_Count * 76) : null));
        return (VALTANODadosDF_ConsultaTipoRecurso*)result;
    }

    internal static unsafe std.blx* szz(std.bsz* x) => (std.blx*)x;

    internal static unsafe VALTANODadosDF_ConsultaRecursos* qxy(std.blx* x, uint _Count)
    {
        // 76695844 × 56 = 4294967264, the largest 56-byte array size that fits in a uint.
        if (_Count > 76695844 /*0x492492C*/)
        {
            jkp();
        }

        // 73 elements (4088 bytes) are taken from @new; 74 elements (4144 bytes) cross the 4096
        // threshold and get the aligned, headered block.
        void* result = ((_Count * 56 >= 4096u) ? qxw(_Count * 56) : ((_Count * 56 != 0) ? @new(_Count * 56) : null));
        return (VALTANODadosDF_ConsultaRecursos*)result;
    }

    internal static unsafe std.bly* taa(std.bta* x) => (std.bly*)x;

    internal static unsafe VALTANODadosDF_InfoSocioTitular* qxz(std.bly* x, uint _Count)
    {
        if (_Count > 16268815 /*0xF84C4F*/)
        {
            jkp();
        }

        // For 264-byte elements, 15 (3960 bytes) use @new and 16 (4224 bytes) use qxw.
        void* result = ((_Count * 264 >= 4096u) ? qxw(_Count * 264) : ((_Count * 264 != 0) ? @new(_Count * 264) : null));
        return (VALTANODadosDF_InfoSocioTitular*)result;
    }

    internal static unsafe std.blz* tab(std.btb* x) => (std.blz*)x;

    internal static unsafe VALTANODadosDF_Declaracao* qya(std.blz* x, uint _Count)
    {
        // 2060924 × 2084 = 4294965616 fits in a uint; one more element would not.
        if (_Count > 2060924 /*0x1F70BC*/)
        {
            jkp();
        }

        // A single 2084-byte element is taken from @new, but two elements (4168 bytes) already
        // take the aligned path.
        void* result = ((_Count * 2084 >= 4096u) ? qxw(_Count * 2084) : ((_Count * 2084 != 0) ? @new(_Count * 2084) : null));
        return (VALTANODadosDF_Declaracao*)result;
    }

    internal static unsafe std.bma* tac(std.btc* x) => (std.bma*)x;

    internal static unsafe VALTANODadosDF_DeclaracaoHistoricoDesativado* qyb(std.bma* x, uint _Count)
    {
        if (_Count > 268435455 /*0xFFFFFFF*/)
        {
            jkp();
        }

        // For 16-byte elements, exactly 256 give 4096 bytes; the test is >=, so that boundary case
        // goes through qxw, while 255 (4080 bytes) use @new.
        void* result = ((_Count * 16 >= 4096u) ? qxw(_Count * 16) : ((_Count * 16 != 0) ? @new(_Count * 16) : null));
        return (VALTANODadosDF_DeclaracaoHistoricoDesativado*)result;
    }

    internal static unsafe std.bmb* tad(std.btd* x) => (std.bmb*)x;

    internal static unsafe VALTANODadosDF_TipoRecursoOperacao* qyc(std.bmb* x, uint _Count)
    {
        if (_Count > 41297762 /*0x2763162*/)
        {
            jkp();
        }

        // For 104-byte elements, 39 (4056 bytes) use @new and 40 (4160 bytes) use qxw.
        void* result = ((_Count * 104 >= 4096u) ? qxw(_Count * 104) : ((_Count * 104 != 0) ? @new(_Count * 104) : null));
        return (VALTANODadosDF_TipoRecursoOperacao*)result;
    }

    internal static unsafe std.bmc* tae(std.bte* x) => (std.bmc*)x;

    internal static unsafe VALTANODadosDF_TipoRecursoOperacaoDetalhe* qyd(std.bmc* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        // For 40-byte elements, 102 (4080 bytes) use @new and 103 (4120 bytes) use qxw. qyf, qyi,
        // qyw, qzf and qzt share these thresholds.
        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_TipoRecursoOperacaoDetalhe*)result;
    }

    internal static unsafe std.bmd* taf(std.btf* x) => (std.bmd*)x;

    internal static unsafe VALTANODadosDF_TipoRecursoOperacaoIntervalo* qye(std.bmd* x, uint _Count)
    {
        if (_Count > 59652323 /*0x38E38E3*/)
        {
            jkp();
        }

        // For 72-byte elements, 56 (4032 bytes) use @new and 57 (4104 bytes) use qxw. qyg and qyx
        // follow the same split.
        void* result = ((_Count * 72 >= 4096u) ? qxw(_Count * 72) : ((_Count * 72 != 0) ? @new(_Count * 72) : null));
        return (VALTANODadosDF_TipoRecursoOperacaoIntervalo*)result;
    }

    internal static unsafe std.bme* tag(std.btg* x) => (std.bme*)x;

    internal static unsafe VALTANODadosDF_TipoRecursoOperacaoQuantidade* qyf(std.bme* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_TipoRecursoOperacaoQuantidade*)result;
    }

    internal static unsafe std.bmf* tah(std.bth* x) => (std.bmf*)x;

    internal static unsafe VALTANODadosDF_TipoRecursoOperacaoContador* qyg(std.bmf* x, uint _Count)
    {
        if (_Count > 59652323 /*0x38E38E3*/)
        {
            jkp();
        }

        void* result = ((_Count * 72 >= 4096u) ? qxw(_Count * 72) : ((_Count * 72 != 0) ? @new(_Count * 72) : null));
        return (VALTANODadosDF_TipoRecursoOperacaoContador*)result;
    }

    internal static unsafe std.bmg* tai(std.bti* x) => (std.bmg*)x;

    internal static unsafe VALTANODadosDF_RecursoFerramentaMaquinaProduto* qyh(std.bmg* x, uint _Count)
    {
        if (_Count > 38347922 /*0x2492492*/)
        {
            jkp();
        }

        // For 112-byte elements, 36 (4032 bytes) use @new and 37 (4144 bytes) use qxw.
        void* result = ((_Count * 112 >= 4096u) ? qxw(_Count * 112) : ((_Count * 112 != 0) ? @new(_Count * 112) : null));
        return (VALTANODadosDF_RecursoFerramentaMaquinaProduto*)result;
    }

    internal static unsafe std.bmh* taj(std.btj* x) => (std.bmh*)x;

    internal static unsafe VALTANODadosDF_RecursoFerramentaProduto* qyi(std.bmh* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_RecursoFerramentaProduto*)result;
    }

    internal static unsafe std.bmi* tak(std.btk* x) => (std.bmi*)x;

    internal static unsafe VALTANODadosDF_RecursoFerramentaMaquina* qyj(std.bmi* x, uint _Count)
    {
        if (_Count > 97612893 /*0x5D1745D*/)
        {
            jkp();
        }

        // For 44-byte elements, 93 (4092 bytes) stay just under the threshold and use @new, while
        // 94 (4136 bytes) use qxw.
        void* result = ((_Count * 44 >= 4096u) ? qxw(_Count * 44) : ((_Count * 44 != 0) ? @new(_Count * 44) : null));
        return (VALTANODadosDF_RecursoFerramentaMaquina*)result;
    }

    internal static unsafe std.bmj* tal(std.btl* x) => (std.bmj*)x;

    internal static unsafe VALTANODadosDF_RecursoPlanoManutencao* qyk(std.bmj* x, uint _Count)
    {
        if (_Count > 76695844 /*0x492492C*/)
        {
            jkp();
        }

        void* result = ((_Count * 56 >= 4096u) ? qxw(_Count * 56) : ((_Count * 56 != 0) ? @new(_Count * 56) : null));
        return (VALTANODadosDF_RecursoPlanoManutencao*)result;
    }

    internal static unsafe std.bmk* tam(std.btm* x) => (std.bmk*)x;

    internal static unsafe VALTANODadosDF_RecursoGarantia* qyl(std.bmk* x, uint _Count)
    {
        // 134217727 × 32 = 4294967264 fits in a uint.
        if (_Count > 134217727 /*0x7FFFFFF*/)
        {
            jkp();
        }

        // For 32-byte elements, 128 give exactly 4096 bytes and so already take the qxw path.
        void* result = ((_Count * 32 >= 4096u) ? qxw(_Count * 32) : ((_Count * 32 != 0) ? @new(_Count * 32) : null));
        return (VALTANODadosDF_RecursoGarantia*)result;
    }

    internal static unsafe std.bml* tan(std.btn* x) => (std.bml*)x;

    internal static unsafe VALTANODadosDF_RecursoAplicacao* qym(std.bml* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        // For 24-byte elements, 170 (4080 bytes) use @new and 171 (4104 bytes) use qxw. The other
        // 24-byte allocators split at the same count.
        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_RecursoAplicacao*)result;
    }

    internal static unsafe std.bmm* tao(std.bto* x) => (std.bmm*)x;

    internal static unsafe VALTANODadosDF_RecursoProcesso* qyn(std.bmm* x, uint _Count)
    {
        if (_Count > 53687091 /*0x3333333*/)
        {
            jkp();
        }

        // For 80-byte elements, 51 (4080 bytes) use @new and 52 (4160 bytes) use qxw. qyq has the
        // same size and split.
        void* result = ((_Count * 80 >= 4096u) ? qxw(_Count * 80) : ((_Count * 80 != 0) ? @new(_Count * 80) : null));
        return (VALTANODadosDF_RecursoProcesso*)result;
    }

    internal static unsafe std.bmn* tap(std.btp* x) => (std.bmn*)x;

    internal static unsafe VALTANODadosBDD_Registro* qyo(std.bmn* x, uint _Count)
    {
        if (_Count > 34636833 /*0x2104421*/)
        {
            jkp();
        }

        // For 124-byte elements, 33 (4092 bytes) use @new and 34 (4216 bytes) use qxw.
        void* result = ((_Count * 124 >= 4096u) ? qxw(_Count * 124) : ((_Count * 124 != 0) ? @new(_Count * 124) : null));
        return (VALTANODadosBDD_Registro*)result;
    }

    internal static unsafe std.bmo* taq(std.btq* x) => (std.bmo*)x;

    internal static unsafe VALTANODadosDF_RecursoProcessoExcecoes* qyp(std.bmo* x, uint _Count)
    {
        if (_Count > 18512790 /*0x11AE9D6*/)
        {
            jkp();
        }

        // For 232-byte elements, 17 (3944 bytes) use @new and 18 (4176 bytes) use qxw.
        void* result = ((_Count * 232 >= 4096u) ? qxw(_Count * 232) : ((_Count * 232 != 0) ? @new(_Count * 232) : null));
        return (VALTANODadosDF_RecursoProcessoExcecoes*)result;
    }

    internal static unsafe std.bmp* tar(std.btr* x) => (std.bmp*)x;

    internal static unsafe VALTANODadosDF_RecursoProcessoProduto* qyq(std.bmp* x, uint _Count)
    {
        if (_Count > 53687091 /*0x3333333*/)
        {
            jkp();
        }

        void* result = ((_Count * 80 >= 4096u) ? qxw(_Count * 80) : ((_Count * 80 != 0) ? @new(_Count * 80) : null));
        return (VALTANODadosDF_RecursoProcessoProduto*)result;
    }

    internal static unsafe std.bmq* tas(std.bts* x) => (std.bmq*)x;

    internal static unsafe VALTANODadosDF_PerfilFiltroItem* qyr(std.bmq* x, uint _Count)
    {
        if (_Count > 76695844 /*0x492492C*/)
        {
            jkp();
        }

        void* result = ((_Count * 56 >= 4096u) ? qxw(_Count * 56) : ((_Count * 56 != 0) ? @new(_Count * 56) : null));
        return (VALTANODadosDF_PerfilFiltroItem*)result;
    }

    internal static unsafe std.bmr* tat(std.btt* x) => (std.bmr*)x;

    internal static unsafe VALTANODadosBDD_Campo* qys(std.bmr* x, uint _Count)
    {
        if (_Count > 17318416 /*0x1087C90*/)
        {
            jkp();
        }

        // For 248-byte elements, 16 (3968 bytes) use @new and 17 (4216 bytes) use qxw.
        void* result = ((_Count * 248 >= 4096u) ? qxw(_Count * 248) : ((_Count * 248 != 0) ? @new(_Count * 248) : null));
        return (VALTANODadosBDD_Campo*)result;
    }

    internal static unsafe std.bms* tau(std.btu* x) => (std.bms*)x;

    internal static unsafe VALTANODadosBDD_Propriedade* qyt(std.bms* x, uint _Count)
    {
        if (_Count > 41297762 /*0x2763162*/)
        {
            jkp();
        }

        void* result = ((_Count * 104 >= 4096u) ? qxw(_Count * 104) : ((_Count * 104 != 0) ? @new(_Count * 104) : null));
        return (VALTANODadosBDD_Propriedade*)result;
    }

    internal static unsafe std.bmt* tav(std.btv* x) => (std.bmt*)x;

    internal static unsafe VALTANODadosDF_CotacaoFrete* qyu(std.bmt* x, uint _Count)
    {
        if (_Count > 46684427 /*0x2C8590B*/)
        {
            jkp();
        }

        // For 92-byte elements, 44 (4048 bytes) use @new and 45 (4140 bytes) use qxw.
        void* result = ((_Count * 92 >= 4096u) ? qxw(_Count * 92) : ((_Count * 92 != 0) ? @new(_Count * 92) : null));
        return (VALTANODadosDF_CotacaoFrete*)result;
    }

    internal static unsafe std.bmu* taw(std.btw* x) => (std.bmu*)x;

    internal static unsafe VALTANODadosDF_Pix* qyv(std.bmu* x, uint _Count)
    {
        if (_Count > 33554431 /*0x1FFFFFF*/)
        {
            jkp();
        }

        // For 128-byte elements, 32 give exactly 4096 bytes and go through qxw; 31 (3968 bytes)
        // use @new.
        void* result = ((_Count * 128 >= 4096u) ? qxw(_Count * 128) : ((_Count * 128 != 0) ? @new(_Count * 128) : null));
        return (VALTANODadosDF_Pix*)result;
    }

    internal static unsafe std.bmv* tax(std.btx* x) => (std.bmv*)x;

    internal static unsafe VALTANODadosDF_FormulaItemContabil* qyw(std.bmv* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_FormulaItemContabil*)result;
    }

    internal static unsafe std.bmw* tay(std.bty* x) => (std.bmw*)x;

    internal static unsafe VALTANODadosDF_CamposRelacionamento* qyx(std.bmw* x, uint _Count)
    {
        if (_Count > 59652323 /*0x38E38E3*/)
        {
            jkp();
        }

        void* result = ((_Count * 72 >= 4096u) ? qxw(_Count * 72) : ((_Count * 72 != 0) ? @new(_Count * 72) : null));
        return (VALTANODadosDF_CamposRelacionamento*)result;
    }

    internal static unsafe std.bmx* taz(std.btz* x) => (std.bmx*)x;

    internal static unsafe VALTANODadosDF_CamposGerenciais* qyy(std.bmx* x, uint _Count)
    {
        if (_Count > 134217727 /*0x7FFFFFF*/)
        {
            jkp();
        }

        void* result = ((_Count * 32 >= 4096u) ? qxw(_Count * 32) : ((_Count * 32 != 0) ? @new(_Count * 32) : null));
        return (VALTANODadosDF_CamposGerenciais*)result;
    }

    internal static unsafe std.bmy* tba(std.bua* x) => (std.bmy*)x;

    internal static unsafe VALTANODadosDF_ArvoreComissaoCascata* qyz(std.bmy* x, uint _Count)
    {
        if (_Count > 15790320 /*0xF0F0F0*/)
        {
            jkp();
        }

        // For 272-byte elements, 15 (4080 bytes) use @new and 16 (4352 bytes) use qxw.
        void* result = ((_Count * 272 >= 4096u) ? qxw(_Count * 272) : ((_Count * 272 != 0) ? @new(_Count * 272) : null));
        return (VALTANODadosDF_ArvoreComissaoCascata*)result;
    }

    internal static unsafe std.bmz* tbb(std.bub* x) => (std.bmz*)x;

    internal static unsafe VALTANODadosDF_ItemDetalhadaDuimp* qza(std.bmz* x, uint _Count)
    {
        // 5017485 × 856 = 4294967160 fits in a uint, so this limit is far lower than for the small
        // element types.
        if (_Count > 5017485 /*0x4C90CD*/)
        {
            jkp();
        }

        // For 856-byte elements, 4 (3424 bytes) use @new and 5 (4280 bytes) use qxw.
        void* result = ((_Count * 856 >= 4096u) ? qxw(_Count * 856) : ((_Count * 856 != 0) ? @new(_Count * 856) : null));
        return (VALTANODadosDF_ItemDetalhadaDuimp*)result;
    }

    internal static unsafe std.bna* tbc(std.buc* x) => (std.bna*)x;

    internal static unsafe VALTANODadosDF_AcrescimoDeducaoTributoDuimp* qzb(std.bna* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_AcrescimoDeducaoTributoDuimp*)result;
    }

    internal static unsafe std.bnb* tbd(std.bud* x) => (std.bnb*)x;

    internal static unsafe VALTANODadosDF_MontaAcompanhamentoItemDuimp* qzc(std.bnb* x, uint _Count)
    {
        if (_Count > 24403223 /*0x1754557*/)
        {
            jkp();
        }

        // For 176-byte elements, 23 (4048 bytes) use @new and 24 (4224 bytes) use qxw.
        void* result = ((_Count * 176 >= 4096u) ? qxw(_Count * 176) : ((_Count * 176 != 0) ? @new(_Count * 176) : null));
        return (VALTANODadosDF_MontaAcompanhamentoItemDuimp*)result;
    }

    internal static unsafe std.bnc* tbe(std.bue* x) => (std.bnc*)x;

    internal static unsafe VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp* qzd(std.bnc* x, uint _Count)
    {
        if (_Count > 33554431 /*0x1FFFFFF*/)
        {
            jkp();
        }

        void* result = ((_Count * 128 >= 4096u) ? qxw(_Count * 128) : ((_Count * 128 != 0) ? @new(_Count * 128) : null));
        return (VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp*)result;
    }

    internal static unsafe std.bnd* tbf(std.buf* x) => (std.bnd*)x;

    internal static unsafe VALTANODadosDF_DadosGeraisItemDuimp* qze(std.bnd* x, uint _Count)
    {
        if (_Count > 67108863 /*0x3FFFFFF*/)
        {
            jkp();
        }

        // For 64-byte elements, 64 give exactly 4096 bytes and take the qxw path; 63 use @new.
        void* result = ((_Count * 64 >= 4096u) ? qxw(_Count * 64) : ((_Count * 64 != 0) ? @new(_Count * 64) : null));
        return (VALTANODadosDF_DadosGeraisItemDuimp*)result;
    }

    internal static unsafe std.bne* tbg(std.bug* x) => (std.bne*)x;

    internal static unsafe VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa* qzf(std.bne* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa*)result;
    }

    internal static unsafe std.bnf* tbh(std.buh* x) => (std.bnf*)x;

    internal static unsafe VALTANODadosDF_TELVOZOLabuta* qzg(std.bnf* x, uint _Count)
    {
        if (_Count > 25565281 /*0x186A3E1*/)
        {
            jkp();
        }

        // For 168-byte elements, 24 (4032 bytes) use @new and 25 (4200 bytes) use qxw.
        void* result = ((_Count * 168 >= 4096u) ? qxw(_Count * 168) : ((_Count * 168 != 0) ? @new(_Count * 168) : null));
        return (VALTANODadosDF_TELVOZOLabuta*)result;
    }

    internal static unsafe std.bng* tbi(std.bui* x) => (std.bng*)x;

    internal static unsafe VALTANODadosDF_Endereco* qzh(std.bng* x, uint _Count)
    {
        // 764229 × 5620 = 4294966980 fits, while 764230 × 5620 = 4294972600 would wrap.
        if (_Count > 764229 /*0xBA985*/)
        {
            jkp();
        }

        // One 5620-byte element already exceeds 4096 bytes, so every non-zero count here goes
        // through qxw and gets a 32-byte-aligned block with a header word.
        void* result = ((_Count * 5620 >= 4096u) ? qxw(_Count * 5620) : ((_Count * 5620 != 0) ? @new(_Count * 5620) : null));
        return (VALTANODadosDF_Endereco*)result;
    }

    internal static unsafe std.bnh* tbj(std.buj* x) => (std.bnh*)x;

    internal static unsafe VALTANODadosDF_Contato* qzi(std.bnh* x, uint _Count)
    {
        if (_Count > 8947848 /*0x888888*/)
        {
            jkp();
        }

        // For 480-byte elements, 8 (3840 bytes) use @new and 9 (4320 bytes) use qxw.
        void* result = ((_Count * 480 >= 4096u) ? qxw(_Count * 480) : ((_Count * 480 != 0) ? @new(_Count * 480) : null));
        return (VALTANODadosDF_Contato*)result;
    }

    internal static unsafe std.bni* tbk(std.buk* x) => (std.bni*)x;

    internal static unsafe VALTANODadosDF_ConsultaEstados* qzj(std.bni* x, uint _Count)
    {
        if (_Count > 97612893 /*0x5D1745D*/)
        {
            jkp();
        }

        void* result = ((_Count * 44 >= 4096u) ? qxw(_Count * 44) : ((_Count * 44 != 0) ? @new(_Count * 44) : null));
        return (VALTANODadosDF_ConsultaEstados*)result;
    }

    internal static unsafe std.bnj* tbl(std.bul* x) => (std.bnj*)x;

    internal static unsafe VALTANODadosDF_TELVOZO_RadarWeb* qzk(std.bnj* x, uint _Count)
    {
        if (_Count > 11184810 /*0xAAAAAA*/)
        {
            jkp();
        }

        // For 384-byte elements, 10 (3840 bytes) use @new and 11 (4224 bytes) use qxw.
        void* result = ((_Count * 384 >= 4096u) ? qxw(_Count * 384) : ((_Count * 384 != 0) ? @new(_Count * 384) : null));
        return (VALTANODadosDF_TELVOZO_RadarWeb*)result;
    }

    internal static unsafe std.bnk* tbm(std.bum* x) => (std.bnk*)x;

    internal static unsafe VALTANODadosDF_ModuloInfo* qzl(std.bnk* x, uint _Count)
    {
        if (_Count > 119304647 /*0x71C71C7*/)
        {
            jkp();
        }

        // For 36-byte elements, 113 (4068 bytes) use @new and 114 (4104 bytes) use qxw.
        void* result = ((_Count * 36 >= 4096u) ? qxw(_Count * 36) : ((_Count * 36 != 0) ? @new(_Count * 36) : null));
        return (VALTANODadosDF_ModuloInfo*)result;
    }

    internal static unsafe std.bnl* tbn(std.bun* x) => (std.bnl*)x;

    /// <summary>
    /// Uses the same 24-byte sizing and limit as qym, with the result typed as std.he*.
    /// </summary>
    internal static unsafe std.he* qzm(std.bnl* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (std.he*)result;
    }

    internal static unsafe std.bnm* tbo(std.buo* x) => (std.bnm*)x;

    internal static unsafe VALTANODadosDF_PinRecorrencia* qzn(std.bnm* x, uint _Count)
    {
        if (_Count > 41297762 /*0x2763162*/)
        {
            jkp();
        }

        void* result = ((_Count * 104 >= 4096u) ? qxw(_Count * 104) : ((_Count * 104 != 0) ? @new(_Count * 104) : null));
        return (VALTANODadosDF_PinRecorrencia*)result;
    }

    internal static unsafe std.bnn* tbp(std.bup* x) => (std.bnn*)x;

    internal static unsafe VALTANODadosDF_OcorrenciaAlerta* qzo(std.bnn* x, uint _Count)
    {
        if (_Count > 76695844 /*0x492492C*/)
        {
            jkp();
        }

        void* result = ((_Count * 56 >= 4096u) ? qxw(_Count * 56) : ((_Count * 56 != 0) ? @new(_Count * 56) : null));
        return (VALTANODadosDF_OcorrenciaAlerta*)result;
    }

    internal static unsafe std.bno* tbq(std.buq* x) => (std.bno*)x;

    internal static unsafe VALTANODadosDF_PinRecorrenciaAnual* qzp(std.bno* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_PinRecorrenciaAnual*)result;
    }

    internal static unsafe std.bnp* tbr(std.bur* x) => (std.bnp*)x;

    internal static unsafe VALTANODadosDF_PinRecorrenciaMensal* qzq(std.bnp* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_PinRecorrenciaMensal*)result;
    }

    internal static unsafe std.bnq* tbs(std.bus* x) => (std.bnq*)x;

    internal static unsafe VALTANODadosDF_PinRecorrenciaSemanal* qzr(std.bnq* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_PinRecorrenciaSemanal*)result;
    }

    internal static unsafe std.bnr* tbt(std.but* x) => (std.bnr*)x;

    internal static unsafe VALTANODadosDF_PinRecorrenciaDiaria* qzs(std.bnr* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_PinRecorrenciaDiaria*)result;
    }

    internal static unsafe std.bns* tbu(std.buu* x) => (std.bns*)x;

    internal static unsafe VALTANODadosDF_ValorIndice* qzt(std.bns* x, uint _Count)
    {
        if (_Count > 107374182 /*0x6666666*/)
        {
            jkp();
        }

        void* result = ((_Count * 40 >= 4096u) ? qxw(_Count * 40) : ((_Count * 40 != 0) ? @new(_Count * 40) : null));
        return (VALTANODadosDF_ValorIndice*)result;
    }

    internal static unsafe std.bnt* tbv(std.buv* x) => (std.bnt*)x;

    internal static unsafe VALTANODadosDF_CNAE* qzu(std.bnt* x, uint _Count)
    {
        if (_Count > 14913080 /*0xE38E38*/)
        {
            jkp();
        }

        // For 288-byte elements, 14 (4032 bytes) use @new and 15 (4320 bytes) use qxw.
        void* result = ((_Count * 288 >= 4096u) ? qxw(_Count * 288) : ((_Count * 288 != 0) ? @new(_Count * 288) : null));
        return (VALTANODadosDF_CNAE*)result;
    }

    internal static unsafe std.bnu* tbw(std.buw* x) => (std.bnu*)x;

    internal static unsafe VALTANODadosDF_PonteiroCNAE* qzv(std.bnu* x, uint _Count)
    {
        if (_Count > 178956970 /*0xAAAAAAA*/)
        {
            jkp();
        }

        void* result = ((_Count * 24 >= 4096u) ? qxw(_Count * 24) : ((_Count * 24 != 0) ? @new(_Count * 24) : null));
        return (VALTANODadosDF_PonteiroCNAE*)result;
    }

    internal static unsafe std.bnv* tbx(std.bux* x) => (std.bnv*)x;

    internal static unsafe VALTANODadosDF_DynCtrlItem* qzw(std.bnv* x, uint _Count)
    {
        if (_Count > 16268815 /*0xF84C4F*/)
        {
            jkp();
        }

        // Uses the same 264-byte sizing and limit as qxz: 16268815 × 264 = 4294967160.
        void* result = ((_Count * 264 >= 4096u) ? qxw(_Count * 264) : ((_Count * 264 != 0) ? @new(_Count * 264) : null));
        return (VALTANODadosDF_DynCtrlItem*)result;
    }

    /// <summary>
    /// Like the other cast helpers, this changes only the pointer type, never the address.
    /// </summary>
    internal static unsafe std.bnw* tby(std.buy* x) => (std.bnw*)x;
}
