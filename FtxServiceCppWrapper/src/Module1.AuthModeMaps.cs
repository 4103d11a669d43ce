using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe void cta(std.hn* c) {
        ctx(c);
    }

    /// <summary>
    /// Zeroed first, last and end give an empty vector with no buffer. The release paths rely on
    /// the null first pointer to skip freeing.
    /// </summary>
    internal static unsafe std.hn* ctb(std.hn* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    internal static unsafe std.gu* ctc(std.gt* c, std.gu* k, Definitions.AuthMode.Values* _Keyval) {
        *(int*)(checked((nint)k + 0)) = cts(c, _Keyval);
        var result = k;
        return result;
    }

    /// <summary>
    /// The wrapper keeps its vector pointer at offset 4. Casting the int index to uint makes a
    /// negative index fail the same bound check.
    /// </summary>
    internal static unsafe Definitions.AuthMode.Values* ctd(gw* c, int index) {
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            cul();
        }

        var result = (Definitions.AuthMode.Values*)(index * 4 + *(int*)((nint)storage + 0));
        return result;
    }

    internal static unsafe void cte(gw* c, Definitions.AuthMode.Values* item) {
        cuh((std.hn*)*(int*)(checked((nint)c + 4)), item);
    }

    /// <summary>
    /// A byte span of 20 gives a count of 5. Elements are 4 bytes.
    /// </summary>
    internal static unsafe int ctf(gw* c) {
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        var count = (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
        return count;
    }

    /// <summary>
    /// Clearing only moves last back to first. The buffer and capacity stay for reuse and nothing
    /// is freed.
    /// </summary>
    internal static unsafe void ctg(gw* c) {
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe std.lu* cso(std.lu* c, Definitions.AuthMode.Values* A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        var result = c;
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* ctk(Definitions.AuthMode.Values* _Arg) {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Builds a pair with an AuthMode value at offset 0 and an FtxString at offset 4. The string is
    /// copied through aqa, not by raw bytes.
    /// </summary>
    internal static unsafe std.gf* ctl(std.gf* c, Definitions.AuthMode.Values* _Val1, FtxString* _Val2) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Val1);
        aqa((FtxString*)((nint)c + 4), _Val2);
        var result = c;
        return result;
    }

    internal static unsafe std.gf* ctm(std.gf* _Arg) {
        var result = _Arg;
        return result;
    }

    internal static unsafe std.gf* cto(std.gf* c, Definitions.AuthMode.Values* _Val1, FtxString* _Val2) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Val1);
        aqa((FtxString*)((nint)c + 4), _Val2);
        var result = c;
        return result;
    }

    internal static unsafe std.iq* ctp(std.iq* _Val) {
        var result = _Val;
        return result;
    }

    internal static unsafe std.hz* ctq(std.hz* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    /// <summary>
    /// Iterator equality compares only the stored element addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ctt(std.lv* c, std.lv* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    /// <summary>
    /// Advancing adds 4 bytes, one element, with no bound check. Comparing against the end iterator
    /// is what stops a loop.
    /// </summary>
    internal static unsafe std.lv* ctu(std.lv* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* ctv(std.lv* c) {
        var result = (Definitions.AuthMode.Values*)*(int*)(c);
        return result;
    }

    internal static unsafe std.lv* csv(std.lv* c, Definitions.AuthMode.Values* _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        var result = c;
        return result;
    }

    internal static unsafe std.hu* ctw(std.hn* c) {
        var result = unchecked((std.hu*)c);
        return result;
    }

    /// <summary>
    /// Frees an AuthMode vector's buffer and zeroes first, last and end, the pointers at offsets 0,
    /// 4 and 8. A second call does nothing, because the first pointer is then null.
    /// </summary>
    internal static unsafe void ctx(std.hn* c) {
        void* block;
        uint size;
        uint original;
        Definitions.AuthMode.Values** last = unchecked((Definitions.AuthMode.Values**)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            // The size is the full capacity (end minus first) in bytes, not the live count,
            // because the release must receive the size that was allocated. For example, first
            // 0x1000 and end 0x1028 give 40 bytes.
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            // A block of 4096 bytes or more came from the aligned path, which keeps the real start
            // of the allocation in the 4 bytes just before the returned pointer.
            if (size >= 4096)
            {
                // 35 is 31 bytes of alignment slack plus the 4-byte back pointer, so the size
                // handed back matches what that path requested.
                size += 35;
                original = *(uint*)((nint)block - 4);
                // This unsigned test requires the gap between the real start and the block, minus
                // the back pointer, to lie in 0..31. A stored start above the block wraps to a
                // huge value and fails as well.
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    // If the word before the block is not a plausible back pointer, the process
                    // fails fast instead of freeing an arbitrary address.
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
            *(int*)(c) = 0;
            *(int*)last = 0;
            *(int*)(checked((nint)c + 8)) = 0;
        }
    }

    /// <summary>
    /// This is checked access. The count is (last - first) &gt;&gt; 2, and a position at or past it
    /// calls cul instead of yielding a pointer. For example, 12 bytes of storage give count 3, so
    /// positions 0..2 are valid.
    /// </summary>
    internal static unsafe Definitions.AuthMode.Values* cty(std.hn* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            cul();
        }

        var result = (Definitions.AuthMode.Values*)((int)(_Pos * 4u) + *(int*)(c));
        return result;
    }

    internal static unsafe uint ctz(std.hn* c) {
        var count = (uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2);
        return count;
    }

    internal static unsafe void cua(std.hn* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void cub(std.hn* c, Definitions.AuthMode.Values* _Val) {
        cuh(c, _Val);
    }

    internal static unsafe std.lw* cuc(std.gu* c, std.lw* k) {
        *(int*)(checked((nint)k + 0)) = *(int*)(c);
        var result = k;
        return result;
    }

    internal static unsafe std.lw* cue(std.lw* c, std.gy* A_0, std.gz* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        var result = c;
        return result;
    }

    internal static unsafe void cug(Definitions.AuthMode.Values* _First, Definitions.AuthMode.Values* _Last, std.hu* _Al) {
    }

    internal static unsafe std.hu* cui(std.hz* c) {
        var result = unchecked((std.hu*)c);
        return result;
    }

    internal static unsafe void cuj(std.lv* c, std.lv* _Right) {
    }

    internal static unsafe std.iq* cuk(std.iq* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    /// <summary>
    /// Frees _Count elements at _Ptr using the same large-block rule as ctx. _Count must be the
    /// count the block was allocated with, because the 4096-byte test depends on it.
    /// </summary>
    internal static unsafe void cum(std.hu* c, Definitions.AuthMode.Values* _Ptr, uint _Count) {
        uint size;
        void* block;
        uint original;
        size = _Count << 2;
        block = (void*)_Ptr;
        if (size >= 4096)
        {
            size += 35;
            original = *(uint*)((nint)_Ptr - 4);
            if ((nuint)((nint)_Ptr - (int)original - 4) <= unchecked((nuint)(nint)31))
            {
                block = (void*)original;
            }
            else
            {
                _invoke_watson(null, null, null, 0, 0);
            }
        }

        delete(block, size);
    }

    internal static unsafe std.hu* cun(std.hu* c) {
        var result = c;
        return result;
    }

    /// <summary>
    /// Exchanges exactly one byte.
    /// </summary>
    internal static unsafe void cus(sbyte* _Left, sbyte* _Right) {
        var saved = *(_Left);
        *(_Left) = *(_Right);
        *(_Right) = saved;
    }

    internal static unsafe Definitions.AuthMode.Values* cut(std.gf* _Val) {
        var result = unchecked((Definitions.AuthMode.Values*)_Val);
        return result;
    }

    /// <summary>
    /// Copies such a pair into the storage at _Ptr. The string part again goes through aqa.
    /// </summary>
    internal static unsafe void cuu(std.he* __unnamed000, std.gk* _Ptr, std.gf* c) {
        *(int*)(checked((nint)_Ptr + 0)) = *(int*)(checked((nint)c + 0));
        aqa((FtxString*)((nint)_Ptr + 4), (FtxString*)((nint)c + 4));
    }

    internal static unsafe void cuv(Definitions.AuthMode.Values* _Obj, Definitions.AuthMode.Values* c) {
        *(int*)(_Obj) = *(int*)(c);
    }

    internal static unsafe Definitions.AuthMode.Values* cuw(std.hu* _Al, uint* _Count) {
        uint size;
        void* block;
        uint count;
        count = *(uint*)(_Count);
        // 1073741823 is the largest count whose byte size still fits in a uint (times 4 gives
        // 4294967292). A larger count goes to ars instead of wrapping to a small allocation.
        if (count > 1073741823)
        {
            ars();
        }

        size = unchecked((count) << 2);
        // A count of zero yields null rather than a zero-byte block. The release paths skip a null
        // first pointer, so an empty vector never frees anything.
        if (size == 0u)
        {
            block = (void*)(null);
        }
        else if (size >= 4096)
        {
            // Large requests go through auj, giving the back-pointer layout that the release paths
            // unwrap.
            block = (void*)(auj(size));
        }
        else
        {
            block = (void*)(@new(size));
        }

        var result = unchecked((Definitions.AuthMode.Values*)block);
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* cux(Definitions.AuthMode.Values* _Ptr) {
        var result = _Ptr;
        return result;
    }

    internal static unsafe void cuy(std.hu* __unnamed000, Definitions.AuthMode.Values* _Ptr, Definitions.AuthMode.Values* c) {
        *(int*)(_Ptr) = *(int*)(c);
    }

    internal static unsafe Definitions.AuthMode.Values* cva(Definitions.AuthMode.Values** _It) {
        var result = (Definitions.AuthMode.Values*)*(int*)(_It);
        return result;
    }

    internal static unsafe sbyte* cvb(sbyte* _Arg) {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Frees the buffer held by a reallocation guard, if any. Here offset 4 is the buffer and
    /// offset 8 is an element count, not an end pointer, which is why it is shifted by 2 to get
    /// bytes.
    /// </summary>
    internal static unsafe void cvc(std.hn._Reallocation_guard2* c) {
        void* block;
        uint size;
        uint original;
        if (*(int*)((nint)c + 4) != 0)
        {
            size = (uint)(*(int*)((nint)c + 8) << 2);
            block = (void*)*(int*)((nint)c + 4);
            if (size >= 4096)
            {
                size += 35;
                original = *(uint*)((nint)block - 4);
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
        }
    }

    internal static unsafe void cvd(std.hn* c, Definitions.AuthMode.Values* A_0, Definitions.AuthMode.Values* A_1) {
    }

    /// <summary>
    /// Installs a new buffer. The old one is freed first, sized by the old capacity, and then
    /// first, last and end are set to _Newvec, _Newvec + _Newsize * 4 and _Newvec + _Newcapacity *
    /// 4. For example, 3 elements with capacity 6 at 0x2000 give last 0x200C and end 0x2018.
    /// </summary>
    internal static unsafe void cvf(std.hn* c, Definitions.AuthMode.Values* _Newvec, uint _Newsize, uint _Newcapacity) {
        void* block;
        uint size;
        uint original;
        var last = unchecked((Definitions.AuthMode.Values**)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            if (size >= 4096)
            {
                size += 35;
                original = *(uint*)((nint)block - 4);
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
        }

        *(int*)(c) = (int)_Newvec;
        *(int*)last = (int)((int)_Newsize * 4 + (nint)_Newvec);
        *(int*)((nint)c + 8) = (int)((int)_Newcapacity * 4 + (nint)_Newvec);
    }

    /// <summary>
    /// The growth rule is 1.5 times the current capacity, or _Newsize if that is larger, and never
    /// above 1073741823. Capacity 10 with _Newsize 12 gives 15; capacity 10 with _Newsize 20 gives
    /// 20; capacity 0 gives _Newsize.
    /// </summary>
    internal static unsafe uint cvg(std.hn* c, uint _Newsize) {
        uint capacity;
        uint grown;
        uint newCapacity;
        capacity = (uint)((*(int*)((nint)c + 8) - (*(int*)(c))) >> 2);
        // Written as capacity > max - capacity/2 so that the test itself cannot overflow. When 1.5
        // times would pass the limit, the limit is returned whatever _Newsize is.
        if (capacity > 1073741823 - (capacity >> 1))
        {
            newCapacity = 1073741823;
        }
        else
        {
            grown = unchecked((uint)((capacity >> 1) + capacity));
            if (grown >= _Newsize)
            {
                newCapacity = grown;
            }
            else
            {
                newCapacity = _Newsize;
            }
        }

        var result = newCapacity;
        return result;
    }

    /// <summary>
    /// This is the maximum element count, the same limit the allocation paths enforce.
    /// </summary>
    internal static unsafe uint cvh(std.hn* c) {
        var result = 1073741823u;
        return result;
    }

    internal static unsafe std.gk* cvi(std.gk* c, std.gf* _Right) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Right);
        aqa((FtxString*)((nint)c + 4), (FtxString*)((nint)_Right + 4));
        var result = c;
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* cvj(Definitions.AuthMode.Values* _Val) {
        var result = _Val;
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* cvk(Definitions.AuthMode.Values* _Arg) {
        var result = unchecked((Definitions.AuthMode.Values*)_Arg);
        return result;
    }

    /// <summary>
    /// Commits the range by moving the start up to the current position, and returns that position.
    /// </summary>
    internal static unsafe Definitions.AuthMode.Values* cvn(std.ic* c) {
        *(int*)(c) = *(int*)((nint)c + 4);
        var result = (Definitions.AuthMode.Values*)*(int*)((nint)c + 4);
        return result;
    }

    internal static unsafe void cvo(std.ic* c) {
    }

    /// <summary>
    /// Starts a construction range. The start and the current position both point at _Dest, and the
    /// allocator pointer is kept at offset 8.
    /// </summary>
    internal static unsafe std.ic* cvp(std.ic* c, Definitions.AuthMode.Values* _Dest, std.hu* _Al_) {
        *(int*)(c) = (int)_Dest;
        *(int*)((nint)c + 4) = (int)_Dest;
        *(int*)((nint)c + 8) = (int)_Al_;
        var result = c;
        return result;
    }

    internal static unsafe uint cvq(std.hu* A_0) {
        var result = 1073741823u;
        return result;
    }

    internal static unsafe std.hu* dsz(std.hn* c) {
        var result = (std.hu*)c;
        return result;
    }

    /// <summary>
    /// This is the capacity in elements, (end - first) &gt;&gt; 2, not the live count.
    /// </summary>
    internal static unsafe uint cvr(std.hn* c) {
        var result = (uint)((*(int*)((nint)c + 8) - (*(int*)(c))) >> 2);
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* cvs(std.hu* c, uint _Count) {
        void* block;
        uint size;
        if (_Count > 1073741823)
        {
            ars();
        }

        size = _Count << 2;
        if (size == 0u)
        {
            block = (void*)(null);
        }
        else if (size >= 4096)
        {
            block = (void*)(auj(size));
        }
        else
        {
            block = (void*)(@new(size));
        }

        var result = unchecked((Definitions.AuthMode.Values*)block);
        return result;
    }

    internal static unsafe Definitions.AuthMode.Values* cvu(Definitions.AuthMode.Values** _Val) {
        var result = (Definitions.AuthMode.Values*)*(int*)(_Val);
        return result;
    }

    internal static unsafe void cvv(std.hu* __unnamed000, Definitions.AuthMode.Values* _Ptr, Definitions.AuthMode.Values* c) {
        *(int*)(_Ptr) = *(int*)(c);
    }

    internal static unsafe std.hu* dta(std.hz* c) {
        var result = (std.hu*)c;
        return result;
    }

    internal static unsafe void cvw(Definitions.AuthMode.Values** _Val, int* _Off) {
    }

    internal static unsafe Definitions.AuthMode.Values** cvx(Definitions.AuthMode.Values** _Arg) {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// This placement form allocates nothing. It returns _Where so that construction happens in
    /// memory the caller already owns.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, au.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, al.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bd.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, av.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, af.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bf.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, f.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Uses 64-bit time, so the result is not limited to the 32-bit seconds range.
    /// </summary>
    internal static unsafe long time(long* _Time) {
        long now;
        now = _time64(_Time);
        return now;
    }

    /// <summary>
    /// Returns the result of _localtime64_s; zero means _Tm was filled.
    /// </summary>
    internal static unsafe int localtime_s(tm* _Tm, long* _Time) {
        var result = _localtime64_s(_Tm, _Time);
        return result;
    }

    /// <summary>
    /// Scans to the zero byte to get the length, then passes the pointer and length to cxa. An
    /// empty string gives length 0 without reading past its terminator. _Ptr must not be null,
    /// because it is read at once.
    /// </summary>
    internal static unsafe std.dc* cww(std.dc* c, sbyte* _Ptr) {
        sbyte* end;
        int length;
        std.dc* result;
        end = unchecked(_Ptr);
        if (*_Ptr != 0)
        {
            do
            {
                end += 1;
            }
            while (*end != 0);
        }

        length = unchecked((int)(end - (sbyte*)_Ptr));
        result = cxa(c, _Ptr, cwy((uint)length));
        return result;
    }

    /// <summary>
    /// Same length scan as cww, forwarded to cxa.
    /// </summary>
    internal static unsafe std.dc* cwx(std.dc* c, sbyte* _Ptr) {
        sbyte* end;
        int length;
        std.dc* result;
        end = unchecked(_Ptr);
        if (*_Ptr != 0)
        {
            do
            {
                end = end + 1;
            }
            while (*end != 0);
        }

        length = unchecked((int)(end - (sbyte*)_Ptr));
        result = unchecked(cxa(c, _Ptr, cwy((uint)length)));
        return result;
    }

    internal static uint cwy(uint _Len) {
        var result = _Len;
        return result;
    }

    /// <summary>
    /// memmove allows source and destination to overlap. _Count is a byte count.
    /// </summary>
    internal static unsafe void cxc(sbyte* _First1, sbyte* _First2, uint _Count) {
        memmove((void*)((sbyte*)_First1), (void*)((sbyte*)_First2), (((uint)(_Count))));
    }

    /// <summary>
    /// Same as cxc, but returns the destination for chaining.
    /// </summary>
    internal static unsafe sbyte* cxe(sbyte* _First1, sbyte* _First2, uint _Count) {
        memmove((void*)((sbyte*)_First1), (void*)((sbyte*)_First2), (((uint)(_Count))));
        var result = _First1;
        return result;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// A default iterator holds a null address.
    /// </summary>
    internal static unsafe std.mf* cxl(std.mf* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mg* cxm(std.mg* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mh* cxn(std.mh* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    /// <summary>
    /// True when the two file-entry iterators hold different addresses. Loops over the vector use
    /// this against the end iterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cxo(std.mi* c, std.mi* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mi* cxp(std.mi* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mh* cxq(std.mh* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe FileInformation** cxr(std.mh* c) {
        var result = (FileInformation**)*(int*)(c);
        return result;
    }

    internal static unsafe uint cxs(std.mj* c) {
        var result = (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
        return result;
    }

    /// <summary>
    /// The end iterator takes last, one past the final element, so an empty vector gives equal
    /// begin and end.
    /// </summary>
    internal static unsafe std.mh* cxt(std.mj* c, std.mh* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        var result = k;
        return result;
    }

    internal static unsafe std.mh* cxu(std.mj* c, std.mh* k) {
        *(int*)(k) = *(int*)(c);
        var result = k;
        return result;
    }

    internal static unsafe void cxv(std.mj* c) {
        dae(c);
    }

    internal static unsafe std.mj* cxw(std.mj* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cxx(std.mk* c, std.mk* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mk* cxy(std.mk* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mg* cxz(std.mg* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe Session** cya(std.mg* c) {
        var result = (Session**)*(int*)(c);
        return result;
    }

    internal static unsafe uint cyb(std.ml* c) {
        var result = (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
        return result;
    }

    internal static unsafe std.mg* cyc(std.ml* c, std.mg* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        var result = k;
        return result;
    }

    internal static unsafe std.mg* cyd(std.ml* c, std.mg* k) {
        *(int*)(k) = *(int*)(c);
        var result = k;
        return result;
    }

    internal static unsafe void cye(std.ml* c) {
        dam(c);
    }

    internal static unsafe std.ml* cyf(std.ml* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyg(std.mm* c, std.mm* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mm* cyh(std.mm* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mf* cyi(std.mf* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe MetaDataPage** cyj(std.mf* c) {
        var result = (MetaDataPage**)*(int*)(c);
        return result;
    }

    internal static unsafe uint cyk(std.mn* c) {
        var result = (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
        return result;
    }

    internal static unsafe std.mf* cyl(std.mn* c, std.mf* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        var result = k;
        return result;
    }

    internal static unsafe std.mf* cym(std.mn* c, std.mf* k) {
        *(int*)(k) = *(int*)(c);
        var result = k;
        return result;
    }

    internal static unsafe void cyn(std.mn* c) {
        dau(c);
    }

    internal static unsafe std.mn* cyo(std.mn* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    /// <summary>
    /// GUID elements are 16 bytes, so the count uses &gt;&gt; 4 and the address is index * 16. The
    /// other vectors here hold 4-byte elements.
    /// </summary>
    internal static unsafe _GUID* cyp(mo* c, int index) {
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 4) <= (uint)index)
        {
            dca();
        }

        var result = (_GUID*)(index * 16 + *(int*)((nint)storage + 0));
        return result;
    }

    internal static unsafe void cyq(mo* c, _GUID* item) {
        dbh((std.fc*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int cyr(mo* c) {
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        var count = (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 4;
        return count;
    }

    internal static unsafe void cys(mo* c) {
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe FileInformation** cyv(me* c, int index) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbl();
        }

        var result = (FileInformation**)(index * 4 + *(int*)((nint)storage + 0));
        return result;
    }

    internal static unsafe void cyw(me* c, FileInformation** item) {
        dbc((std.mj*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int cyx(me* c) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        var count = (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
        return count;
    }

    internal static unsafe void cyy(me* c) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe Session** czb(md* c, int index) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbr();
        }

        var result = (Session**)(index * 4 + *(int*)((nint)storage + 0));
        return result;
    }

    internal static unsafe void czc(md* c, Session** item) {
        dbe((std.ml*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int czd(md* c) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        var count = (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
        return count;
    }

    internal static unsafe void cze(md* c) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe MetaDataPage** czh(mc* c, int index) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbx();
        }

        var result = (MetaDataPage**)(index * 4 + *(int*)((nint)storage + 0));
        return result;
    }

    internal static unsafe void czi(mc* c, MetaDataPage** item) {
        dbg((std.mn*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int czj(mc* c) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        var count = (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
        return count;
    }

    internal static unsafe void czk(mc* c) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe std.mh* cxn(std.mh* c, FileInformation** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        var result = c;
        return result;
    }

    internal static unsafe std.mg* cxm(std.mg* c, Session** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        var result = c;
        return result;
    }

    internal static unsafe std.mf* cxl(std.mf* c, MetaDataPage** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        var result = c;
        return result;
    }

    internal static unsafe std.mp* czr(std.mp* _Val) {
        var result = _Val;
        return result;
    }

    internal static unsafe std.mq* czs(std.mq* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.ms* czu(std.ms* _Val) {
        var result = _Val;
        return result;
    }

    internal static unsafe std.mt* czv(std.mt* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    internal static unsafe std.mv* czx(std.mv* _Val) {
        var result = _Val;
        return result;
    }

    internal static unsafe std.mw* czy(std.mw* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        var result = c;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool daa(std.mi* c, std.mi* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mi* dab(std.mi* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe FileInformation** dac(std.mi* c) {
        var result = (FileInformation**)*(int*)(c);
        return result;
    }

    internal static unsafe std.mi* cxp(std.mi* c, FileInformation** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        var result = c;
        return result;
    }

    internal static unsafe std.mr* dad(std.mj* c) {
        var result = unchecked((std.mr*)c);
        return result;
    }

    /// <summary>
    /// Frees the file-entry vector with the same size and back-pointer rules as ctx, then zeroes
    /// all three pointers.
    /// </summary>
    internal static unsafe void dae(std.mj* c) {
        void* block;
        uint original;
        uint size;
        var last = unchecked((FileInformation***)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            if (size >= 4096)
            {
                size += 35;
                original = *(uint*)((nint)block - 4);
                // The gap must be 4..35 bytes, or the process fails fast.
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
            *(int*)(c) = 0;
            *(int*)last = 0;
            *(int*)(checked((nint)c + 8)) = 0;
        }
    }

    /// <summary>
    /// The bound check calls dbl for a position at or past the count.
    /// </summary>
    internal static unsafe FileInformation** daf(std.mj* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbl();
        }

        var result = (FileInformation**)((int)(_Pos * 4u) + *(int*)(c));
        return result;
    }

    internal static unsafe void dag(std.mj* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void dah(std.mj* c, FileInformation** _Val) {
        dbc(c, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dai(std.mk* c, std.mk* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mk* daj(std.mk* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe Session** dak(std.mk* c) {
        var result = (Session**)*(int*)(c);
        return result;
    }

    internal static unsafe std.mk* cxy(std.mk* c, Session** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        var result = c;
        return result;
    }

    internal static unsafe std.mu* dal(std.ml* c) {
        var result = unchecked((std.mu*)c);
        return result;
    }

    /// <summary>
    /// Session vector release, using the same rules as ctx.
    /// </summary>
    internal static unsafe void dam(std.ml* c) {
        void* block;
        uint original;
        uint size;
        var last = unchecked((Session***)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            if (size >= 4096)
            {
                size += 35;
                original = *(uint*)((nint)block - 4);
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
            *(int*)(c) = 0;
            *(int*)last = 0;
            *(int*)(checked((nint)c + 8)) = 0;
        }
    }

    internal static unsafe Session** dan(std.ml* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbr();
        }

        var result = (Session**)((int)(_Pos * 4u) + *(int*)(c));
        return result;
    }

    internal static unsafe void dao(std.ml* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void dap(std.ml* c, Session** _Val) {
        dbe(c, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool daq(std.mm* c, std.mm* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mm* dar(std.mm* c) {
        *(int*)(c) += 4;
        var result = c;
        return result;
    }

    internal static unsafe MetaDataPage** das(std.mm* c) {
        var result = (MetaDataPage**)*(int*)(c);
        return result;
    }

    internal static unsafe std.mm* cyh(std.mm* c, MetaDataPage** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        var result = c;
        return result;
    }

    internal static unsafe std.my* dat(std.mn* c) {
        var result = unchecked((std.my*)c);
        return result;
    }

    /// <summary>
    /// Metadata-page vector release, using the same rules as ctx.
    /// </summary>
    internal static unsafe void dau(std.mn* c) {
        void* block;
        uint original;
        uint size;
        var last = unchecked((MetaDataPage***)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            if (size >= 4096)
            {
                size += 35;
                original = *(uint*)((nint)block - 4);
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            delete(block, size);
            *(int*)(c) = 0;
            *(int*)last = 0;
            *(int*)(checked((nint)c + 8)) = 0;
        }
    }

    internal static unsafe MetaDataPage** dav(std.mn* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbx();
        }

        var result = (MetaDataPage**)((int)(_Pos * 4u) + *(int*)(c));
        return result;
    }

    internal static unsafe void daw(std.mn* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void dax(std.mn* c, MetaDataPage** _Val) {
        dbg(c, _Val);
    }

    /// <summary>
    /// This is checked GUID access: a 64-byte span gives count 4, and _Pos 4 or more calls dca.
    /// </summary>
    internal static unsafe _GUID* day(std.fc* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 4) <= _Pos)
        {
            dca();
        }

        var result = (_GUID*)((int)(_Pos * 16u) + *(int*)(c));
        return result;
    }
}
