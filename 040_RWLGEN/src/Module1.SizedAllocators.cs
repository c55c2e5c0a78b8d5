internal partial class Module1
{
    internal static unsafe VALTANODadosDF_ConsultaItensGrade* rcd(std.bqf* allocator, uint _Count)
    {
        // 67108863 is uint.MaxValue divided by 64, rounded down. 67108863 * 64 = 4294967232 still
        // fits in 32 bits, while 67108864 * 64 would wrap to 0, so any larger count calls jkp
        // before the multiplication.
        if (_Count > 67108863u) jkp();
        uint size = _Count * 64u;
        void* memory;
        // A count of 64 gives exactly 4096 bytes and takes qxw. A count of 63 gives 4032 bytes and
        // takes @new. A count of 0 calls neither and returns null.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaItensGrade*)memory;
    }

    /// <summary>
    /// Returns the same address retyped from std.bxh to std.bqg, with no conversion or check, which
    /// is the pointer type rce takes as its allocator argument.
    /// </summary>
    internal static unsafe std.bqg* tei(std.bxh* allocator)
    {
        return (std.bqg*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaServicos* rce(std.bqg* allocator, uint _Count)
    {
        // 46684427 * 92 = 4294967284 fits in uint, and one more element would pass uint.MaxValue,
        // so this is the largest count the guard admits.
        if (_Count > 46684427u) jkp();
        uint size = _Count * 92u;
        void* memory;
        // At 92 bytes per element, 44 elements give 4048 bytes and go to @new, while 45 give 4140
        // bytes and go to qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaServicos*)memory;
    }

    /// <summary>
    /// Retypes the std.bxi pointer as std.bqh so it matches the parameter of rcf.
    /// </summary>
    internal static unsafe std.bqh* tej(std.bxi* allocator)
    {
        return (std.bqh*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaTabelasPrecos* rcf(std.bqh* allocator, uint _Count)
    {
        // 51130563 * 84 = 4294967292, three short of uint.MaxValue.
        if (_Count > 51130563u) jkp();
        uint size = _Count * 84u;
        void* memory;
        // With 84-byte elements, 48 give 4032 bytes for @new and 49 give 4116 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaTabelasPrecos*)memory;
    }

    /// <summary>
    /// Same address, retyped from std.bxj to the std.bqi that rcg accepts.
    /// </summary>
    internal static unsafe std.bqi* tek(std.bxj* allocator)
    {
        return (std.bqi*)allocator;
    }

    internal static unsafe VALTANODadosDF_VigenciaServico* rcg(std.bqi* allocator, uint _Count)
    {
        // 17318416 * 248 = 4294967168, and 17318417 would give 4294967416, past the 32-bit range.
        if (_Count > 17318416u) jkp();
        uint size = _Count * 248u;
        void* memory;
        // With 248-byte elements, 16 give 3968 bytes for @new and 17 give 4216 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_VigenciaServico*)memory;
    }

    /// <summary>
    /// Retypes std.bxk as std.bqj for rch.
    /// </summary>
    internal static unsafe std.bqj* tel(std.bxk* allocator)
    {
        return (std.bqj*)allocator;
    }

    internal static unsafe VALTANODadosDF_VigenciaProduto* rch(std.bqj* allocator, uint _Count)
    {
        // 16777215 is 2^24 - 1, and times 256 it gives 4294967040.
        if (_Count > 16777215u) jkp();
        uint size = _Count * 256u;
        void* memory;
        // Sixteen 256-byte elements reach exactly 4096 bytes and take qxw, while fifteen give 3840
        // bytes and take @new.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_VigenciaProduto*)memory;
    }

    /// <summary>
    /// Retypes std.bxl as std.bqk for rci.
    /// </summary>
    internal static unsafe std.bqk* tem(std.bxl* allocator)
    {
        return (std.bqk*)allocator;
    }

    internal static unsafe VALTANODadosDF_VigenciaGradeItem* rci(std.bqk* allocator, uint _Count)
    {
        // 33554431 * 128 = 4294967168, the largest product that stays in uint.
        if (_Count > 33554431u) jkp();
        uint size = _Count * 128u;
        void* memory;
        // Thirty-two elements of 128 bytes reach the 4096-byte threshold exactly.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_VigenciaGradeItem*)memory;
    }

    /// <summary>
    /// Retypes std.bxm as std.bql for rcj.
    /// </summary>
    internal static unsafe std.bql* ten(std.bxm* allocator)
    {
        return (std.bql*)allocator;
    }

    internal static unsafe VALTANODadosDF_PonteirosItensGrade* rcj(std.bql* allocator, uint _Count)
    {
        // 268435455 * 16 = 4294967280.
        if (_Count > 268435455u) jkp();
        uint size = _Count * 16u;
        void* memory;
        // 256 sixteen-byte elements make 4096 bytes, the smallest request sent to qxw here.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_PonteirosItensGrade*)memory;
    }

    /// <summary>
    /// Retypes std.bxn as std.bqm for rck.
    /// </summary>
    internal static unsafe std.bqm* teo(std.bxn* allocator)
    {
        return (std.bqm*)allocator;
    }

    internal static unsafe VALTANODadosDF_GradeItem* rck(std.bqm* allocator, uint _Count)
    {
        // 38347922 * 112 = 4294967264, and one more element gives 4294967376, which overflows.
        if (_Count > 38347922u) jkp();
        uint size = _Count * 112u;
        void* memory;
        // With 112-byte elements, 36 give 4032 bytes for @new and 37 give 4144 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_GradeItem*)memory;
    }

    /// <summary>
    /// Retypes std.bxo as std.bqn for rcl.
    /// </summary>
    internal static unsafe std.bqn* tep(std.bxo* allocator)
    {
        return (std.bqn*)allocator;
    }

    internal static unsafe VALTANODadosDF_ServicoInfoFiscalFilial* rcl(std.bqn* allocator, uint _Count)
    {
        // 59652323 * 72 = 4294967256.
        if (_Count > 59652323u) jkp();
        uint size = _Count * 72u;
        void* memory;
        // With 72-byte elements, 56 give 4032 bytes for @new and 57 give 4104 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ServicoInfoFiscalFilial*)memory;
    }

    /// <summary>
    /// Retypes std.bxp as std.bqo for rcm.
    /// </summary>
    internal static unsafe std.bqo* teq(std.bxp* allocator)
    {
        return (std.bqo*)allocator;
    }

    internal static unsafe VALTANODadosDF_AliquotasISS* rcm(std.bqo* allocator, uint _Count)
    {
        // Same 64-byte element size and limit as rcd, so the same 64-element switch point to qxw
        // applies.
        if (_Count > 67108863u) jkp();
        uint size = _Count * 64u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_AliquotasISS*)memory;
    }

    /// <summary>
    /// Retypes std.bxq as std.bqp for rcn.
    /// </summary>
    internal static unsafe std.bqp* ter(std.bxq* allocator)
    {
        return (std.bqp*)allocator;
    }

    internal static unsafe VALTANODadosDF_FotoProduto* rcn(std.bqp* allocator, uint _Count)
    {
        // 178956970 * 24 = 4294967280.
        if (_Count > 178956970u) jkp();
        uint size = _Count * 24u;
        void* memory;
        // With 24-byte elements, 170 give 4080 bytes for @new and 171 give 4104 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_FotoProduto*)memory;
    }

    /// <summary>
    /// Retypes std.bxr as std.bqq for rco.
    /// </summary>
    internal static unsafe std.bqq* tes(std.bxr* allocator)
    {
        return (std.bqq*)allocator;
    }

    internal static unsafe VALTANODadosDF_InfoExtraFilialProduto* rco(std.bqq* allocator, uint _Count)
    {
        // 82595524 * 52 = 4294967248.
        if (_Count > 82595524u) jkp();
        uint size = _Count * 52u;
        void* memory;
        // With 52-byte elements, 78 give 4056 bytes for @new and 79 give 4108 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_InfoExtraFilialProduto*)memory;
    }

    /// <summary>
    /// Retypes std.bxs as std.bqr for rcp.
    /// </summary>
    internal static unsafe std.bqr* tet(std.bxs* allocator)
    {
        return (std.bqr*)allocator;
    }

    internal static unsafe VALTANODadosDF_AliquotaIPI* rcp(std.bqr* allocator, uint _Count)
    {
        // 76695844 * 56 = 4294967264.
        if (_Count > 76695844u) jkp();
        uint size = _Count * 56u;
        void* memory;
        // With 56-byte elements, 73 give 4088 bytes for @new and 74 give 4144 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_AliquotaIPI*)memory;
    }

    /// <summary>
    /// Retypes std.bxt as std.bqs for rcq.
    /// </summary>
    internal static unsafe std.bqs* teu(std.bxt* allocator)
    {
        return (std.bqs*)allocator;
    }

    internal static unsafe VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial* rcq(std.bqs* allocator, uint _Count)
    {
        // Same 24-byte size and limit as rcn, so 171 elements is the first count sent to qxw.
        if (_Count > 178956970u) jkp();
        uint size = _Count * 24u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial*)memory;
    }

    /// <summary>
    /// Retypes std.bxu as std.bqt for rcr.
    /// </summary>
    internal static unsafe std.bqt* tev(std.bxu* allocator)
    {
        return (std.bqt*)allocator;
    }

    internal static unsafe VALTANODadosDF_ProdutoIncidenciaPisCofins* rcr(std.bqt* allocator, uint _Count)
    {
        // Shares the 56-byte limit with rcp, so 74 elements is the first count sent to qxw.
        if (_Count > 76695844u) jkp();
        uint size = _Count * 56u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ProdutoIncidenciaPisCofins*)memory;
    }

    /// <summary>
    /// Retypes std.bxv as std.bqu for rcs.
    /// </summary>
    internal static unsafe std.bqu* tew(std.bxv* allocator)
    {
        return (std.bqu*)allocator;
    }

    internal static unsafe VALTANODadosDF_ProdutoInfoFiscalFilial* rcs(std.bqu* allocator, uint _Count)
    {
        // 41297762 * 104 = 4294967248.
        if (_Count > 41297762u) jkp();
        uint size = _Count * 104u;
        void* memory;
        // With 104-byte elements, 39 give 4056 bytes for @new and 40 give 4160 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ProdutoInfoFiscalFilial*)memory;
    }

    /// <summary>
    /// Retypes std.bxw as std.bqv for rct.
    /// </summary>
    internal static unsafe std.bqv* tex(std.bxw* allocator)
    {
        return (std.bqv*)allocator;
    }

    internal static unsafe VALTANODadosDF_ProdutoAliquotaICMS* rct(std.bqv* allocator, uint _Count)
    {
        // Same 104-byte size as rcs, so the limit and the 40-element switch point match.
        if (_Count > 41297762u) jkp();
        uint size = _Count * 104u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ProdutoAliquotaICMS*)memory;
    }

    /// <summary>
    /// Retypes std.bxx as std.bqw for rcu.
    /// </summary>
    internal static unsafe std.bqw* tey(std.bxx* allocator)
    {
        return (std.bqw*)allocator;
    }

    internal static unsafe VALTANODadosDF_DimensoesProduto* rcu(std.bqw* allocator, uint _Count)
    {
        // 53687091 * 80 = 4294967280.
        if (_Count > 53687091u) jkp();
        uint size = _Count * 80u;
        void* memory;
        // With 80-byte elements, 51 give 4080 bytes for @new and 52 give 4160 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_DimensoesProduto*)memory;
    }

    /// <summary>
    /// Retypes std.bxy as std.bqx for rcv.
    /// </summary>
    internal static unsafe std.bqx* tez(std.bxy* allocator)
    {
        return (std.bqx*)allocator;
    }

    internal static unsafe VALTANODadosDF_EmbalagemFormato* rcv(std.bqx* allocator, uint _Count)
    {
        // 44739242 * 96 = 4294967232.
        if (_Count > 44739242u) jkp();
        uint size = _Count * 96u;
        void* memory;
        // With 96-byte elements, 42 give 4032 bytes for @new and 43 give 4128 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_EmbalagemFormato*)memory;
    }

    /// <summary>
    /// Retypes std.bxz as std.bqy for rcw.
    /// </summary>
    internal static unsafe std.bqy* tfa(std.bxz* allocator)
    {
        return (std.bqy*)allocator;
    }

    internal static unsafe VALTANODadosDF_LocalPadrao* rcw(std.bqy* allocator, uint _Count)
    {
        // 107374182 * 40 = 4294967280.
        if (_Count > 107374182u) jkp();
        uint size = _Count * 40u;
        void* memory;
        // With 40-byte elements, 102 give 4080 bytes for @new and 103 give 4120 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_LocalPadrao*)memory;
    }

    /// <summary>
    /// Retypes std.bya as std.bqz for rcx.
    /// </summary>
    internal static unsafe std.bqz* tfb(std.bya* allocator)
    {
        return (std.bqz*)allocator;
    }

    internal static unsafe VALTANODadosDF_KeyComposicaoProduto* rcx(std.bqz* allocator, uint _Count)
    {
        // 71582788 * 60 = 4294967280.
        if (_Count > 71582788u) jkp();
        uint size = _Count * 60u;
        void* memory;
        // With 60-byte elements, 68 give 4080 bytes for @new and 69 give 4140 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_KeyComposicaoProduto*)memory;
    }

    /// <summary>
    /// Retypes std.byb as std.bra for rcy.
    /// </summary>
    internal static unsafe std.bra* tfc(std.byb* allocator)
    {
        return (std.bra*)allocator;
    }

    internal static unsafe VALTANODadosDF_RegFornecimento* rcy(std.bra* allocator, uint _Count)
    {
        // 21913098 * 196 = 4294967208.
        if (_Count > 21913098u) jkp();
        uint size = _Count * 196u;
        void* memory;
        // With 196-byte elements, 20 give 3920 bytes for @new and 21 give 4116 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RegFornecimento*)memory;
    }

    /// <summary>
    /// Retypes std.byc as std.brb for rcz.
    /// </summary>
    internal static unsafe std.brb* tfd(std.byc* allocator)
    {
        return (std.brb*)allocator;
    }

    internal static unsafe VALTANODadosDF_ClassEmpresarialProdServ* rcz(std.brb* allocator, uint _Count)
    {
        // 52-byte elements, the same limit as rco.
        if (_Count > 82595524u) jkp();
        uint size = _Count * 52u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ClassEmpresarialProdServ*)memory;
    }

    /// <summary>
    /// Retypes std.byd as std.brc for rda.
    /// </summary>
    internal static unsafe std.brc* tfe(std.byd* allocator)
    {
        return (std.brc*)allocator;
    }

    internal static unsafe VALTANODadosDF_RateioContaEmpresarial* rda(std.brc* allocator, uint _Count)
    {
        // 60-byte elements, the same limit as rcx.
        if (_Count > 71582788u) jkp();
        uint size = _Count * 60u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RateioContaEmpresarial*)memory;
    }

    /// <summary>
    /// Retypes std.bye as std.brd for rdb.
    /// </summary>
    internal static unsafe std.brd* tff(std.bye* allocator)
    {
        return (std.brd*)allocator;
    }

    internal static unsafe VALTANODadosDF_KeyKitProdutos* rdb(std.brd* allocator, uint _Count)
    {
        if (_Count > 82595524u) jkp();
        uint size = _Count * 52u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_KeyKitProdutos*)memory;
    }

    /// <summary>
    /// Retypes std.byf as std.bre for rdc.
    /// </summary>
    internal static unsafe std.bre* tfg(std.byf* allocator)
    {
        return (std.bre*)allocator;
    }

    internal static unsafe VALTANODadosDF_KeyItemKitProdutos* rdc(std.bre* allocator, uint _Count)
    {
        // 40-byte elements, the same limit as rcw.
        if (_Count > 107374182u) jkp();
        uint size = _Count * 40u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_KeyItemKitProdutos*)memory;
    }

    /// <summary>
    /// Retypes std.byg as std.brf for rdd.
    /// </summary>
    internal static unsafe std.brf* tfh(std.byg* allocator)
    {
        return (std.brf*)allocator;
    }

    internal static unsafe VALTANODadosDF_TaxaConversaoProduto* rdd(std.brf* allocator, uint _Count)
    {
        if (_Count > 59652323u) jkp();
        uint size = _Count * 72u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_TaxaConversaoProduto*)memory;
    }

    /// <summary>
    /// Retypes std.byh as std.brg for rde.
    /// </summary>
    internal static unsafe std.brg* tfi(std.byh* allocator)
    {
        return (std.brg*)allocator;
    }

    internal static unsafe VALTANODadosDF_ReferenciaGradeProduto* rde(std.brg* allocator, uint _Count)
    {
        // 25565281 * 168 = 4294967208.
        if (_Count > 25565281u) jkp();
        uint size = _Count * 168u;
        void* memory;
        // With 168-byte elements, 24 give 4032 bytes for @new and 25 give 4200 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ReferenciaGradeProduto*)memory;
    }

    /// <summary>
    /// Retypes std.byi as std.brh for rdf.
    /// </summary>
    internal static unsafe std.brh* tfj(std.byi* allocator)
    {
        return (std.brh*)allocator;
    }

    internal static unsafe VALTANODadosDF_CadDocDescItemDANFE* rdf(std.brh* allocator, uint _Count)
    {
        if (_Count > 59652323u) jkp();
        uint size = _Count * 72u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_CadDocDescItemDANFE*)memory;
    }

    /// <summary>
    /// Retypes std.byj as std.bri for rdg.
    /// </summary>
    internal static unsafe std.bri* tfk(std.byj* allocator)
    {
        return (std.bri*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaRequisitantes* rdg(std.bri* allocator, uint _Count)
    {
        // 37025580 * 116 = 4294967280.
        if (_Count > 37025580u) jkp();
        uint size = _Count * 116u;
        void* memory;
        // With 116-byte elements, 35 give 4060 bytes for @new and 36 give 4176 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaRequisitantes*)memory;
    }

    /// <summary>
    /// Retypes std.byk as std.brj for rdh.
    /// </summary>
    internal static unsafe std.brj* tfl(std.byk* allocator)
    {
        return (std.brj*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaDepartamentos* rdh(std.brj* allocator, uint _Count)
    {
        // 56512727 * 76 = 4294967252.
        if (_Count > 56512727u) jkp();
        uint size = _Count * 76u;
        void* memory;
        // With 76-byte elements, 53 give 4028 bytes for @new and 54 give 4104 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaDepartamentos*)memory;
    }

    /// <summary>
    /// Retypes std.byl as std.brk for rdi.
    /// </summary>
    internal static unsafe std.brk* tfm(std.byl* allocator)
    {
        return (std.brk*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaCompradores* rdi(std.brk* allocator, uint _Count)
    {
        if (_Count > 51130563u) jkp();
        uint size = _Count * 84u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaCompradores*)memory;
    }

    /// <summary>
    /// Retypes std.bym as std.brl for rdj.
    /// </summary>
    internal static unsafe std.brl* tfn(std.bym* allocator)
    {
        return (std.brl*)allocator;
    }

    internal static unsafe VALTANODadosDF_RWFArquivo* rdj(std.brl* allocator, uint _Count)
    {
        // 97612893 * 44 = 4294967292.
        if (_Count > 97612893u) jkp();
        uint size = _Count * 44u;
        void* memory;
        // With 44-byte elements, 93 give 4092 bytes for @new and 94 give 4136 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RWFArquivo*)memory;
    }

    /// <summary>
    /// Retypes std.byn as std.brm for rdk.
    /// </summary>
    internal static unsafe std.brm* tfo(std.byn* allocator)
    {
        return (std.brm*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaVendedores* rdk(std.brm* allocator, uint _Count)
    {
        if (_Count > 51130563u) jkp();
        uint size = _Count * 84u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaVendedores*)memory;
    }

    /// <summary>
    /// Retypes std.byo as std.brn for rdl.
    /// </summary>
    internal static unsafe std.brn* tfp(std.byo* allocator)
    {
        return (std.brn*)allocator;
    }

    internal static unsafe VALTANODadosDF_RalviRiaIntegracaoCampo* rdl(std.brn* allocator, uint _Count)
    {
        if (_Count > 53687091u) jkp();
        uint size = _Count * 80u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RalviRiaIntegracaoCampo*)memory;
    }

    /// <summary>
    /// Retypes std.byp as std.bro for rdm.
    /// </summary>
    internal static unsafe std.bro* tfq(std.byp* allocator)
    {
        return (std.bro*)allocator;
    }

    internal static unsafe EDF_RALVIRIA_CAMPO* rdm(std.bro* allocator, uint _Count)
    {
        // 1073741823 is uint.MaxValue shifted right by 2, so the shift below cannot lose high
        // bits.
        if (_Count > 1073741823u) jkp();
        // Shifting left by 2 multiplies by the 4-byte element size.
        uint size = _Count << 2;
        void* memory;
        // 1024 four-byte elements reach 4096 bytes and take qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (EDF_RALVIRIA_CAMPO*)memory;
    }

    /// <summary>
    /// Retypes std.byq as std.brp for rdn.
    /// </summary>
    internal static unsafe std.brp* tfr(std.byq* allocator)
    {
        return (std.brp*)allocator;
    }

    internal static unsafe REG_WKDMC* rdn(std.brp* allocator, uint _Count)
    {
        // 536870911 * 8 = 4294967288, so a shift by 3 keeps every bit for counts up to this limit.
        if (_Count > 536870911u) jkp();
        uint size = _Count << 3;
        void* memory;
        // 512 eight-byte elements reach 4096 bytes and take qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (REG_WKDMC*)memory;
    }

    /// <summary>
    /// Retypes std.byr as std.brq for rdo.
    /// </summary>
    internal static unsafe std.brq* tfs(std.byr* allocator)
    {
        return (std.brq*)allocator;
    }

    internal static unsafe VALTANODadosDF_RalviRiaVinculoCampo* rdo(std.brq* allocator, uint _Count)
    {
        if (_Count > 67108863u) jkp();
        uint size = _Count * 64u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RalviRiaVinculoCampo*)memory;
    }

    /// <summary>
    /// Retypes std.bys as std.brr for rdp.
    /// </summary>
    internal static unsafe std.brr* tft(std.bys* allocator)
    {
        return (std.brr*)allocator;
    }

    internal static unsafe VALTANODadosDF_RalviRiaCampo* rdp(std.brr* allocator, uint _Count)
    {
        if (_Count > 37025580u) jkp();
        uint size = _Count * 116u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RalviRiaCampo*)memory;
    }

    /// <summary>
    /// Retypes std.byt as std.brs for rdq.
    /// </summary>
    internal static unsafe std.brs* tfu(std.byt* allocator)
    {
        return (std.brs*)allocator;
    }

    internal static unsafe VALTANODadosDF_ConsultaUsuarios* rdq(std.brs* allocator, uint _Count)
    {
        // 34636833 * 124 = 4294967292.
        if (_Count > 34636833u) jkp();
        uint size = _Count * 124u;
        void* memory;
        // With 124-byte elements, 33 give 4092 bytes for @new and 34 give 4216 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_ConsultaUsuarios*)memory;
    }

    /// <summary>
    /// Retypes std.byu as std.bru for rdr.
    /// </summary>
    internal static unsafe std.bru* tfv(std.byu* allocator)
    {
        return (std.bru*)allocator;
    }

    internal static unsafe VALTANODadosCR_PerfilUsuarioF4Ordenacao* rdr(std.bru* allocator, uint _Count)
    {
        if (_Count > 178956970u) jkp();
        uint size = _Count * 24u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosCR_PerfilUsuarioF4Ordenacao*)memory;
    }

    /// <summary>
    /// Retypes std.byv as std.brv for rds.
    /// </summary>
    internal static unsafe std.brv* tfw(std.byv* allocator)
    {
        return (std.brv*)allocator;
    }

    internal static unsafe VALTANODadosCR_PerfilUsuarioTelaSplitter* rds(std.brv* allocator, uint _Count)
    {
        if (_Count > 178956970u) jkp();
        uint size = _Count * 24u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosCR_PerfilUsuarioTelaSplitter*)memory;
    }

    /// <summary>
    /// Retypes std.byw as std.brw for rdt.
    /// </summary>
    internal static unsafe std.brw* tfx(std.byw* allocator)
    {
        return (std.brw*)allocator;
    }

    internal static unsafe VALTANODadosCR_PerfilUsuarioTelaConfiguracao* rdt(std.brw* allocator, uint _Count)
    {
        if (_Count > 67108863u) jkp();
        uint size = _Count * 64u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosCR_PerfilUsuarioTelaConfiguracao*)memory;
    }

    /// <summary>
    /// Retypes std.byx as std.brx for rdu.
    /// </summary>
    internal static unsafe std.brx* tfy(std.byx* allocator)
    {
        return (std.brx*)allocator;
    }

    internal static unsafe VALTANODadosCR_PerfilUsuarioGridColuna* rdu(std.brx* allocator, uint _Count)
    {
        if (_Count > 178956970u) jkp();
        uint size = _Count * 24u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosCR_PerfilUsuarioGridColuna*)memory;
    }

    /// <summary>
    /// Retypes std.byy as std.bry for rdv.
    /// </summary>
    internal static unsafe std.bry* tfz(std.byy* allocator)
    {
        return (std.bry*)allocator;
    }

    internal static unsafe VALTANODadosDF_IEVinculoCampo* rdv(std.bry* allocator, uint _Count)
    {
        // 89478485 * 48 = 4294967280.
        if (_Count > 89478485u) jkp();
        uint size = _Count * 48u;
        void* memory;
        // With 48-byte elements, 85 give 4080 bytes for @new and 86 give 4128 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_IEVinculoCampo*)memory;
    }

    /// <summary>
    /// Retypes std.byz as std.brz for rdw.
    /// </summary>
    internal static unsafe std.brz* tga(std.byz* allocator)
    {
        return (std.brz*)allocator;
    }

    internal static unsafe ushort* rdw(std.brz* allocator, uint _Count)
    {
        // 2147483647 doubled is 4294967294, the largest even value a uint holds.
        if (_Count > 2147483647u) jkp();
        uint size = _Count << 1;
        void* memory;
        // 2048 two-byte ushort elements reach 4096 bytes and take qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (ushort*)memory;
    }

    /// <summary>
    /// Retypes std.bza as std.bsa for rdx.
    /// </summary>
    internal static unsafe std.bsa* tgb(std.bza* allocator)
    {
        return (std.bsa*)allocator;
    }

    internal static unsafe VALTANODadosES_TotalizaFCIProduto* rdx(std.bsa* allocator, uint _Count)
    {
        // 26188824 * 164 = 4294967136, and one more element gives 4294967300, five past
        // uint.MaxValue.
        if (_Count > 26188824u) jkp();
        uint size = _Count * 164u;
        void* memory;
        // With 164-byte elements, 24 give 3936 bytes for @new and 25 give 4100 bytes for qxw.
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosES_TotalizaFCIProduto*)memory;
    }

    /// <summary>
    /// Retypes std.bzb as std.bsb for rdy.
    /// </summary>
    internal static unsafe std.bsb* tgc(std.bzb* allocator)
    {
        return (std.bsb*)allocator;
    }

    internal static unsafe _REG_POSICAO_PRODUTOPS* rdy(std.bsb* allocator, uint _Count)
    {
        if (_Count > 268435455u) jkp();
        uint size = _Count * 16u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (_REG_POSICAO_PRODUTOPS*)memory;
    }

    /// <summary>
    /// Retypes std.bzc as std.bsc for rdz.
    /// </summary>
    internal static unsafe std.bsc* tgd(std.bzc* allocator)
    {
        return (std.bsc*)allocator;
    }

    internal static unsafe VALTANODadosDF_RateioContaGerencial* rdz(std.bsc* allocator, uint _Count)
    {
        if (_Count > 107374182u) jkp();
        uint size = _Count * 40u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_RateioContaGerencial*)memory;
    }

    /// <summary>
    /// Retypes std.bzd as std.bsd for rea.
    /// </summary>
    internal static unsafe std.bsd* tge(std.bzd* allocator)
    {
        return (std.bsd*)allocator;
    }

    internal static unsafe VALTANODadosDF_SugestaoClassificacaoPrioridade* rea(std.bsd* allocator, uint _Count)
    {
        if (_Count > 268435455u) jkp();
        uint size = _Count * 16u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_SugestaoClassificacaoPrioridade*)memory;
    }

    /// <summary>
    /// Retypes std.bzf as std.bsf for reb.
    /// </summary>
    internal static unsafe std.bsf* tgg(std.bzf* allocator)
    {
        return (std.bsf*)allocator;
    }

    internal static unsafe VALTANODadosDF_GradeTesouraria* reb(std.bsf* allocator, uint _Count)
    {
        if (_Count > 268435455u) jkp();
        uint size = _Count * 16u;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANODadosDF_GradeTesouraria*)memory;
    }

    /// <summary>
    /// Retypes std.bzg as std.bsg for rec.
    /// </summary>
    internal static unsafe std.bsg* tgh(std.bzg* allocator)
    {
        return (std.bsg*)allocator;
    }

    internal static unsafe VALTANOString* rec(std.bsg* allocator, uint _Count)
    {
        // Four-byte elements, so the same shift limit as rdm applies.
        if (_Count > 1073741823u) jkp();
        uint size = _Count << 2;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (VALTANOString*)memory;
    }

    /// <summary>
    /// Retypes std.bzi as std.bsi for red.
    /// </summary>
    internal static unsafe std.bsi* tgi(std.bzi* allocator)
    {
        return (std.bsi*)allocator;
    }

    internal static unsafe uint* red(std.bsi* allocator, uint _Count)
    {
        if (_Count > 1073741823u) jkp();
        uint size = _Count << 2;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (uint*)memory;
    }

    /// <summary>
    /// Takes its std.bsn pointer directly and sizes four-byte elements the same way as red.
    /// </summary>
    internal static unsafe ATL.fb* ree(std.bsn* allocator, uint _Count)
    {
        if (_Count > 1073741823u) jkp();
        uint size = _Count << 2;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (ATL.fb*)memory;
    }

    /// <summary>
    /// Takes a std.bos pointer directly and follows the same four-byte sizing path for int
    /// elements.
    /// </summary>
    internal static unsafe int* reh(std.bos* allocator, uint _Count)
    {
        if (_Count > 1073741823u) jkp();
        uint size = _Count << 2;
        void* memory;
        memory = (size == 0u) ? null : ((size >= 4096u) ? qxw(size) : @new(size));
        return (int*)memory;
    }

    /// <summary>
    /// Returns only the byte count, computed with the same guard as rdh, and allocates nothing. A
    /// count of 10 gives 760.
    /// </summary>
    internal static uint rei(uint _Count)
    {
        if (_Count > 56512727u) jkp();
        return _Count * 76u;
    }

    /// <summary>
    /// Byte count for 56-byte elements, with the same limit as rcp.
    /// </summary>
    internal static uint rej(uint _Count)
    {
        if (_Count > 76695844u) jkp();
        return _Count * 56u;
    }

    internal static uint rek(uint _Count)
    {
        // 16268815 * 264 = 4294967160.
        if (_Count > 16268815u) jkp();
        return _Count * 264u;
    }

    internal static uint rel(uint _Count)
    {
        // 2060924 * 2084 = 4294965616, while 2060925 would give 4294967700, past 4294967295.
        if (_Count > 2060924u) jkp();
        return _Count * 2084u;
    }

    /// <summary>
    /// Byte count for 16-byte elements. A count of 256 gives 4096.
    /// </summary>
    internal static uint rem(uint _Count)
    {
        if (_Count > 268435455u) jkp();
        return _Count * 16u;
    }

    /// <summary>
    /// Byte count for 104-byte elements, using the limit from rcs.
    /// </summary>
    internal static uint ren(uint _Count)
    {
        if (_Count > 41297762u) jkp();
        return _Count * 104u;
    }

    /// <summary>
    /// Byte count for 40-byte elements, using the limit from rcw.
    /// </summary>
    internal static uint reo(uint _Count)
    {
        if (_Count > 107374182u) jkp();
        return _Count * 40u;
    }

    /// <summary>
    /// Byte count for 72-byte elements, using the limit from rcl.
    /// </summary>
    internal static uint rep(uint _Count)
    {
        if (_Count > 59652323u) jkp();
        return _Count * 72u;
    }

    /// <summary>
    /// Byte count for 112-byte elements, using the limit from rck.
    /// </summary>
    internal static uint req(uint _Count)
    {
        if (_Count > 38347922u) jkp();
        return _Count * 112u;
    }

    /// <summary>
    /// Byte count for 44-byte elements, using the limit from rdj.
    /// </summary>
    internal static uint rer(uint _Count)
    {
        if (_Count > 97612893u) jkp();
        return _Count * 44u;
    }

    internal static uint res(uint _Count)
    {
        // 134217727 * 32 = 4294967264.
        if (_Count > 134217727u) jkp();
        return _Count * 32u;
    }

    internal static uint ret(uint _Count)
    {
        // Byte count for 24-byte elements. A count of 10 gives 240.
        if (_Count > 178956970u) jkp();
        return _Count * 24u;
    }

    internal static uint reu(uint _Count)
    {
        // Byte count for 80-byte elements, using the limit from rcu.
        if (_Count > 53687091u) jkp();
        return _Count * 80u;
    }

    internal static uint rev(uint _Count)
    {
        // Byte count for 124-byte elements, using the limit from rdq.
        if (_Count > 34636833u) jkp();
        return _Count * 124u;
    }

    internal static uint rew(uint _Count)
    {
        // 18512790 * 232 = 4294967280.
        if (_Count > 18512790u) jkp();
        return _Count * 232u;
    }

    internal static uint rex(uint _Count)
    {
        // Byte count for 248-byte elements, using the limit from rcg.
        if (_Count > 17318416u) jkp();
        return _Count * 248u;
    }

    internal static uint rey(uint _Count)
    {
        // Byte count for 92-byte elements, using the limit from rce.
        if (_Count > 46684427u) jkp();
        return _Count * 92u;
    }

    internal static uint rez(uint _Count)
    {
        // Byte count for 128-byte elements, using the limit from rci.
        if (_Count > 33554431u) jkp();
        return _Count * 128u;
    }

    internal static uint rfa(uint _Count)
    {
        // 15790320 * 272 = 4294967040.
        if (_Count > 15790320u) jkp();
        return _Count * 272u;
    }

    internal static uint rfb(uint _Count)
    {
        // 5017485 * 856 = 4294967160, and one more element gives 4294968016, which overflows.
        if (_Count > 5017485u) jkp();
        return _Count * 856u;
    }

    internal static uint rfc(uint _Count)
    {
        // 24403223 * 176 = 4294967248.
        if (_Count > 24403223u) jkp();
        return _Count * 176u;
    }

    internal static uint rfd(uint _Count)
    {
        // Byte count for 64-byte elements, using the limit from rcd. A count of 64 gives 4096.
        if (_Count > 67108863u) jkp();
        return _Count * 64u;
    }
}
