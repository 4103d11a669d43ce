/*
 * Growable arrays, their iterators and allocators, two C-string copies and two time wrappers, all
 * kept in raw memory with each pointer stored as a 32-bit int. An array is three words at offsets
 * 0, 4 and 8: the first element, one past the last element, and one past the reserved capacity.
 * Counts are byte spans shifted right by 2 for 4-byte elements, or by 4 for 16-byte GUIDs. The
 * GetItem, AddItem, GetCount and ClearItems overloads take a handle whose word at offset 4 points
 * to such an array header; At, Size, Clear and PushBack work on the header directly.
 * AllocateAuthModes and AllocateAuthModeArray hand out storage, choosing null, auj or @new by byte
 * size. FreeVector, ChangeArray, DeallocateAuthModes and DestroyReallocationGuard give it back,
 * and for blocks of 4096 bytes or more they first step back to the start stored just below the
 * data.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the buffer through FreeVector, which leaves all three header words zero, so the
    /// array reads as empty afterwards.
    /// </summary>
    internal static unsafe void DestroyVector(std.hn* c) {
        FreeVector(c);
    }

    /// <summary>
    /// Zeroes first, last and end, so Size and Capacity read 0 and FreeVector skips its delete
    /// until a buffer is installed.
    /// </summary>
    internal static unsafe std.hn* InitVector(std.hn* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    /// <summary>
    /// Writes the int returned by cts for c and _Keyval into the first word of k, and returns k so
    /// the caller can use the result in place.
    /// </summary>
    internal static unsafe std.gu* ctc(std.gt* c, std.gu* k, Definitions.AuthMode.Values* _Keyval) {
        *(int*)(checked((nint)k + 0)) = cts(c, _Keyval);
        return k;
    }

    internal static unsafe Definitions.AuthMode.Values* GetItem(gw* c, int index) {
        // The handle's word at offset 4 holds the address of the three-word array header; no
        // element data sits in the handle itself.
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        // Count is (last - first) / 4. The unsigned compare also rejects negative indexes: index
        // -1 becomes 0xFFFFFFFF. For example, first 0x2000 and last 0x200C give 3 items, so index
        // 2 passes and index 3 fails.
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            // An index at or past the count goes to cul.
            cul();
        }

        // The address is first + index * 4; with first 0x2000 and index 2 it is 0x2008.
        return (Definitions.AuthMode.Values*)(index * 4 + *(int*)((nint)storage + 0));
    }

    /// <summary>
    /// Appends by passing the array header found at offset 4 of the handle to cuh, the same call
    /// PushBack makes on a bare header.
    /// </summary>
    internal static unsafe void AddItem(gw* c, Definitions.AuthMode.Values* item) {
        cuh((std.hn*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int GetCount(gw* c) {
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        // The count is the byte span from first to last divided by 4; a zeroed header gives 0.
        return (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
    }

    /// <summary>
    /// Empties the array by moving last back to first. The buffer and its capacity stay, so later
    /// appends reuse the memory.
    /// </summary>
    internal static unsafe void ClearItems(gw* c) {
        var storage = (std.iq*)*(int*)(checked((nint)c + 4));
        // When the array is already empty, the write is skipped; the outcome is the same either
        // way.
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    /// <summary>
    /// Sets the iterator's single word to the element address; the container argument is not
    /// stored.
    /// </summary>
    internal static unsafe std.lu* InitIterator(std.lu* c, Definitions.AuthMode.Values* A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        return c;
    }

    internal static unsafe Definitions.AuthMode.Values* PassAuthMode(Definitions.AuthMode.Values* _Arg) {
        // Identity pass-through: the same address comes back and nothing is copied.
        return _Arg;
    }

    /// <summary>
    /// Builds a pair at c. The 4-byte AuthMode value goes to offset 0, and the string slot at
    /// offset 4 is handed to aqa together with _Val2.
    /// </summary>
    internal static unsafe std.gf* InitAuthModeTextPair(std.gf* c, Definitions.AuthMode.Values* _Val1, FtxString* _Val2) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Val1);
        aqa((FtxString*)((nint)c + 4), _Val2);
        return c;
    }

    internal static unsafe std.gf* ForwardAuthModeTextPair(std.gf* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same two steps as InitAuthModeTextPair: copy the AuthMode word to offset 0, then give offset
    /// 4 and _Val2 to aqa.
    /// </summary>
    internal static unsafe std.gf* ConstructAuthModeTextPair(std.gf* c, Definitions.AuthMode.Values* _Val1, FtxString* _Val2) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Val1);
        aqa((FtxString*)((nint)c + 4), _Val2);
        return c;
    }

    internal static unsafe std.iq* MoveVectorValue(std.iq* _Val) {
        return _Val;
    }

    /// <summary>
    /// Zeroes the three header words at c; the tag argument only selects this overload.
    /// </summary>
    internal static unsafe std.hz* InitVectorPair(std.hz* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    /// <summary>
    /// Two iterators are equal when their position words hold the same address; the result is
    /// marshalled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.lv* c, std.lv* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    /// <summary>
    /// Steps forward one 4-byte element. No end check happens here, so callers compare against an
    /// end iterator before dereferencing.
    /// </summary>
    internal static unsafe std.lv* Increment(std.lv* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe Definitions.AuthMode.Values* Dereference(std.lv* c) {
        // Returns the element address the iterator holds; the element itself is not read.
        return (Definitions.AuthMode.Values*)*(int*)(c);
    }

    /// <summary>
    /// Stores _Parg as the position; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.lv* InitIterator(std.lv* c, Definitions.AuthMode.Values* _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        return c;
    }

    internal static unsafe std.hu* GetAllocator(std.hn* c) {
        // The allocator is taken to live at the start of the header, so the same address is
        // returned under the allocator type.
        return unchecked((std.hu*)c);
    }

    /// <summary>
    /// Frees the buffer and zeroes first, last and end. When the first word is already 0, nothing
    /// happens.
    /// </summary>
    internal static unsafe void FreeVector(std.hn* c) {
        void* block;
        uint size;
        uint original;
        Definitions.AuthMode.Values** last = unchecked((Definitions.AuthMode.Values**)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            // Bytes to free come from capacity, not count: end - first, rounded down to a multiple
            // of 4. For example, first 0x3000 and end 0x3018 give 24 bytes even if only 2 items
            // are in use.
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            // Blocks of 4096 bytes or more follow a separate release path, matching the split in
            // AllocateAuthModes between auj and @new.
            if (size >= 4096)
            {
                // The large block's delete size includes 35 extra bytes, so a 1024-element buffer
                // is freed with 4096 + 35 = 4131.
                size += 35;
                // The word just below the element data holds the address where the large
                // allocation really starts.
                original = *(uint*)((nint)block - 4);
                // The stored start is accepted only when it lies 4 to 35 bytes below the data,
                // that is, when block - original - 4 falls in 0..31. Because the test is unsigned,
                // a start above the data wraps to a huge value and fails.
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    // delete is then given the real start rather than the shifted data pointer.
                    block = (void*)original;
                }
                else
                {
                    // A back-pointer outside the 4-to-35-byte window goes to _invoke_watson.
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            // Zeroing all three words after delete means a later FreeVector or DestroyVector on
            // the same header finds first 0 and frees nothing.
            delete(block, size);
            *(int*)(c) = 0;
            *(int*)last = 0;
            *(int*)(checked((nint)c + 8)) = 0;
        }
    }

    internal static unsafe Definitions.AuthMode.Values* At(std.hn* c, uint _Pos) {
        // Positions at or past Size go to cul before any address is formed.
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            cul();
        }

        // The address is first + _Pos * 4; _Pos 5 on first 0x4000 gives 0x4014.
        return (Definitions.AuthMode.Values*)((int)(_Pos * 4u) + *(int*)(c));
    }

    internal static unsafe uint Size(std.hn* c) {
        // Element count, (last - first) >> 2; a zeroed header gives 0.
        return (uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2);
    }

    /// <summary>
    /// Sets last to first and leaves the buffer allocated, so Capacity is unchanged.
    /// </summary>
    internal static unsafe void Clear(std.hn* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void PushBack(std.hn* c, Definitions.AuthMode.Values* _Val) {
        // Appends one AuthMode value through cuh.
        cuh(c, _Val);
    }

    /// <summary>
    /// Copies the single position word of c into k, changing the iterator form without moving the
    /// position.
    /// </summary>
    internal static unsafe std.lw* ConvertTreeIterator(std.gu* c, std.lw* k) {
        *(int*)(checked((nint)k + 0)) = *(int*)(c);
        return k;
    }

    /// <summary>
    /// Stores A_0 as the iterator's only word; A_1 is not kept.
    /// </summary>
    internal static unsafe std.lw* InitIterator(std.lw* c, std.gy* A_0, std.gz* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        return c;
    }

    /// <summary>
    /// Does nothing: the range is left as it is and the allocator is unused.
    /// </summary>
    internal static unsafe void DestroyRange(Definitions.AuthMode.Values* _First, Definitions.AuthMode.Values* _Last, std.hu* _Al) {
    }

    internal static unsafe std.hu* GetAllocator(std.hz* c) {
        // Returns the same address reinterpreted as the allocator type, as the header form does.
        return unchecked((std.hu*)c);
    }

    /// <summary>
    /// Does nothing; the two iterators are not compared.
    /// </summary>
    internal static unsafe void CompatIterators(std.lv* c, std.lv* _Right) {
    }

    /// <summary>
    /// Zeroes the three header words so the value starts out empty.
    /// </summary>
    internal static unsafe std.iq* InitVectorValue(std.iq* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    /// <summary>
    /// Frees _Count elements at _Ptr using the same large-block rule as the AuthMode FreeVector.
    /// _Count must be the count the block was allocated with, because the 4096-byte test depends on
    /// it.
    /// </summary>
    internal static unsafe void DeallocateAuthModes(std.hu* c, Definitions.AuthMode.Values* _Ptr, uint _Count) {
        uint size;
        void* block;
        uint original;
        // The byte size is recomputed from _Count. For example, 1024 elements give 4096 bytes and
        // take the large path, while 1023 give 4092 and go straight to delete.
        size = _Count << 2;
        block = (void*)_Ptr;
        if (size >= 4096)
        {
            // As in FreeVector, the large block's delete size gains 35 bytes, and its start is
            // read from the word just below _Ptr.
            size += 35;
            original = *(uint*)((nint)_Ptr - 4);
            // The stored start must lie 4 to 35 bytes below _Ptr; otherwise _invoke_watson is
            // called.
            if ((nuint)((nint)_Ptr - (int)original - 4) <= unchecked((nuint)(nint)31))
            {
                block = (void*)original;
            }
            else
            {
                _invoke_watson(null, null, null, 0, 0);
            }
        }

        // Frees either the recovered start (for large blocks) or _Ptr itself (for small ones),
        // with the matching size.
        delete(block, size);
    }

    /// <summary>
    /// Returns c unchanged; the allocator has no state to set.
    /// </summary>
    internal static unsafe std.hu* InitAuthModeAllocator(std.hu* c) {
        return c;
    }

    /// <summary>
    /// Swaps two bytes through a temporary; _Left and _Right may point to the same byte.
    /// </summary>
    internal static unsafe void SwapByte(sbyte* _Left, sbyte* _Right) {
        var saved = *(_Left);
        *(_Left) = *(_Right);
        *(_Right) = saved;
    }

    internal static unsafe Definitions.AuthMode.Values* GetSourceKey(std.gf* _Val) {
        // The key is the pair's first field, so the pair address doubles as the key address.
        return unchecked((Definitions.AuthMode.Values*)_Val);
    }

    /// <summary>
    /// Copies a pair into _Ptr: the AuthMode word at offset 0 directly, and the string at offset 4
    /// through aqa. The first argument is unused.
    /// </summary>
    internal static unsafe void ConstructMapValueFromSource(std.he* __unnamed000, std.gk* _Ptr, std.gf* c) {
        *(int*)(checked((nint)_Ptr + 0)) = *(int*)(checked((nint)c + 0));
        aqa((FtxString*)((nint)_Ptr + 4), (FtxString*)((nint)c + 4));
    }

    /// <summary>
    /// Copies the 4-byte value at c into _Obj.
    /// </summary>
    internal static unsafe void ConstructAuthMode(Definitions.AuthMode.Values* _Obj, Definitions.AuthMode.Values* c) {
        *(int*)(_Obj) = *(int*)(c);
    }

    internal static unsafe Definitions.AuthMode.Values* AllocateAuthModes(std.hu* _Al, uint* _Count) {
        uint size;
        void* block;
        uint count;
        // The count arrives through a pointer and is read once here.
        count = *(uint*)(_Count);
        // 1073741823 is the largest count whose byte size, count * 4, still fits in 32 bits;
        // anything above it goes to ars.
        if (count > 1073741823)
        {
            ars();
        }

        // For example, count 1073741823 gives 4294967292 bytes, and count 0 gives 0.
        size = unchecked((count) << 2);
        if (size == 0u)
        {
            // A zero-element request returns null without allocating.
            block = (void*)(null);
        }
        else if (size >= 4096)
        {
            // Sizes of 4096 bytes or more go to auj; the release paths later treat such blocks as
            // shifted and read their real start from the word below the data.
            block = (void*)(auj(size));
        }
        else
        {
            // Smaller sizes use @new, and the release paths delete them with no adjustment.
            block = (void*)(@new(size));
        }

        return unchecked((Definitions.AuthMode.Values*)block);
    }

    internal static unsafe Definitions.AuthMode.Values* UnfancyAuthMode(Definitions.AuthMode.Values* _Ptr) {
        return _Ptr;
    }

    internal static unsafe void StoreAuthMode(std.hu* __unnamed000, Definitions.AuthMode.Values* _Ptr, Definitions.AuthMode.Values* c) {
        *(int*)(_Ptr) = *(int*)(c);
    }

    internal static unsafe Definitions.AuthMode.Values* ReadAuthModeIterator(Definitions.AuthMode.Values** _It) {
        // Reads the element address stored in the iterator word.
        return (Definitions.AuthMode.Values*)*(int*)(_It);
    }

    internal static unsafe sbyte* ForwardChars(sbyte* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Frees the buffer a reallocation guard holds: its pointer is at offset 4 and its element
    /// count at offset 8.
    /// </summary>
    internal static unsafe void DestroyReallocationGuard(std.hn._Reallocation_guard2* c) {
        void* block;
        uint size;
        uint original;
        // A zero pointer word skips the release entirely.
        if (*(int*)((nint)c + 4) != 0)
        {
            // The byte size is count * 4, so the stored count must be the one used to allocate; a
            // count of 1024 gives 4096 and takes the large path.
            size = (uint)(*(int*)((nint)c + 8) << 2);
            block = (void*)*(int*)((nint)c + 4);
            if (size >= 4096)
            {
                // Same large-block handling as FreeVector: add 35 to the size and read the real
                // start just below the data.
                size += 35;
                original = *(uint*)((nint)block - 4);
                // The real start must lie 4 to 35 bytes below the data; otherwise _invoke_watson
                // is called.
                if ((nuint)((nint)block - (int)original - 4) <= unchecked((nuint)(nint)31))
                {
                    block = (void*)original;
                }
                else
                {
                    _invoke_watson(null, null, null, 0, 0);
                }
            }

            // The guard's fields are left as they are after the release.
            delete(block, size);
        }
    }

    /// <summary>
    /// Does nothing with the range.
    /// </summary>
    internal static unsafe void OrphanRange(std.hn* c, Definitions.AuthMode.Values* A_0, Definitions.AuthMode.Values* A_1) {
    }

    /// <summary>
    /// Replaces the buffer: it frees the old one by its capacity, then sets first, last and end
    /// from _Newvec, _Newsize and _Newcapacity.
    /// </summary>
    internal static unsafe void ChangeArray(std.hn* c, Definitions.AuthMode.Values* _Newvec, uint _Newsize, uint _Newcapacity) {
        void* block;
        uint size;
        uint original;
        // For example, _Newvec 0x5000, _Newsize 3 and _Newcapacity 6 give first 0x5000, last
        // 0x500C and end 0x5018.
        var last = unchecked((Definitions.AuthMode.Values**)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            // The old buffer's byte size comes from its capacity, end - first, as in FreeVector.
            size = (uint)(*(int*)((nint)c + 8) - *(int*)(c)) / (uint)4 * (uint)4;
            block = (void*)*(int*)(c);
            if (size >= 4096)
            {
                // Large old buffers get the same 35-byte size increase and back-pointer lookup as
                // in FreeVector.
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

            // The old buffer is released before the new pointers are stored, so _Newvec has to be
            // a separate block.
            delete(block, size);
        }

        *(int*)(c) = (int)_Newvec;
        *(int*)last = (int)((int)_Newsize * 4 + (nint)_Newvec);
        *(int*)((nint)c + 8) = (int)((int)_Newcapacity * 4 + (nint)_Newvec);
    }

    /// <summary>
    /// Returns the capacity to grow to for _Newsize elements: half again the current capacity, or
    /// _Newsize if that is larger, capped at 1073741823.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.hn* c, uint _Newsize) {
        uint capacity;
        uint grown;
        uint newCapacity;
        // Current capacity in elements, from the end and first words.
        capacity = (uint)((*(int*)((nint)c + 8) - (*(int*)(c))) >> 2);
        // Keeps capacity + capacity / 2 from passing the cap: once capacity exceeds 1073741823 -
        // capacity / 2, the result is the cap itself.
        if (capacity > 1073741823 - (capacity >> 1))
        {
            newCapacity = 1073741823;
        }
        else
        {
            // For example, capacity 10 grows to 15. With _Newsize 20 the result is 20; with
            // _Newsize 12 it is 15.
            grown = unchecked((uint)((capacity >> 1) + capacity));
            if (grown >= _Newsize)
            {
                newCapacity = grown;
            }
            else
            {
                // When the growth is too small, the result is exactly the requested size, so an
                // empty array (capacity 0) grows straight to _Newsize.
                newCapacity = _Newsize;
            }
        }

        return newCapacity;
    }

    internal static unsafe uint MaxSize(std.hn* c) {
        // A constant limit, the same 1073741823 that AllocateAuthModes enforces.
        return 1073741823u;
    }

    /// <summary>
    /// Builds a map value at c from _Right: the key word is copied, and the string at offset 4 goes
    /// through aqa with _Right's string.
    /// </summary>
    internal static unsafe std.gk* InitMapValueFromSource(std.gk* c, std.gf* _Right) {
        *(int*)(checked((nint)c + 0)) = *(int*)(_Right);
        aqa((FtxString*)((nint)c + 4), (FtxString*)((nint)_Right + 4));
        return c;
    }

    internal static unsafe Definitions.AuthMode.Values* MoveAuthMode(Definitions.AuthMode.Values* _Val) {
        return _Val;
    }

    internal static unsafe Definitions.AuthMode.Values* ForwardAuthModeValue(Definitions.AuthMode.Values* _Arg) {
        return unchecked((Definitions.AuthMode.Values*)_Arg);
    }

    /// <summary>
    /// Moves the backout's first word up to its current word, so the range it tracks becomes empty,
    /// then returns that current address.
    /// </summary>
    internal static unsafe Definitions.AuthMode.Values* ReleaseBackout(std.ic* c) {
        *(int*)(c) = *(int*)((nint)c + 4);
        return (Definitions.AuthMode.Values*)*(int*)((nint)c + 4);
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void DestroyBackout(std.ic* c) {
    }

    /// <summary>
    /// Starts with both the first and the current word at _Dest, and keeps the allocator pointer at
    /// offset 8.
    /// </summary>
    internal static unsafe std.ic* InitBackout(std.ic* c, Definitions.AuthMode.Values* _Dest, std.hu* _Al_) {
        *(int*)(c) = (int)_Dest;
        *(int*)((nint)c + 4) = (int)_Dest;
        *(int*)((nint)c + 8) = (int)_Al_;
        return c;
    }

    internal static unsafe uint AllocatorMaxSize(std.hu* A_0) {
        // Same 1073741823 limit as MaxSize.
        return 1073741823u;
    }

    internal static unsafe std.hu* GetAllocatorConst(std.hn* c) {
        // The header address is returned under the allocator type.
        return (std.hu*)c;
    }

    internal static unsafe uint Capacity(std.hn* c) {
        // Capacity in elements, (end - first) >> 2, the same quantity that FreeVector and
        // CalculateGrowth read.
        return (uint)((*(int*)((nint)c + 8) - (*(int*)(c))) >> 2);
    }

    /// <summary>
    /// Same as AllocateAuthModes, but takes the count by value.
    /// </summary>
    internal static unsafe Definitions.AuthMode.Values* AllocateAuthModeArray(std.hu* c, uint _Count) {
        void* block;
        uint size;
        // Counts above 1073741823 go to ars, since their byte size would not fit in 32 bits.
        if (_Count > 1073741823)
        {
            ars();
        }

        // After the check, count * 4 cannot overflow; a zero count then gives null, and sizes of
        // 4096 bytes or more go to auj.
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

        return unchecked((Definitions.AuthMode.Values*)block);
    }

    internal static unsafe Definitions.AuthMode.Values* ReadAuthModePointer(Definitions.AuthMode.Values** _Val) {
        // Reads the element address stored at _Val.
        return (Definitions.AuthMode.Values*)*(int*)(_Val);
    }

    internal static unsafe void PlaceAuthMode(std.hu* __unnamed000, Definitions.AuthMode.Values* _Ptr, Definitions.AuthMode.Values* c) {
        *(int*)(_Ptr) = *(int*)(c);
    }

    internal static unsafe std.hu* GetAllocatorConst(std.hz* c) {
        return (std.hu*)c;
    }

    /// <summary>
    /// Does nothing; the iterator is not moved by _Off.
    /// </summary>
    internal static unsafe void SeekAuthModeIterator(Definitions.AuthMode.Values** _Val, int* _Off) {
    }

    internal static unsafe Definitions.AuthMode.Values** ForwardAuthModeIterator(Definitions.AuthMode.Values** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Placement form: returns _Where unchanged, so the caller constructs the object in storage it
    /// already owns. The size is ignored, and the tag type only selects the overload.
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
    /// Forwards to the C runtime's _time64, which returns the current time as seconds since the
    /// epoch and also stores it through _Time when that is not null.
    /// </summary>
    internal static unsafe long time(long* _Time) {
        long now;
        now = _time64(_Time);
        return now;
    }

    /// <summary>
    /// Forwards to _localtime64_s and returns its error code, where zero means success.
    /// </summary>
    internal static unsafe int localtime_s(tm* _Tm, long* _Time) {
        return _localtime64_s(_Tm, _Time);
    }

    /// <summary>
    /// Measures the NUL-terminated string at _Ptr and passes the pointer and its length to cxa,
    /// returning cxa's result.
    /// </summary>
    internal static unsafe std.dc* AssignCString(std.dc* c, sbyte* _Ptr) {
        sbyte* end;
        int length;
        std.dc* result;
        end = unchecked(_Ptr);
        // Checking the first byte lets an empty string give length 0 without stepping past its
        // terminator.
        if (*_Ptr != 0)
        {
            do
            {
                end += 1;
            }
            while (*end != 0);
        }

        // For example, "abc" leaves end three bytes past _Ptr, so the length is 3; the terminator
        // is not counted.
        length = unchecked((int)(end - (sbyte*)_Ptr));
        result = cxa(c, _Ptr, ConvertLength((uint)length));
        return result;
    }

    /// <summary>
    /// Same length scan as AssignCString, forwarded to cxa.
    /// </summary>
    internal static unsafe std.dc* AssignFromCString(std.dc* c, sbyte* _Ptr) {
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
        result = unchecked(cxa(c, _Ptr, ConvertLength((uint)length)));
        return result;
    }

    internal static uint ConvertLength(uint _Len) {
        // Returns the length unchanged.
        return _Len;
    }

    internal static unsafe void MoveCharBytes(sbyte* _First1, sbyte* _First2, uint _Count) {
        // memmove copies correctly even when the two ranges overlap; _Count is a byte count.
        memmove((void*)((sbyte*)_First1), (void*)((sbyte*)_First2), (((uint)(_Count))));
    }

    /// <summary>
    /// Same as MoveCharBytes, but returns the destination for chaining.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count) {
        memmove((void*)((sbyte*)_First1), (void*)((sbyte*)_First2), (((uint)(_Count))));
        return _First1;
    }

    /// <summary>
    /// Same placement form as the overloads above, for another tag type.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, ax.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bn.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe std.mf* InitIterator(std.mf* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    internal static unsafe std.mg* InitIterator(std.mg* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    internal static unsafe std.mh* InitIterator(std.mh* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    /// <summary>
    /// True when the position words differ, the opposite of Equal for the same iterator type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.mi* c, std.mi* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mi* InitIterator(std.mi* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    internal static unsafe std.mh* Increment(std.mh* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe FileInformation** Dereference(std.mh* c) {
        // Returns the address of the slot holding a FileInformation pointer, not the pointer
        // itself.
        return (FileInformation**)*(int*)(c);
    }

    internal static unsafe uint Size(std.mj* c) {
        // Element count of the file-entry pointer array, (last - first) >> 2.
        return (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
    }

    internal static unsafe std.mh* End(std.mj* c, std.mh* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        return k;
    }

    internal static unsafe std.mh* Begin(std.mj* c, std.mh* k) {
        *(int*)(k) = *(int*)(c);
        return k;
    }

    internal static unsafe void DestroyVector(std.mj* c) {
        // Releases through the file-entry FreeVector, which zeroes the header afterwards.
        FreeVector(c);
    }

    internal static unsafe std.mj* InitVector(std.mj* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.mk* c, std.mk* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mk* InitIterator(std.mk* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    internal static unsafe std.mg* Increment(std.mg* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe Session** Dereference(std.mg* c) {
        // Returns the address of the slot holding a Session pointer.
        return (Session**)*(int*)(c);
    }

    internal static unsafe uint Size(std.ml* c) {
        // Element count of the Session pointer array.
        return (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
    }

    internal static unsafe std.mg* End(std.ml* c, std.mg* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        return k;
    }

    internal static unsafe std.mg* Begin(std.ml* c, std.mg* k) {
        *(int*)(k) = *(int*)(c);
        return k;
    }

    internal static unsafe void DestroyVector(std.ml* c) {
        FreeVector(c);
    }

    internal static unsafe std.ml* InitVector(std.ml* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.mm* c, std.mm* _Right) {
        var differs = *(int*)(c) == *(int*)(_Right) ? unchecked((byte)0) : (byte)1;
        return differs != 0;
    }

    internal static unsafe std.mm* InitIterator(std.mm* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        return c;
    }

    internal static unsafe std.mf* Increment(std.mf* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe MetaDataPage** Dereference(std.mf* c) {
        // Returns the address of the slot holding a MetaDataPage pointer.
        return (MetaDataPage**)*(int*)(c);
    }

    internal static unsafe uint Size(std.mn* c) {
        // Element count of the MetaDataPage pointer array.
        return (uint)((*(int*)((nint)c + 4) - (*(int*)(c))) >> 2);
    }

    internal static unsafe std.mf* End(std.mn* c, std.mf* k) {
        *(int*)(k) = *(int*)((nint)c + 4);
        return k;
    }

    internal static unsafe std.mf* Begin(std.mn* c, std.mf* k) {
        *(int*)(k) = *(int*)(c);
        return k;
    }

    internal static unsafe void DestroyVector(std.mn* c) {
        FreeVector(c);
    }

    internal static unsafe std.mn* InitVector(std.mn* c) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    /// <summary>
    /// GUID elements are 16 bytes, so the count is the byte span shifted right by 4, and the
    /// address is first + index * 16.
    /// </summary>
    internal static unsafe _GUID* GetItem(mo* c, int index) {
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        // For example, a 48-byte span holds 3 GUIDs; index 3 or a negative index goes to dca.
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 4) <= (uint)index)
        {
            dca();
        }

        // Index 2 on first 0x6000 gives 0x6020.
        return (_GUID*)(index * 16 + *(int*)((nint)storage + 0));
    }

    internal static unsafe void AddItem(mo* c, _GUID* item) {
        // Appends by passing the header at offset 4 of the handle to dbh.
        dbh((std.fc*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int GetCount(mo* c) {
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        // The byte span is shifted right by 4 because each GUID takes 16 bytes.
        return (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 4;
    }

    internal static unsafe void ClearItems(mo* c) {
        // Moves last back to first; the GUID buffer stays allocated.
        var storage = (std.fg*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe FileInformation** GetItem(me* c, int index) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        // Same 4-byte slot pattern for file-entry pointers; out-of-range indexes go to dbl, the
        // same call At makes for this array.
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbl();
        }

        return (FileInformation**)(index * 4 + *(int*)((nint)storage + 0));
    }

    internal static unsafe void AddItem(me* c, FileInformation** item) {
        // Appends through dbc, which PushBack also uses for this array.
        dbc((std.mj*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int GetCount(me* c) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        return (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
    }

    internal static unsafe void ClearItems(me* c) {
        var storage = (std.mp*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe Session** GetItem(md* c, int index) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        // Session pointer slots; out-of-range indexes go to dbr, which At for the Session array
        // also calls.
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbr();
        }

        return (Session**)(index * 4 + *(int*)((nint)storage + 0));
    }

    internal static unsafe void AddItem(md* c, Session** item) {
        // Appends through dbe, which PushBack also uses for this array.
        dbe((std.ml*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int GetCount(md* c) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        return (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
    }

    internal static unsafe void ClearItems(md* c) {
        var storage = (std.ms*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    internal static unsafe MetaDataPage** GetItem(mc* c, int index) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        // MetaDataPage pointer slots; out-of-range indexes go to dbx, which At for this array also
        // calls.
        if ((uint)((*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2) <= (uint)index)
        {
            dbx();
        }

        return (MetaDataPage**)(index * 4 + *(int*)((nint)storage + 0));
    }

    internal static unsafe void AddItem(mc* c, MetaDataPage** item) {
        // Appends through dbg, which PushBack also uses for this array.
        dbg((std.mn*)*(int*)(checked((nint)c + 4)), item);
    }

    internal static unsafe int GetCount(mc* c) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        return (*(int*)((nint)storage + 4) - *(int*)((nint)storage + 0)) >> 2;
    }

    internal static unsafe void ClearItems(mc* c) {
        var storage = (std.mv*)*(int*)(checked((nint)c + 4));
        if (*(int*)((nint)storage + 0) != *(int*)((nint)storage + 4))
        {
            *(int*)((nint)storage + 4) = *(int*)((nint)storage + 0);
        }
    }

    /// <summary>
    /// Stores A_0 as the position; the container argument is not kept.
    /// </summary>
    internal static unsafe std.mh* InitIterator(std.mh* c, FileInformation** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        return c;
    }

    internal static unsafe std.mg* InitIterator(std.mg* c, Session** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        return c;
    }

    internal static unsafe std.mf* InitIterator(std.mf* c, MetaDataPage** A_0, std._Container_base0* A_1) {
        *(int*)(checked((nint)c + 0)) = (int)A_0;
        return c;
    }

    internal static unsafe std.mp* MoveVectorValue(std.mp* _Val) {
        return _Val;
    }

    /// <summary>
    /// Zeroes the three header words; the tag only selects the overload.
    /// </summary>
    internal static unsafe std.mq* InitVectorPair(std.mq* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    internal static unsafe std.ms* MoveVectorValue(std.ms* _Val) {
        return _Val;
    }

    internal static unsafe std.mt* InitVectorPair(std.mt* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    internal static unsafe std.mv* MoveVectorValue(std.mv* _Val) {
        return _Val;
    }

    internal static unsafe std.mw* InitVectorPair(std.mw* c, std._Zero_then_variadic_args_t A_0) {
        *(int*)(checked((nint)c + 0)) = 0;
        *(int*)(checked((nint)c + 4)) = 0;
        *(int*)(checked((nint)c + 8)) = 0;
        return c;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.mi* c, std.mi* _Right) {
        // Equal when the two position words hold the same slot address.
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mi* Increment(std.mi* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe FileInformation** Dereference(std.mi* c) {
        return (FileInformation**)*(int*)(c);
    }

    internal static unsafe std.mi* InitIterator(std.mi* c, FileInformation** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        return c;
    }

    internal static unsafe std.mr* GetAllocator(std.mj* c) {
        // Returns the header address under the allocator type.
        return unchecked((std.mr*)c);
    }

    /// <summary>
    /// Frees the file-entry vector with the same size and back-pointer rules as the AuthMode
    /// FreeVector, then zeroes all three pointers.
    /// </summary>
    internal static unsafe void FreeVector(std.mj* c) {
        void* block;
        uint original;
        uint size;
        var last = unchecked((FileInformation***)((nint)c + 4));
        if (*(int*)(c) != 0)
        {
            // For example, a capacity of 1024 pointer slots gives 4096 bytes, so the large-block
            // path runs.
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

    internal static unsafe FileInformation** At(std.mj* c, uint _Pos) {
        // Positions at or past the count go to dbl; the address is first + _Pos * 4.
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbl();
        }

        return (FileInformation**)((int)(_Pos * 4u) + *(int*)(c));
    }

    internal static unsafe void Clear(std.mj* c) {
        // Moves last back to first without freeing, so capacity is kept.
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void PushBack(std.mj* c, FileInformation** _Val) {
        dbc(c, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.mk* c, std.mk* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mk* Increment(std.mk* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe Session** Dereference(std.mk* c) {
        return (Session**)*(int*)(c);
    }

    internal static unsafe std.mk* InitIterator(std.mk* c, Session** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        return c;
    }

    internal static unsafe std.mu* GetAllocator(std.ml* c) {
        return unchecked((std.mu*)c);
    }

    /// <summary>
    /// Session vector release, using the same rules as the AuthMode FreeVector.
    /// </summary>
    internal static unsafe void FreeVector(std.ml* c) {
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

    internal static unsafe Session** At(std.ml* c, uint _Pos) {
        // Positions at or past the count go to dbr; the address is first + _Pos * 4.
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbr();
        }

        return (Session**)((int)(_Pos * 4u) + *(int*)(c));
    }

    internal static unsafe void Clear(std.ml* c) {
        // Moves last back to first without freeing, so capacity is kept.
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void PushBack(std.ml* c, Session** _Val) {
        dbe(c, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.mm* c, std.mm* _Right) {
        var equal = *(int*)(c) == *(int*)(_Right) ? (byte)1 : unchecked((byte)0);
        return equal != 0;
    }

    internal static unsafe std.mm* Increment(std.mm* c) {
        *(int*)(c) += 4;
        return c;
    }

    internal static unsafe MetaDataPage** Dereference(std.mm* c) {
        return (MetaDataPage**)*(int*)(c);
    }

    internal static unsafe std.mm* InitIterator(std.mm* c, MetaDataPage** _Parg, std._Container_base0* _Pvector) {
        *(int*)(c) = (int)_Parg;
        return c;
    }

    internal static unsafe std.my* GetAllocator(std.mn* c) {
        return unchecked((std.my*)c);
    }

    /// <summary>
    /// Metadata-page vector release, using the same rules as the AuthMode FreeVector.
    /// </summary>
    internal static unsafe void FreeVector(std.mn* c) {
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

    internal static unsafe MetaDataPage** At(std.mn* c, uint _Pos) {
        // Positions at or past the count go to dbx; the address is first + _Pos * 4.
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 2) <= _Pos)
        {
            dbx();
        }

        return (MetaDataPage**)((int)(_Pos * 4u) + *(int*)(c));
    }

    internal static unsafe void Clear(std.mn* c) {
        if (*(int*)(c) != *(int*)((nint)c + 4))
        {
            *(int*)((nint)c + 4) = *(int*)(c);
        }
    }

    internal static unsafe void PushBack(std.mn* c, MetaDataPage** _Val) {
        dbg(c, _Val);
    }

    /// <summary>
    /// GUID access by position: positions at or past the count go to dca, and the address is first
    /// + _Pos * 16, so _Pos 1 gives first + 16.
    /// </summary>
    internal static unsafe _GUID* At(std.fc* c, uint _Pos) {
        if ((uint)((*(int*)((nint)c + 4) - *(int*)(c)) >> 4) <= _Pos)
        {
            dca();
        }

        return (_GUID*)((int)(_Pos * 16u) + *(int*)(c));
    }
}
