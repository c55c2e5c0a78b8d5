/*
 * Helpers for fixed-layout native containers that work through raw pointers and byte offsets
 * rather than named fields. One recursive routine walks linked 20-byte nodes, using the flag byte
 * at offset 13 and the links at offsets 0 and 8, and frees each node; a companion frees a single
 * node with the same size. A small wrapper raises a stored 32-bit count by one, passes it to qei,
 * and then puts the stored value back. Most of the file is a long run of constructors that take a
 * tag and a second pointer, zero a 12-byte header, and return it. Between them sit empty range
 * routines for element types that get no per-element teardown.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Frees every node reachable from _Rootnode, stopping at any node whose byte at offset 13 is
    /// nonzero; that terminating node is never freed, so it stays with the caller. Each pass
    /// recurses into the link at offset 8 and then follows the link at offset 0 in the loop, so
    /// stack depth grows only with chains of offset-8 links. a and _Al are only forwarded. Example:
    /// root R with offset-8 child C and offset-0 child L frees C's subtree first, then R, then
    /// continues at L.
    /// </summary>
    internal static unsafe void ldj(std.blq* a, std.blr* _Al, std.bsu* _Rootnode)
    {
        // Checked before the loop because a do-while would otherwise free a terminator node passed
        // in directly.
        if (*(sbyte*)((long)_Rootnode + 13) == 0)
        {
            do
            {
                // The offset-8 subtree is released before the current node is deleted, because its
                // link is read out of this node's memory.
                Module1.ldj(a, _Al, *(std.bsu**)((long)_Rootnode + 8));
                std.bsu* ptr = _Rootnode;
                // The offset-0 link is read into _Rootnode before the delete, since the node's
                // bytes must not be read once freed.
                _Rootnode = *(std.bsu**)_Rootnode;
                // Released with size 20, the same size ldk uses; sized delete expects the size the
                // node was allocated with.
                delete((void*)ptr, 20U);
            }
            while (*(sbyte*)((long)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// Frees one 20-byte node without following any links, so anything it points to must already be
    /// released or still owned elsewhere; _Al is not used.
    /// </summary>
    internal static unsafe void ldk(std.blr* _Al, std.bsu* _Ptr)
    {
        delete((void*)_Ptr, 20U);
    }

    /// <summary>
    /// Returns the same std.blo pointer it is given; nothing is read or copied.
    /// </summary>
    internal static unsafe std.blo* ldl(std.blo* _Arg) => _Arg;

    /// <summary>
    /// Calls qei with one more than the 32-bit value stored at _Capacity and returns qei's pointer,
    /// leaving the stored value as it was. Example: a stored 15 becomes 16, qei receives 16, and 15
    /// is written back before returning. Arithmetic is unchecked, so a stored 0xFFFFFFFF would
    /// reach qei as 0.
    /// </summary>
    internal static unsafe sbyte* ldm(std.blo* _Al, uint* _Capacity)
    {
        *(int*)_Capacity = *(int*)_Capacity + 1;
        // The incremented value is copied into num before the call, so qei sees the count plus one
        // even though the store is later restored.
        uint num = (uint)*(int*)_Capacity;
        sbyte* numPtr = Module1.qei(_Al, num);
        *(int*)_Capacity = *(int*)_Capacity + -1;
        // By this point the value at _Capacity has been put back, so only the returned pointer
        // reflects the extra unit.
        return numPtr;
    }

    /// <summary>
    /// Copies only the 32-bit value at a into the first four bytes of _Obj; a is unchanged and
    /// nothing else at _Obj is written.
    /// </summary>
    internal static unsafe void ldn(sbyte** _Obj, sbyte** a) => *(int*)_Obj = *(int*)a;

    /// <summary>
    /// Returns _Ptr as given; nothing is dereferenced, so null passes straight through.
    /// </summary>
    internal static unsafe sbyte* ldo(sbyte* _Ptr) => _Ptr;

    /// <summary>
    /// Zeroes the three 32-bit words at offsets 0, 4 and 8 of a and returns a, so the call can be
    /// used inside an expression. The tag _0 and the std.blw pointer are never read. Example: for a
    /// at 0x1000, bytes 0x1000 through 0x100B become zero, while anything from offset 12 onward
    /// keeps its earlier contents.
    /// </summary>
    internal static unsafe std.bsy* ldq(
      std.bsy* a,
      std._One_then_variadic_args_t _0,
      std.blw* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        // Returning the same pointer lets a caller construct in place and keep using the result.
        return a;
    }

    /// <summary>
    /// Same 12-byte zeroing for std.bsz; the std.blx argument only selects this overload by its
    /// type.
    /// </summary>
    internal static unsafe std.bsz* ldt(
      std.bsz* a,
      std._One_then_variadic_args_t _0,
      std.blx* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Requires a to point at 12 writable bytes; a null a is not handled.
    /// </summary>
    internal static unsafe std.bta* ldw(
      std.bta* a,
      std._One_then_variadic_args_t _0,
      std.bly* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// After this returns, each of the three leading words of the std.btb header reads 0.
    /// </summary>
    internal static unsafe std.btb* ldz(
      std.btb* a,
      std._One_then_variadic_args_t _0,
      std.blz* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bma pointer is never dereferenced, so its value, null included, has no effect on the
    /// result.
    /// </summary>
    internal static unsafe std.btc* lec(
      std.btc* a,
      std._One_then_variadic_args_t _0,
      std.bma* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Stores run in ascending offset order, 0 then 4 then 8, and nothing is read first.
    /// </summary>
    internal static unsafe std.btd* lef(
      std.btd* a,
      std._One_then_variadic_args_t _0,
      std.bmb* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Overwrites whatever std.bte held in its first 12 bytes without releasing anything those
    /// words referred to.
    /// </summary>
    internal static unsafe std.bte* lei(
      std.bte* a,
      std._One_then_variadic_args_t _0,
      std.bmc* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Same shape as ldq: the std.btf header is cleared and the std.bmd argument is unused.
    /// </summary>
    internal static unsafe std.btf* lel(
      std.btf* a,
      std._One_then_variadic_args_t _0,
      std.bmd* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Earlier contents are discarded, so calling it twice on one std.btg leaves the same zeroed
    /// header.
    /// </summary>
    internal static unsafe std.btg* leo(
      std.btg* a,
      std._One_then_variadic_args_t _0,
      std.bme* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Returns its first argument, so ler(p, t, q) == p for every call.
    /// </summary>
    internal static unsafe std.bth* ler(
      std.bth* a,
      std._One_then_variadic_args_t _0,
      std.bmf* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Only the std.bti object is modified; the tag _0 is dropped.
    /// </summary>
    internal static unsafe std.bti* lev(
      std.bti* a,
      std._One_then_variadic_args_t _0,
      std.bmg* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clearing covers offsets 0 through 11 of std.btj; bytes at 12 and beyond keep their prior
    /// values.
    /// </summary>
    internal static unsafe std.btj* ley(
      std.btj* a,
      std._One_then_variadic_args_t _0,
      std.bmh* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.btk header starts at zero, and no memory is allocated during construction.
    /// </summary>
    internal static unsafe std.btk* lfb(
      std.btk* a,
      std._One_then_variadic_args_t _0,
      std.bmi* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Each of the three words is written as a 32-bit int, regardless of how std.btl declares those
    /// fields.
    /// </summary>
    internal static unsafe std.btl* lfe(
      std.btl* a,
      std._One_then_variadic_args_t _0,
      std.bmj* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bmk serves only to pick this overload; none of its contents reaches std.btm.
    /// </summary>
    internal static unsafe std.btm* lfh(
      std.btm* a,
      std._One_then_variadic_args_t _0,
      std.bmk* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Construction of std.btn never observes its old contents, because no field is read before
    /// being set.
    /// </summary>
    internal static unsafe std.btn* lfk(
      std.btn* a,
      std._One_then_variadic_args_t _0,
      std.bml* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The returned pointer equals a, so the result can be chained into further use of the std.bto.
    /// </summary>
    internal static unsafe std.bto* lfn(
      std.bto* a,
      std._One_then_variadic_args_t _0,
      std.bmm* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Same body as its neighbours, differing only in the std.btp and std.bmn pointer types.
    /// </summary>
    internal static unsafe std.btp* lfq(
      std.btp* a,
      std._One_then_variadic_args_t _0,
      std.bmn* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Leaves std.btq with three zero words; nothing from std.bmo is copied into it.
    /// </summary>
    internal static unsafe std.btq* lft(
      std.btq* a,
      std._One_then_variadic_args_t _0,
      std.bmo* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zero-initialises the std.btr header in place; no memory is obtained or released.
    /// </summary>
    internal static unsafe std.btr* lfw(
      std.btr* a,
      std._One_then_variadic_args_t _0,
      std.bmp* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Example: a std.bts whose first word held 7 holds 0 after this call.
    /// </summary>
    internal static unsafe std.bts* lfz(
      std.bts* a,
      std._One_then_variadic_args_t _0,
      std.bmq* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// There are no branches, so every call performs exactly three stores to std.btt.
    /// </summary>
    internal static unsafe std.btt* lgc(
      std.btt* a,
      std._One_then_variadic_args_t _0,
      std.bmr* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.btu is cleared the same way, with the std.bms argument discarded.
    /// </summary>
    internal static unsafe std.btu* lgf(
      std.btu* a,
      std._One_then_variadic_args_t _0,
      std.bms* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Returns a unchanged after clearing std.btv; there is no error path.
    /// </summary>
    internal static unsafe std.btv* lgi(
      std.btv* a,
      std._One_then_variadic_args_t _0,
      std.bmt* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bmu is accepted for its type alone, and std.btw gets zeros at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std.btw* lgl(
      std.btw* a,
      std._One_then_variadic_args_t _0,
      std.bmu* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The header of std.btx is reset to zero, and nothing outside its first 12 bytes is written.
    /// </summary>
    internal static unsafe std.btx* lgo(
      std.btx* a,
      std._One_then_variadic_args_t _0,
      std.bmv* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bty this is three int stores of 0, then a is returned.
    /// </summary>
    internal static unsafe std.bty* lgr(
      std.bty* a,
      std._One_then_variadic_args_t _0,
      std.bmw* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The state of std.btz after the call does not depend on either trailing argument.
    /// </summary>
    internal static unsafe std.btz* lgu(
      std.btz* a,
      std._One_then_variadic_args_t _0,
      std.bmx* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bua; the 4-byte stride means the three words are contiguous, with no gaps.
    /// </summary>
    internal static unsafe std.bua* lgx(
      std.bua* a,
      std._One_then_variadic_args_t _0,
      std.bmy* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// After this runs, every word of std.bub's 12-byte header is zero.
    /// </summary>
    internal static unsafe std.bub* lha(
      std.bub* a,
      std._One_then_variadic_args_t _0,
      std.bmz* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Same zeroing constructor for std.buc, paired with the std.bna argument type.
    /// </summary>
    internal static unsafe std.buc* lhd(
      std.buc* a,
      std._One_then_variadic_args_t _0,
      std.bna* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bnb is ignored, and std.bud's header is overwritten even if it already held values.
    /// </summary>
    internal static unsafe std.bud* lhg(
      std.bud* a,
      std._One_then_variadic_args_t _0,
      std.bnb* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Resets std.bue in place and hands back the same address.
    /// </summary>
    internal static unsafe std.bue* lhj(
      std.bue* a,
      std._One_then_variadic_args_t _0,
      std.bnc* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buf receives three zero words; the tag _0 carries no data that is read.
    /// </summary>
    internal static unsafe std.buf* lhm(
      std.buf* a,
      std._One_then_variadic_args_t _0,
      std.bnd* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// a must span at least 12 bytes for std.bug, since all three words are written
    /// unconditionally.
    /// </summary>
    internal static unsafe std.bug* lhp(
      std.bug* a,
      std._One_then_variadic_args_t _0,
      std.bne* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.buh header is zeroed; the std.bnf pointer may hold any value because it is not used.
    /// </summary>
    internal static unsafe std.buh* lhs(
      std.buh* a,
      std._One_then_variadic_args_t _0,
      std.bnf* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Example for std.bui: the words at a, a+4 and a+8 all read 0 afterwards.
    /// </summary>
    internal static unsafe std.bui* lhv(
      std.bui* a,
      std._One_then_variadic_args_t _0,
      std.bng* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buj is built with all three leading words set to 0.
    /// </summary>
    internal static unsafe std.buj* lhy(
      std.buj* a,
      std._One_then_variadic_args_t _0,
      std.bnh* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.buk and ignores the std.bni argument entirely.
    /// </summary>
    internal static unsafe std.buk* lib(
      std.buk* a,
      std._One_then_variadic_args_t _0,
      std.bni* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bul, the initial state is zero at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std.bul* lie(
      std.bul* a,
      std._One_then_variadic_args_t _0,
      std.bnj* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Same pattern for std.bum; nothing from std.bnk is stored.
    /// </summary>
    internal static unsafe std.bum* lih(
      std.bum* a,
      std._One_then_variadic_args_t _0,
      std.bnk* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bun ends in the same zeroed state whatever it held before.
    /// </summary>
    internal static unsafe std.bun* lik(
      std.bun* a,
      std._One_then_variadic_args_t _0,
      std.bnl* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The leading 12 bytes of std.buo become zero, and the return value is a.
    /// </summary>
    internal static unsafe std.buo* lin(
      std.buo* a,
      std._One_then_variadic_args_t _0,
      std.bnm* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Constructs std.bup in place with no heap activity.
    /// </summary>
    internal static unsafe std.bup* liq(
      std.bup* a,
      std._One_then_variadic_args_t _0,
      std.bnn* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buq is zeroed; the tag argument only chooses this routine at the call site.
    /// </summary>
    internal static unsafe std.buq* lit(
      std.buq* a,
      std._One_then_variadic_args_t _0,
      std.bno* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears the three words of std.bur and leaves the std.bnp argument untouched.
    /// </summary>
    internal static unsafe std.bur* liw(
      std.bur* a,
      std._One_then_variadic_args_t _0,
      std.bnp* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bus receives zeros, and repeated calls give the same result.
    /// </summary>
    internal static unsafe std.bus* liz(
      std.bus* a,
      std._One_then_variadic_args_t _0,
      std.bnq* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.but header is cleared, and the pointer is returned for chaining.
    /// </summary>
    internal static unsafe std.but* ljc(
      std.but* a,
      std._One_then_variadic_args_t _0,
      std.bnr* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroing constructor for std.buu; std.bns is not read.
    /// </summary>
    internal static unsafe std.buu* ljf(
      std.buu* a,
      std._One_then_variadic_args_t _0,
      std.bns* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.buv, offsets 0, 4 and 8 are set to 0 before a is returned.
    /// </summary>
    internal static unsafe std.buv* lji(
      std.buv* a,
      std._One_then_variadic_args_t _0,
      std.bnt* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buw starts with no nonzero word in its first 12 bytes.
    /// </summary>
    internal static unsafe std.buw* ljl(
      std.buw* a,
      std._One_then_variadic_args_t _0,
      std.bnu* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bux; std.bnv is accepted but unused.
    /// </summary>
    internal static unsafe std.bux* ljo(
      std.bux* a,
      std._One_then_variadic_args_t _0,
      std.bnv* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buy is built zeroed in place.
    /// </summary>
    internal static unsafe std.buy* ljr(
      std.buy* a,
      std._One_then_variadic_args_t _0,
      std.bnw* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.buz gets the same three stores and the same returned address.
    /// </summary>
    internal static unsafe std.buz* lju(
      std.buz* a,
      std._One_then_variadic_args_t _0,
      std.bnx* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bva; the std.bny argument does not influence the outcome.
    /// </summary>
    internal static unsafe std.bva* ljx(
      std.bva* a,
      std._One_then_variadic_args_t _0,
      std.bny* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The header words of std.bvb all become 0.
    /// </summary>
    internal static unsafe std.bvb* lka(
      std.bvb* a,
      std._One_then_variadic_args_t _0,
      std.bnz* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bvc, with std.boa ignored.
    /// </summary>
    internal static unsafe std.bvc* lkd(
      std.bvc* a,
      std._One_then_variadic_args_t _0,
      std.boa* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bvd is reset to zero in its first 12 bytes.
    /// </summary>
    internal static unsafe std.bvd* lkg(
      std.bvd* a,
      std._One_then_variadic_args_t _0,
      std.bob* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bve: three zero writes, then a is returned.
    /// </summary>
    internal static unsafe std.bve* lkj(
      std.bve* a,
      std._One_then_variadic_args_t _0,
      std.boc* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zero-initialises std.bvf and discards std.bod.
    /// </summary>
    internal static unsafe std.bvf* lkm(
      std.bvf* a,
      std._One_then_variadic_args_t _0,
      std.bod* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The three words of std.bvg are set to 0.
    /// </summary>
    internal static unsafe std.bvg* lkp(
      std.bvg* a,
      std._One_then_variadic_args_t _0,
      std.boe* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bvh; std.bof is never dereferenced.
    /// </summary>
    internal static unsafe std.bvh* lks(
      std.bvh* a,
      std._One_then_variadic_args_t _0,
      std.bof* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bvi is built with zeros at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std.bvi* lkv(
      std.bvi* a,
      std._One_then_variadic_args_t _0,
      std.bog* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Resets std.bvj and returns the same pointer.
    /// </summary>
    internal static unsafe std.bvj* lky(
      std.bvj* a,
      std._One_then_variadic_args_t _0,
      std.boh* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bvk header is cleared; std.boi is unused.
    /// </summary>
    internal static unsafe std.bvk* llb(
      std.bvk* a,
      std._One_then_variadic_args_t _0,
      std.boi* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bvl in place.
    /// </summary>
    internal static unsafe std.bvl* lle(
      std.bvl* a,
      std._One_then_variadic_args_t _0,
      std.boj* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bvm gets three zero words, and the std.bok pointer is ignored.
    /// </summary>
    internal static unsafe std.bvm* llh(
      std.bvm* a,
      std._One_then_variadic_args_t _0,
      std.bok* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Does nothing for a range of uint elements, so an empty or reversed range, or null bounds,
    /// has no effect; std.bol is the same argument type that llk takes.
    /// </summary>
    internal static unsafe void llj(uint* _First, uint* _Last, std.bol* _Al)
    {
    }

    /// <summary>
    /// Zeroes std.bvn; this is the constructor that shares the std.bol argument type with the no-op
    /// llj.
    /// </summary>
    internal static unsafe std.bvn* llk(
      std.bvn* a,
      std._One_then_variadic_args_t _0,
      std.bol* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bvo header is zeroed, and std.bom is ignored.
    /// </summary>
    internal static unsafe std.bvo* lln(
      std.bvo* a,
      std._One_then_variadic_args_t _0,
      std.bom* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bvp without using std.bon.
    /// </summary>
    internal static unsafe std.bvp* llq(
      std.bvp* a,
      std._One_then_variadic_args_t _0,
      std.bon* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Empty body for int ranges: _First and _Last are never compared or dereferenced, so any pair,
    /// null included, is accepted; std.boo links it to llt.
    /// </summary>
    internal static unsafe void lls(int* _First, int* _Last, std.boo* _Al)
    {
    }

    /// <summary>
    /// Zeroes std.bvq, whose constructor shares std.boo with lls.
    /// </summary>
    internal static unsafe std.bvq* llt(
      std.bvq* a,
      std._One_then_variadic_args_t _0,
      std.boo* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bvr, three words are set to 0; std.bor is unused.
    /// </summary>
    internal static unsafe std.bvr* llw(
      std.bvr* a,
      std._One_then_variadic_args_t _0,
      std.bor* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Another no-op over int pointers, tied to llz by std.bos; the range bounds are not checked.
    /// </summary>
    internal static unsafe void lly(int* _First, int* _Last, std.bos* _Al)
    {
    }

    /// <summary>
    /// Clears std.bvs; llz and lly both take std.bos.
    /// </summary>
    internal static unsafe std.bvs* llz(
      std.bvs* a,
      std._One_then_variadic_args_t _0,
      std.bos* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bvt header is zeroed and std.bot is discarded.
    /// </summary>
    internal static unsafe std.bvt* lmc(
      std.bvt* a,
      std._One_then_variadic_args_t _0,
      std.bot* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Does no work on a REG_WKDMA range, so those elements get no per-element teardown here;
    /// std.bou ties it to lmf.
    /// </summary>
    internal static unsafe void lme(REG_WKDMA* _First, REG_WKDMA* _Last, std.bou* _Al)
    {
    }

    /// <summary>
    /// Zeroes std.bvu, which shares the std.bou argument type with lme.
    /// </summary>
    internal static unsafe std.bvu* lmf(
      std.bvu* a,
      std._One_then_variadic_args_t _0,
      std.bou* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bvv header is cleared in place.
    /// </summary>
    internal static unsafe std.bvv* lmi(
      std.bvv* a,
      std._One_then_variadic_args_t _0,
      std.bov* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bvw; std.bow is not read.
    /// </summary>
    internal static unsafe std.bvw* lml(
      std.bvw* a,
      std._One_then_variadic_args_t _0,
      std.bow* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// No-op over sbyte ranges; std.blo is the type ldl returns and ldm passes to qei, and lmo
    /// takes it too.
    /// </summary>
    internal static unsafe void lmn(sbyte* _First, sbyte* _Last, std.blo* _Al)
    {
    }

    /// <summary>
    /// Zeroes std.bvx; its std.blo argument, shared with ldl, ldm and lmn, is not read here.
    /// </summary>
    internal static unsafe std.bvx* lmo(
      std.bvx* a,
      std._One_then_variadic_args_t _0,
      std.blo* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bvy header is set to zero.
    /// </summary>
    internal static unsafe std.bvy* lmr(
      std.bvy* a,
      std._One_then_variadic_args_t _0,
      std.box* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bvz; std.boy is ignored.
    /// </summary>
    internal static unsafe std.bvz* lmu(
      std.bvz* a,
      std._One_then_variadic_args_t _0,
      std.boy* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwa is zero-initialised in place.
    /// </summary>
    internal static unsafe std.bwa* lmx(
      std.bwa* a,
      std._One_then_variadic_args_t _0,
      std.boz* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwb gets three zero words.
    /// </summary>
    internal static unsafe std.bwb* lna(
      std.bwb* a,
      std._One_then_variadic_args_t _0,
      std.bpa* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bwc and leaves std.bpb untouched.
    /// </summary>
    internal static unsafe std.bwc* lnd(
      std.bwc* a,
      std._One_then_variadic_args_t _0,
      std.bpb* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bwd header is zeroed and returned.
    /// </summary>
    internal static unsafe std.bwd* lng(
      std.bwd* a,
      std._One_then_variadic_args_t _0,
      std.bpc* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bwe; std.bpd is unused.
    /// </summary>
    internal static unsafe std.bwe* lnj(
      std.bwe* a,
      std._One_then_variadic_args_t _0,
      std.bpd* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwf gets the same three stores.
    /// </summary>
    internal static unsafe std.bwf* lnm(
      std.bwf* a,
      std._One_then_variadic_args_t _0,
      std.bpe* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bwg in place.
    /// </summary>
    internal static unsafe std.bwg* lnp(
      std.bwg* a,
      std._One_then_variadic_args_t _0,
      std.bpf* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwh starts zeroed, and std.bpg is discarded.
    /// </summary>
    internal static unsafe std.bwh* lns(
      std.bwh* a,
      std._One_then_variadic_args_t _0,
      std.bpg* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes the leading 12 bytes of std.bwi.
    /// </summary>
    internal static unsafe std.bwi* lnv(
      std.bwi* a,
      std._One_then_variadic_args_t _0,
      std.bph* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bwj header is cleared.
    /// </summary>
    internal static unsafe std.bwj* lny(
      std.bwj* a,
      std._One_then_variadic_args_t _0,
      std.bpi* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bwk; std.bpj is not used.
    /// </summary>
    internal static unsafe std.bwk* lob(
      std.bwk* a,
      std._One_then_variadic_args_t _0,
      std.bpj* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwl is initialised to zero.
    /// </summary>
    internal static unsafe std.bwl* loe(
      std.bwl* a,
      std._One_then_variadic_args_t _0,
      std.bpk* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bwm and returns it.
    /// </summary>
    internal static unsafe std.bwm* loh(
      std.bwm* a,
      std._One_then_variadic_args_t _0,
      std.bpl* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bwn, three words become 0.
    /// </summary>
    internal static unsafe std.bwn* lok(
      std.bwn* a,
      std._One_then_variadic_args_t _0,
      std.bpm* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bwo, ignoring std.bpn.
    /// </summary>
    internal static unsafe std.bwo* lon(
      std.bwo* a,
      std._One_then_variadic_args_t _0,
      std.bpn* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bwp header is zeroed in place.
    /// </summary>
    internal static unsafe std.bwp* loq(
      std.bwp* a,
      std._One_then_variadic_args_t _0,
      std.bpo* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bwq; std.bpp is not read.
    /// </summary>
    internal static unsafe std.bwq* lot(
      std.bwq* a,
      std._One_then_variadic_args_t _0,
      std.bpp* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwr gets zeros at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe std.bwr* low(
      std.bwr* a,
      std._One_then_variadic_args_t _0,
      std.bpq* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bws and returns the same pointer.
    /// </summary>
    internal static unsafe std.bws* loz(
      std.bws* a,
      std._One_then_variadic_args_t _0,
      std.bpr* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Does nothing for ulong ranges, so no element between _First and _Last is touched; std.bps
    /// pairs it with lpc.
    /// </summary>
    internal static unsafe void lpb(ulong* _First, ulong* _Last, std.bps* _Al)
    {
    }

    /// <summary>
    /// Zeroes std.bwt, the constructor that shares std.bps with the empty lpb.
    /// </summary>
    internal static unsafe std.bwt* lpc(
      std.bwt* a,
      std._One_then_variadic_args_t _0,
      std.bps* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The std.bwu header is cleared; std.bpt is unused.
    /// </summary>
    internal static unsafe std.bwu* lpf(
      std.bwu* a,
      std._One_then_variadic_args_t _0,
      std.bpt* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes std.bwv in place.
    /// </summary>
    internal static unsafe std.bwv* lpi(
      std.bwv* a,
      std._One_then_variadic_args_t _0,
      std.bpu* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// For std.bww: three zero words, then a is returned.
    /// </summary>
    internal static unsafe std.bww* lpl(
      std.bww* a,
      std._One_then_variadic_args_t _0,
      std.bpv* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// Clears std.bwx; std.bpw is ignored.
    /// </summary>
    internal static unsafe std.bwx* lpo(
      std.bwx* a,
      std._One_then_variadic_args_t _0,
      std.bpw* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// std.bwy is zero-initialised.
    /// </summary>
    internal static unsafe std.bwy* lpr(
      std.bwy* a,
      std._One_then_variadic_args_t _0,
      std.bpx* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }

    /// <summary>
    /// The last of the zeroing constructors: std.bwz gets the same 12 zero bytes, and std.bpy is
    /// unused.
    /// </summary>
    internal static unsafe std.bwz* lpu(
      std.bwz* a,
      std._One_then_variadic_args_t _0,
      std.bpy* _1)
    {
        *(int*)a = 0;
        *(int*)((long)a + 4L) = 0;
        *(int*)((long)a + 8L) = 0;
        return a;
    }
}
