/*
 * Helpers that manage three container layouts through raw byte offsets with 4-byte pointers: an
 * array of 16-byte FtxString slots, a tree of 48-byte nodes whose sentinel comes from
 * CreateHeadNode, and an array of MetaDataBase pointers. The file also holds size-specific delete
 * routines and copy routines for metadata objects and optional scalars. Each array keeps its
 * first, last and end pointers at bytes 0, 4 and 8. Blocks of 4096 bytes or more come from auj and
 * smaller ones from @new. Every Deallocate routine must get the allocation count back so that it
 * takes the same path.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Stores the new pointer and returns the previous one, in the same way as ExchangeNodeWithNull.
    /// </summary>
    internal static unsafe std.jy* ExchangeNode(std.jy** _Val, std.jy** _New_val)
    {
        // Reads the old pointer before it overwrites the slot, so the caller gets back the node
        // that was there.
        var _Result = *(std.jy**)(_Val + 0);
        *(std.jy**)(_Val + 0) = *(std.jy**)(_New_val + 0);
        return _Result;
    }

    /// <summary>
    /// Node blocks are always 48 bytes. The same size is used by CreateHeadNode, AllocateTempNode
    /// and FreeTempNode, so all of them must change together.
    /// </summary>
    internal static unsafe void FreeNode(std.ke* _Al, std.jy* _Ptr)
    {
        delete(_Ptr, 48u);
    }

    /// <summary>
    /// Builds a pair with the node pointer at byte 0 and the bool at byte 4. It copies the values
    /// and does not keep the argument pointers.
    /// </summary>
    internal static unsafe std.kf* InitInsertResult(std.kf* _This_arg, std.jy** _Val1, bool* _Val2)
    {
        *(std.jy**)_This_arg = *(std.jy**)_Val1;
        *(bool*)((byte*)_This_arg + 4) = *(bool*)_Val2;
        return _This_arg;
    }

    internal static unsafe FtxString* ForwardString(FtxString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kk* InitKeyTuple(std.kk* _This_arg, FtxString* _Right)
    {
        *(FtxString**)_This_arg = _Right;
        return _This_arg;
    }

    /// <summary>
    /// Same layout as InitInsertResult: the node pointer is at byte 0 and the bool is at byte 4.
    /// </summary>
    internal static unsafe std.kf* InitEmplaceResult(std.kf* _This_arg, std.jy** _Val1, bool* _Val2)
    {
        *(std.jy**)_This_arg = *(std.jy**)_Val1;
        *(bool*)((byte*)_This_arg + 4) = *(bool*)_Val2;
        return _This_arg;
    }

    internal static unsafe std.ke* ForwardNodeAllocator(std.ke* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only the head pointer at byte 0 and the count at byte 4 are set, both to empty. The comparer
    /// and allocator arguments are not read, so an InitHeadNode call is still needed before use.
    /// </summary>
    internal static unsafe std.km* InitComparerTreePairWithAllocator(std.km* _This_arg, std._One_then_variadic_args_t __unnamed000, std.ki* _Val1, std._One_then_variadic_args_t* _Unused2, std.ke* _Al)
    {
        var _Unused = *(std._One_then_variadic_args_t*)_Unused2;
        *(std.jy**)_This_arg = default(std.jy*);
        *(uint*)((byte*)_This_arg + 4) = 0u;
        return _This_arg;
    }

    internal static unsafe std.jw* MoveMapValue(std.jw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Fast path: while last at byte 4 differs from end at byte 8, there is a free 16-byte slot.
    /// The value goes in through aqa and last moves on by 16. A full array goes to cdk with the
    /// current last position.
    /// </summary>
    internal static unsafe FtxString* EmplaceBackString(std.jt* _This_arg, FtxString* _Val)
    {
        if (*(FtxString**)((byte*)_This_arg + 4) != *(FtxString**)((byte*)_This_arg + 8))
        {
            aqa(*(FtxString**)((byte*)_This_arg + 4), _Val);
            var _Result = *(FtxString**)((byte*)_This_arg + 4);
            *(FtxString**)((byte*)_This_arg + 4) = (FtxString*)((byte*)*(FtxString**)((byte*)_This_arg + 4) + 16);
            return _Result;
        }
        return cdk(_This_arg, *(FtxString**)((byte*)_This_arg + 4), _Val);
    }

    internal static unsafe std.jz* MoveTreeValue(std.jz* _Val)
    {
        return _Val;
    }

    internal static unsafe std.jx* MoveTree(std.jx* _Val)
    {
        return _Val;
    }

    internal static unsafe void PropagateNodeAllocator(std.ke* _Left, std.ke* _Right)
    {
    }

    /// <summary>
    /// Same result as InitComparerTreePairWithAllocator: head pointer null, count 0, and the extra
    /// arguments are ignored.
    /// </summary>
    internal static unsafe std.km* InitComparerTreePair(std.km* _This_arg, std._One_then_variadic_args_t __unnamed000, std.ki* _Val1, std._Zero_then_variadic_args_t* _Unused2)
    {
        var _Unused = *(std._Zero_then_variadic_args_t*)_Unused2;
        *(std.jy**)_This_arg = default(std.jy*);
        *(uint*)((byte*)_This_arg + 4) = 0u;
        return _This_arg;
    }

    /// <summary>
    /// The holder keeps the allocator at byte 0 and the node at byte 4. Nothing is passed to cae
    /// when the node is null, for example after ClearHeldNode has zeroed the field.
    /// </summary>
    internal static unsafe void FreeHeldNode(std.kn* _This_arg)
    {
        if (*(std.jy**)((byte*)_This_arg + 4) != null)
        {
            cae(*(std.jy**)((byte*)_This_arg + 4), *(std.ke**)_This_arg);
        }
    }

    /// <summary>
    /// Zeroes only the node field, so a later FreeHeldNode does nothing with the node, which now
    /// belongs elsewhere.
    /// </summary>
    internal static unsafe void ClearHeldNode(std.kn* _This_arg)
    {
        *(uint*)((byte*)_This_arg + 4) = 0u;
    }

    /// <summary>
    /// Hands ownership of the node at byte 4 to the caller and nulls the field, so a later
    /// FreeTempNode will not free it.
    /// </summary>
    internal static unsafe std.jy* ReleaseTempNode(std.ko* _This_arg)
    {
        // Reads the field before clearing it. Reversing the two steps would always return null.
        var _Result = *(std.jy**)((byte*)_This_arg + 4);
        *(std.jy**)((byte*)_This_arg + 4) = default(std.jy*);
        return _Result;
    }

    /// <summary>
    /// Returns the container address reinterpreted; no separate allocator object is read.
    /// </summary>
    internal static unsafe std.kd* GetStringAllocator(std.kc* _Left)
    {
        return (std.kd*)_Left;
    }

    internal static unsafe void cce(std.js* _Left, std.js* _Right)
    {
    }

    /// <summary>
    /// All three array pointers are null, which gives size 0 and capacity 0 under the shift-by-4
    /// formulas used for this array.
    /// </summary>
    internal static unsafe std.kb* InitStringVectorValue(std.kb* _This_arg)
    {
        *(byte**)_This_arg = null;
        *(byte**)((byte*)_This_arg + 4) = null;
        *(byte**)((byte*)_This_arg + 8) = null;
        return _This_arg;
    }

    internal static unsafe void DeallocateStrings(std.kd* _This_arg, FtxString* _Ptr, uint _Count)
    {
        // Each FtxString slot is 16 bytes, so 255 slots give 4080 bytes and take the small path.
        // 256 slots give 4096 bytes and take the large path.
        var _Size = _Count * 16u;
        void* _Ptr2;
        var ptr = (void*)_Ptr;
        // Large blocks have the real block start stored 4 bytes before _Ptr. The size handed to
        // delete then grows by 35, so 4096 becomes 4131.
        if (_Size >= 4096u)
        {
            _Size = _Size + 35u;
            _Ptr2 = *(void**)((byte*)_Ptr - 4);
            // The cast to ulong makes a stored start that lies after _Ptr look huge. Only a start
            // between 4 and 35 bytes before _Ptr is accepted.
            if (!((ulong)((byte*)_Ptr - (byte*)_Ptr2 - 4) > 31ul))
            {
                ptr = _Ptr2;
            }
            else
            {
                // Any other distance calls _invoke_watson instead of freeing the block.
                _invoke_watson(null, null, null, 0u, 0u);
            }
        }
        // A count of 0 gives size 0 and passes the null pointer from AllocateStrings straight
        // through.
        delete(ptr, _Size);
    }

    internal static unsafe std.kd* InitStringAllocator(std.kd* _This_arg)
    {
        return _This_arg;
    }

    /// <summary>
    /// Returns the same address reinterpreted, like GetStringAllocator.
    /// </summary>
    internal static unsafe std.ke* GetNodeAllocator(std.kp* _Left)
    {
        return (std.ke*)_Left;
    }

    internal static unsafe std.ke* GetNodeAllocatorConst(std.kp* _Left)
    {
        return (std.ke*)_Left;
    }

    /// <summary>
    /// The iterator holds a node pointer at byte 0. The stored value starts 16 bytes into the
    /// 48-byte node, after the three links and the two flag bytes at 12 and 13.
    /// </summary>
    internal static unsafe std.jw* GetNodeValue(std.jq* _This_arg)
    {
        return (std.jw*)((byte*)*(void**)_This_arg + 16);
    }

    internal static unsafe std.jz* GetTreeValue(std.jx* _Left)
    {
        return (std.jz*)_Left;
    }

    internal static unsafe std.ki* GetKeyComparer(std.jx* _This_arg)
    {
        return (std.ki*)_This_arg;
    }

    internal static unsafe std.ki* GetKeyComparerConst(std.jx* _This_arg)
    {
        return (std.ki*)_This_arg;
    }

    /// <summary>
    /// The sentinel pointer goes to byte 0 of the tree. The tree address doubles as the allocator
    /// argument, which CreateHeadNode does not read.
    /// </summary>
    internal static unsafe void InitHeadNode(std.jx* _This_arg)
    {
        *(std.jy**)_This_arg = CreateHeadNode((std.ke*)_This_arg);
    }

    /// <summary>
    /// 89478485 is the node count limit that TreeMaxSize and NodeAllocatorMaxSize report. Once the
    /// count at byte 4 reaches it, awd runs.
    /// </summary>
    internal static unsafe void CheckTreeGrowth(std.jx* _This_arg)
    {
        // This is an equality test, so the count at byte 4 must never skip past the limit; it is
        // checked one step at a time.
        if (89478485u == *(uint*)((byte*)_This_arg + 4))
        {
            awd();
        }
    }

    /// <summary>
    /// Returns the second argument unchanged and does not read the tree.
    /// </summary>
    internal static unsafe std.ki* ccq(std.jx* _This_arg, std.ki* _Least)
    {
        return _Least;
    }

    /// <summary>
    /// Treats the kq pointer as the ko layout, with the allocator at byte 0 and the node at byte 4,
    /// and frees that node if it is present.
    /// </summary>
    internal static unsafe void DestroyTempNode(std.kq* _Left)
    {
        FreeTempNode((std.ko*)_Left);
    }

    /// <summary>
    /// The allocator argument is not stored. Only the head pointer and count are cleared.
    /// </summary>
    internal static unsafe std.kp* InitTreePairWithAllocator(std.kp* _This_arg, std._One_then_variadic_args_t __unnamed000, std.ke* _Val1)
    {
        *(std.jy**)_This_arg = default(std.jy*);
        *(uint*)((byte*)_This_arg + 4) = 0u;
        return _This_arg;
    }

    internal static unsafe std.kp* InitTreePair(std.kp* _This_arg, std._Zero_then_variadic_args_t _Unnamed_0)
    {
        *(std.jy**)_This_arg = default(std.jy*);
        *(uint*)((byte*)_This_arg + 4) = 0u;
        return _This_arg;
    }

    internal static unsafe void DestroyNodePointer(std.jy** _Obj)
    {
    }

    /// <summary>
    /// The key FtxString sits at offset 0 of the stored value, so the value address serves as the
    /// key address.
    /// </summary>
    internal static unsafe FtxString* GetValueKey(std.jw* _Val)
    {
        return (FtxString*)_Val;
    }

    internal static unsafe std.jy** ForwardNodePointer(std.jy** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores only the pointer, so the FtxString must outlive the tuple.
    /// </summary>
    internal static unsafe std.kk* InitKeyTupleFromKey(std.kk* _This_arg, FtxString* _This_arg0)
    {
        *(FtxString**)_This_arg = _This_arg0;
        return _This_arg;
    }

    internal static unsafe std.kk* ForwardKeyTuple(std.kk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer value, not the node.
    /// </summary>
    internal static unsafe void ConstructNodePointer(std.jy** _Obj, std.jy** _Right)
    {
        *(std.jy**)_Obj = *(std.jy**)_Right;
    }

    internal static unsafe std.jy** PassNodePointer(std.jy** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ki* ForwardKeyComparer(std.ki* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* ForwardOneArgsTag(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe FtxString* UnfancyString(FtxString* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Unlike EmplaceBackString this does no end check, so the caller must already know that last
    /// at byte 4 is before end at byte 8. Otherwise the write lands past the storage.
    /// </summary>
    internal static unsafe FtxString* EmplaceStringWithUnusedCapacity(std.jt* _This_arg, FtxString* _Val)
    {
        aqa(*(FtxString**)((byte*)_This_arg + 4), _Val);
        var _Result = *(FtxString**)((byte*)_This_arg + 4);
        *(FtxString**)((byte*)_This_arg + 4) = (FtxString*)((byte*)*(FtxString**)((byte*)_This_arg + 4) + 16);
        return _Result;
    }

    internal static unsafe std.ki* PassKeyComparer(std.ki* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// An empty tree is a sentinel whose three links all point at itself. Bytes 12 and 13 are both
    /// set to 1. The nonzero byte 13 is what stops EraseSubtree and ReleaseTreeHelper. _Al is not
    /// used.
    /// </summary>
    internal static unsafe std.jy* CreateHeadNode(std.ke* _Al)
    {
        var _Head_node = (void*)@new(48u);
        *(void**)_Head_node = _Head_node;
        *(void**)((byte*)_Head_node + 4) = _Head_node;
        *(void**)((byte*)_Head_node + 8) = _Head_node;
        *(sbyte*)((byte*)_Head_node + 12) = 1;
        *(sbyte*)((byte*)_Head_node + 13) = 1;
        return (std.jy*)_Head_node;
    }

    /// <summary>
    /// Like ExchangeNode, but the new value is read through a void pointer and cast to the node
    /// type.
    /// </summary>
    internal static unsafe std.jy* ExchangeNodeWithNull(std.jy** _Val, void** _New_val)
    {
        var _Result = *(std.jy**)(_Val + 0);
        *(std.jy**)(_Val + 0) = (std.jy*)*(void**)(_New_val + 0);
        return _Result;
    }

    internal static unsafe std.jz* PassTreeValue(std.jz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees with the fixed 48-byte size when a node is held. A null field, as left by InitTempNode
    /// or ReleaseTempNode, frees nothing.
    /// </summary>
    internal static unsafe void FreeTempNode(std.ko* _This_arg)
    {
        if (*(std.jy**)((byte*)_This_arg + 4) != null)
        {
            delete(*(std.jy**)((byte*)_This_arg + 4), 48u);
        }
    }

    /// <summary>
    /// The pair starts with the comparer, so the same address is returned.
    /// </summary>
    internal static unsafe std.ki* GetKeyComparer(std.km* _This_arg)
    {
        return (std.ki*)_This_arg;
    }

    internal static unsafe std.ki* GetKeyComparerConst(std.km* _This_arg)
    {
        return (std.ki*)_This_arg;
    }

    /// <summary>
    /// Same release rule as DeallocateStrings, but for 48-byte tree nodes. _Count must match the
    /// count given to AllocateNodes.
    /// </summary>
    internal static unsafe void DeallocateNodes(std.ke* _Al, std.jy* _Ptr, uint _Count)
    {
        // Each node is 48 bytes. 85 nodes give 4080 bytes and are freed directly. 86 nodes give
        // 4128 bytes, so 4163 bytes are passed to delete from the recovered block start.
        var _Size = _Count * 48u;
        void* _Ptr2;
        var ptr = (void*)_Ptr;
        // Same large-block rule as DeallocateStrings: the real start sits 4 bytes before _Ptr and
        // must lie no more than 31 bytes beyond that.
        if (_Size >= 4096u)
        {
            _Size = _Size + 35u;
            _Ptr2 = *(void**)((byte*)_Ptr - 4);
            if (!((ulong)((byte*)_Ptr - (byte*)_Ptr2 - 4) > 31ul))
            {
                ptr = _Ptr2;
            }
            else
            {
                _invoke_watson(null, null, null, 0u, 0u);
            }
        }
        delete(ptr, _Size);
    }

    /// <summary>
    /// Fixed value shared with NodeAllocatorMaxSize and AllocateNodes. 89478485 × 48 = 4294967280,
    /// which fits in a uint.
    /// </summary>
    internal static unsafe uint TreeMaxSize(std.jx* _This_arg)
    {
        return 89478485u;
    }

    /// <summary>
    /// Same result as InitKeyTuple. The tag argument is not read.
    /// </summary>
    internal static unsafe std.kk* InitKeyTupleExact(std.kk* _This_arg, std._Exact_args_t __unnamed000, FtxString* _This_arg0)
    {
        *(FtxString**)_This_arg = _This_arg0;
        return _This_arg;
    }

    internal static unsafe std.jy** MoveNodePointerValue(std.jy** _Val)
    {
        return _Val;
    }

    internal static unsafe std.jy** MoveNodePointer(std.jy** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The tree address doubles as the allocator, and the sentinel at byte 0 is passed along with
    /// the value to cfs.
    /// </summary>
    internal static unsafe std.jy* BuyNode(std.jx* _This_arg, std.jw* _Val)
    {
        return cfs((std.ke*)_This_arg, *(std.jy**)_This_arg, _Val);
    }

    /// <summary>
    /// The allocator argument is not read; the slot at _Ptr is filled by aqa.
    /// </summary>
    internal static unsafe void ConstructString(std.kd* _This_arg, FtxString* _Ptr, FtxString* _Val)
    {
        aqa(_Ptr, _Val);
    }

    /// <summary>
    /// Allocation counterpart of DeallocateStrings. The count is read through a pointer and is not
    /// modified.
    /// </summary>
    internal static unsafe FtxString* AllocateStrings(std.kd* _Al, uint* _Count)
    {
        uint _Bytes;
        void* _Ptr;
        // The count is copied first and not written back, so the caller's value stays as it was.
        var _Newcount = *_Count;
        // 268435455 × 16 = 4294967280, the largest product that fits in a uint. A larger count
        // reaches ars before the multiplication.
        if (_Newcount > 268435455u)
        {
            ars();
        }
        _Bytes = _Newcount * 16u;
        // A count of 0 returns null without allocating. DeallocateStrings accepts that pointer
        // with count 0.
        if (_Bytes == 0u)
        {
            _Ptr = null;
        }
        else if (_Bytes >= 4096u)
        {
            // Large requests go through auj so that DeallocateStrings can later find the real block
            // start behind the pointer.
            _Ptr = auj(_Bytes);
        }
        else
        {
            // Blocks under 4096 bytes come straight from @new, and DeallocateStrings frees them
            // without any pointer adjustment.
            _Ptr = @new(_Bytes);
        }
        return (FtxString*)_Ptr;
    }

    internal static unsafe FtxString* ReadStringIterator(FtxString** _It)
    {
        // Dereferences the iterator slot to get the current element pointer; nothing is advanced.
        return *(FtxString**)(_It + 0);
    }

    internal static unsafe FtxString* ReadStringIteratorConst(FtxString** _It)
    {
        return *(FtxString**)(_It + 0);
    }

    internal static unsafe void ConstructNodePointerInPlace(std.jy** _Obj, std.jy** _Right)
    {
        *(std.jy**)_Obj = *(std.jy**)_Right;
    }

    /// <summary>
    /// The helper holds the tree value at byte 0, the allocator at byte 4 and a start node at byte
    /// 8. A null pointer at byte 0 skips the teardown.
    /// </summary>
    internal static unsafe void ReleaseTreeHelper(std.jz.ka* _This_arg)
    {
        if (*(std.jy**)_This_arg != null)
        {
            var _Ptrleft = *(std.jy**)((byte*)_This_arg + 8);
            var _Al = *(std.ke**)((byte*)_This_arg + 4);
            std.jy* _Oldnode;
            var _Left = *(std.jz**)_This_arg;
            // Same walk as EraseSubtree. The subtree under byte 8 is erased recursively, then the
            // loop follows byte 0 and passes each visited node to cbe. It stops at the first node
            // whose byte 13 is nonzero.
            if (*(sbyte*)((byte*)_Ptrleft + 13) == 0)
            {
                do
                {
                    EraseSubtree(_Left, _Al, *(std.jy**)((byte*)_Ptrleft + 8));
                    _Oldnode = _Ptrleft;
                    _Ptrleft = *(std.jy**)_Ptrleft;
                    cbe(_Al, _Oldnode);
                }
                while (*(sbyte*)((byte*)_Ptrleft + 13) == 0);
            }
        }
    }

    internal static unsafe void AllocateTempNode(std.ko* _This_arg)
    {
        *(std.jy**)((byte*)_This_arg + 4) = default(std.jy*);
        var _Head_node = (void*)@new(48u);
        *(void**)((byte*)_This_arg + 4) = _Head_node;
    }

    /// <summary>
    /// Starts with no node, so FreeTempNode right after this call frees nothing.
    /// </summary>
    internal static unsafe std.ko* InitTempNode(std.ko* _This_arg, std.ke* _Al_)
    {
        *(std.ke**)_This_arg = _Al_;
        *(std.jy**)((byte*)_This_arg + 4) = default(std.jy*);
        return _This_arg;
    }

    internal static unsafe void OrphanStringRange(std.jt* _This_arg, FtxString* _Arg_, FtxString* _Number_of_units)
    {
    }

    internal static unsafe uint CalculateStringGrowth(std.jt* _This_arg, uint _Newsize)
    {
        // Capacity counts elements: end minus first, in bytes, shifted right by 4 for 16-byte
        // slots. Example: 160 bytes gives 10.
        var _Ptrdiff = (uint)((byte*)*(FtxString**)((byte*)_This_arg + 8) - (byte*)*(FtxString**)_This_arg >> 4);
        uint _Result;
        // Guards the 1.5× growth against passing the maximum. A capacity of 200000000 gives
        // 268435455 − 100000000 = 168435455, which is smaller, so the result clamps to 268435455.
        if (_Ptrdiff > 268435455u - (_Ptrdiff >> 1))
        {
            _Result = 268435455u;
        }
        else
        {
            // Otherwise capacity grows by half. 10 becomes 15, and a request for 20 wins over 15.
            // From capacity 0 the growth is 0, so _Newsize is returned.
            var _Capacity = (_Ptrdiff >> 1) + _Ptrdiff;
            uint _Result2;
            if (_Capacity >= _Newsize)
            {
                _Result2 = _Capacity;
            }
            else
            {
                _Result2 = _Newsize;
            }
            _Result = _Result2;
        }
        return _Result;
    }

    internal static unsafe uint StringVectorMaxSize(std.jt* _This_arg)
    {
        return 268435455u;
    }

    /// <summary>
    /// Leaves the tree without a sentinel. InitHeadNode must run before any walk or insert reads
    /// byte 0.
    /// </summary>
    internal static unsafe std.jz* InitTreeValue(std.jz* _This_arg)
    {
        *(std.jy**)_This_arg = default(std.jy*);
        *(uint*)((byte*)_This_arg + 4) = 0u;
        return _This_arg;
    }

    internal static unsafe uint NodeAllocatorMaxSize(std.ke* _This_arg)
    {
        return 89478485u;
    }

    internal static unsafe std.jy* AllocateNodes(std.ke* _Al, uint _Count)
    {
        // Counts above 89478485 reach ars. Counts at or below it multiply by 48 without wrapping:
        // at most 4294967280.
        if (_Count > 89478485u)
        {
            ars();
        }
        var _Bytes = _Count * 48u;
        void* _Ptr;
        // Count 0 returns null. Up to 85 nodes come from @new, and 86 or more come from auj.
        // DeallocateNodes must get the same count to undo the same path.
        if (_Bytes == 0u)
        {
            _Ptr = null;
        }
        else if (_Bytes >= 4096u)
        {
            _Ptr = auj(_Bytes);
        }
        else
        {
            _Ptr = @new(_Bytes);
        }
        return (std.jy*)_Ptr;
    }

    /// <summary>
    /// Identical to DeallocateNodes. Any change to the large-block rule has to be made in
    /// DeallocateStrings, DeallocateNodes, DeallocateNodeArray and the MetaDataBase FreeVector
    /// together.
    /// </summary>
    internal static unsafe void DeallocateNodeArray(std.ke* _Al, std.jy* _Ptr, uint _Count)
    {
        // Same arithmetic as DeallocateNodes: 48 bytes per node, and sizes of 4096 or more take
        // the recovered-start path with 35 extra bytes.
        var _Size = _Count * 48u;
        void* _Ptr2;
        var ptr = (void*)_Ptr;
        if (_Size >= 4096u)
        {
            _Size = _Size + 35u;
            _Ptr2 = *(void**)((byte*)_Ptr - 4);
            if (!((ulong)((byte*)_Ptr - (byte*)_Ptr2 - 4) > 31ul))
            {
                ptr = _Ptr2;
            }
            else
            {
                _invoke_watson(null, null, null, 0u, 0u);
            }
        }
        delete(ptr, _Size);
    }

    internal static unsafe std.ke* PassNodeAllocator(std.ke* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Holds only the address, so the FtxString must stay alive while the reference is used.
    /// </summary>
    internal static unsafe std.kt* InitKeyReference(std.kt* _This_arg, FtxString* _Tuple)
    {
        *(FtxString**)_This_arg = _Tuple;
        return _This_arg;
    }

    internal static unsafe FtxString* GetTupleKey(std.kk* _Tuple)
    {
        return *(FtxString**)_Tuple;
    }

    /// <summary>
    /// Same body as BuyNode.
    /// </summary>
    internal static unsafe std.jy* BuyNodeFromValue(std.jx* _This_arg, std.jw* _Val)
    {
        return cfs((std.ke*)_This_arg, *(std.jy**)_This_arg, _Val);
    }

    internal static unsafe FtxString** ForwardStringPointer(FtxString** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructBackoutString(std.ku* _This_arg, FtxString* _Val)
    {
        // Constructs at the current position at byte 4 and then moves it on by 16. If construction
        // fails partway, bytes 0 to 4 still mark the slots that were already built.
        aqa(*(FtxString**)((byte*)_This_arg + 4), _Val);
        *(FtxString**)((byte*)_This_arg + 4) = (FtxString*)((byte*)*(FtxString**)((byte*)_This_arg + 4) + 16);
    }

    internal static unsafe FtxString* PassString(FtxString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void EmplaceBackoutString(std.ku* _This_arg, FtxString* _Val)
    {
        aqa(*(FtxString**)((byte*)_This_arg + 4), _Val);
        *(FtxString**)((byte*)_This_arg + 4) = (FtxString*)((byte*)*(FtxString**)((byte*)_This_arg + 4) + 16);
    }

    /// <summary>
    /// Recursion goes down the link at byte 8, while the link at byte 0 is followed in the loop, so
    /// the call depth only grows along byte-8 chains.
    /// </summary>
    internal static unsafe void EraseSubtree(std.jz* _This_arg, std.ke* _Al, std.jy* _Rootnode)
    {
        std.jy* _Oldnode;
        // A nonzero byte 13 marks the node where the walk stops. The sentinel built by
        // CreateHeadNode has this byte set, so the sentinel is never freed here.
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                EraseSubtree(_This_arg, _Al, *(std.jy**)((byte*)_Rootnode + 8));
                _Oldnode = _Rootnode;
                _Rootnode = *(std.jy**)_Rootnode;
                cbe(_Al, _Oldnode);
            }
            while (*(sbyte*)((byte*)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// Returns the byte size for _Count nodes. It applies the same 89478485 ceiling as
    /// AllocateNodes, so the product cannot wrap.
    /// </summary>
    internal static uint StringNodeArrayBytes(uint _Count)
    {
        // The ceiling matches AllocateNodes. For example, 2 gives 96 bytes and 89478485 gives
        // 4294967280.
        if (_Count > 89478485u)
        {
            ars();
        }
        return _Count * 48u;
    }

    /// <summary>
    /// Moves the start mark at byte 0 up to the current position at byte 4 and returns that
    /// position. The slots built so far are then no longer covered by the backout range.
    /// </summary>
    internal static unsafe FtxString* ReleaseStringBackout(std.ku* _This_arg)
    {
        *(uint*)_This_arg = *(uint*)((byte*)_This_arg + 4);
        return *(FtxString**)((byte*)_This_arg + 4);
    }

    /// <summary>
    /// Start and current position both begin at _Dest, so the range of constructed slots is empty.
    /// The allocator is kept at byte 8.
    /// </summary>
    internal static unsafe std.ku* InitStringBackout(std.ku* _This_arg, FtxString* _Dest, std.kd* _Al_)
    {
        *(FtxString**)_This_arg = _Dest;
        *(FtxString**)((byte*)_This_arg + 4) = _Dest;
        *(std.kd**)((byte*)_This_arg + 8) = _Al_;
        return _This_arg;
    }

    internal static unsafe uint StringAllocatorMaxSize(std.kd* _This_arg)
    {
        return 268435455u;
    }

    internal static unsafe std.kd* GetStringVectorAllocator(std.jt* _Left)
    {
        return (std.kd*)_Left;
    }

    internal static unsafe uint StringVectorCapacity(std.jt* _This_arg)
    {
        // Same element capacity formula as CalculateStringGrowth: end minus first, shifted right
        // by 4.
        return (uint)((byte*)*(FtxString**)((byte*)_This_arg + 8) - (byte*)*(FtxString**)_This_arg >> 4);
    }

    /// <summary>
    /// Same allocation rules as AllocateStrings, but the count is passed by value.
    /// </summary>
    internal static unsafe FtxString* AllocateStringArray(std.kd* _Al, uint _Count)
    {
        // Same ceiling and paths as AllocateStrings: above 268435455 goes to ars, 0 gives null,
        // and 4096 bytes or more goes to auj.
        if (_Count > 268435455u)
        {
            ars();
        }
        var _Bytes = _Count * 16u;
        void* _Ptr;
        if (_Bytes == 0u)
        {
            _Ptr = null;
        }
        else if (_Bytes >= 4096u)
        {
            _Ptr = auj(_Bytes);
        }
        else
        {
            _Ptr = @new(_Bytes);
        }
        return (FtxString*)_Ptr;
    }

    internal static unsafe std.kk* MoveKeyTuple(std.kk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.jw* ForwardMapValue(std.jw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe FtxString* MoveString(FtxString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read; only aqa is called, as in ConstructString.
    /// </summary>
    internal static unsafe void StoreString(std.kd* _This_arg, FtxString* _Ptr, FtxString* _Val)
    {
        aqa(_Ptr, _Val);
    }

    internal static unsafe FtxString* ForwardStringArgument(FtxString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void PlaceString(std.kd* _This_arg, FtxString* _Ptr, FtxString* _Val)
    {
        aqa(_Ptr, _Val);
    }

    internal static unsafe std.kd* GetStringAllocatorConst(std.kc* _Left)
    {
        return (std.kd*)_Left;
    }

    /// <summary>
    /// Placement form: returns _Where unchanged. The size and the tag are ignored, and nothing is
    /// allocated.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, ac.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* DeleteMetaDataPage(MetaDataPage* _This_arg, uint _Flags)
    {
        // cpc always runs first. Bit 0 of _Flags then decides whether the 48-byte block is also
        // freed, so callers that own the memory pass 1 and the others pass 0.
        cpc(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            // The object is freed with its fixed size. Each Delete routine below uses its own
            // size, for example 76 for MetaDataBool and 148 for MetaXchange.
            delete((void*)_This_arg, 48u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe MetaDataBool* CopyMetaDataBool(MetaDataBool* _This_arg, MetaDataBool* _Right)
    {
        // Base fields come first through bqp. The optional bool at offset 72 then follows the
        // CopyOptionalBool rule: value at 72, flag at 73.
        bqp((MetaDataBase*)_This_arg, (MetaDataBase*)_Right);
        // A nonzero source flag means empty, so only the destination flag is set and its value
        // byte stays as it was.
        if (*((byte*)_Right + 72 + 1) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 72 + 1) = 1;
        }
        else
        {
            *((byte*)_This_arg + 72) = *((byte*)_Right + 72);
            *(sbyte*)((byte*)_This_arg + 72 + 1) = 0;
        }
        return _This_arg;
    }

    internal static unsafe void* DeleteMetaDataBool(MetaDataBool* _This_arg, uint _Flags)
    {
        // Same shape as DeleteMetaDataPage: cmp runs, then the 76-byte block is freed only when
        // bit 0 of _Flags is set.
        cmp(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 76u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataDateTime(MetaDataDateTime* _This_arg, uint _Flags)
    {
        // cmt runs, then the 120-byte block is freed only when bit 0 is set.
        cmt(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 120u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataDecimal(MetaDataDecimal* _This_arg, uint _Flags)
    {
        // cmx runs, then the 104-byte block is freed only when bit 0 is set.
        cmx(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 104u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataDouble(MetaDataDouble* _This_arg, uint _Flags)
    {
        // cnb runs, then the 120-byte block is freed only when bit 0 is set.
        cnb(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 120u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataInt(MetaDataInt* _This_arg, uint _Flags)
    {
        // cnf runs, then the 104-byte block is freed only when bit 0 is set.
        cnf(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 104u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataShort(MetaDataShort* _This_arg, uint _Flags)
    {
        // cnj runs, then the 96-byte block is freed only when bit 0 is set.
        cnj(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 96u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataString(MetaDataString* _This_arg, uint _Flags)
    {
        // cnn runs, then the 128-byte block is freed only when bit 0 is set.
        cnn(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 128u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataUInt(MetaDataUInt* _This_arg, uint _Flags)
    {
        // cnr runs, then the 104-byte block is freed only when bit 0 is set.
        cnr(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 104u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataUShort(MetaDataUShort* _This_arg, uint _Flags)
    {
        // cnv runs, then the 96-byte block is freed only when bit 0 is set.
        cnv(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 96u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataUrl(MetaDataUrl* _This_arg, uint _Flags)
    {
        // cnz runs, then the 88-byte block is freed only when bit 0 is set.
        cnz(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 88u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe MetaDataGroup* CopyMetaDataGroup(MetaDataGroup* _This_arg, MetaDataGroup* _Right)
    {
        // The group's pointer list sits at offset 72 in both objects, after the base part copied
        // by bqp.
        var dest = (std.lf*)((byte*)_This_arg + 72);
        var _Left = (std.lf*)((byte*)_Right + 72);
        bqp((MetaDataBase*)_This_arg, (MetaDataBase*)_Right);
        // The group list is copied only when source and destination are different objects, for the
        // same reason as in AssignVector.
        if ((((IntPtr)(void*)dest == (IntPtr)(void*)_Left) ? 1 : 0) == 0)
        {
            // The element count is the byte span divided by 4. For example, first 0x1000 and last
            // 0x100C give 3 pointers. Only the pointers are copied, not the objects they refer to.
            AssignRange(dest, *(MetaDataBase***)_Left, (uint)((byte*)*(MetaDataBase***)((byte*)_Left + 4) - (byte*)*(MetaDataBase***)_Left >> 2));
        }
        return _This_arg;
    }

    internal static unsafe void* DeleteMetaDataGroup(MetaDataGroup* _This_arg, uint _Flags)
    {
        // cod runs, then the 84-byte block is freed only when bit 0 is set.
        cod(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 84u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe void* DeleteMetaDataImage(MetaDataImage* _This_arg, uint _Flags)
    {
        // coy runs, then the 88-byte block is freed only when bit 0 is set.
        coy(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 88u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe MetaDataPassword* CopyMetaDataPassword(MetaDataPassword* _This_arg, MetaDataPassword* _Other)
    {
        // Only the MetaDataString part is copied through chc. Nothing beyond it is copied here.
        chc((MetaDataString*)_This_arg, (MetaDataString*)_Other);
        return _This_arg;
    }

    internal static unsafe void* DeleteMetaDataPassword(MetaDataPassword* _This_arg, uint _Flags)
    {
        // cpi runs, then the 128-byte block is freed only when bit 0 is set.
        cpi(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 128u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe MetaXchange* CopyMetaXchange(MetaXchange* _This_arg, MetaXchange* _Other)
    {
        MetaDataButtons* dest;
        MetaDataButtons* _Right;
        // The page part starts at byte 4 of MetaXchange and is copied through cga before the
        // buttons part at byte 52.
        cga((MetaDataPage*)((byte*)_This_arg + 4), (MetaDataPage*)((byte*)_Other + 4));
        _Right = (MetaDataButtons*)((byte*)_Other + 52);
        dest = (MetaDataButtons*)((byte*)_This_arg + 52);
        // bro copies the MetaDataChoice part. The three uint fields at 84, 88 and 92 of the
        // buttons part are then copied directly.
        bro((MetaDataChoice*)dest, (MetaDataChoice*)_Right);
        *(uint*)((byte*)dest + 84) = *(uint*)((byte*)_Right + 84);
        *(uint*)((byte*)dest + 88) = *(uint*)((byte*)_Right + 88);
        *(uint*)((byte*)dest + 92) = *(uint*)((byte*)_Right + 92);
        return _This_arg;
    }

    internal static unsafe void* DeleteMetaXchange(MetaXchange* _This_arg, uint _Flags)
    {
        // crm runs, then the 148-byte block is freed only when bit 0 is set.
        crm(_This_arg);
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_This_arg, 148u);
        }
        return (void*)_This_arg;
    }

    internal static unsafe kx* CopyOptionalUShort(kx* _This_arg, kx* that)
    {
        // Flag byte at 2: 1 means empty (the null_type form) and 0 means a value is held. An empty
        // source sets only the flag and leaves the destination's old value bytes in place.
        if (*((byte*)that + 2) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 2) = 1;
        }
        else
        {
            *(ushort*)_This_arg = *(ushort*)that;
            *(sbyte*)((byte*)_This_arg + 2) = 0;
        }
        return _This_arg;
    }

    /// <summary>
    /// Stores the value and clears the flag, so the optional counts as holding a value.
    /// </summary>
    internal static unsafe kx* InitOptionalUShort(kx* _This_arg, ushort value)
    {
        *(ushort*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 2) = 0;
        return _This_arg;
    }

    /// <summary>
    /// Only the flag is set. The value bytes are not initialized and must not be read while the
    /// flag is 1.
    /// </summary>
    internal static unsafe kx* InitOptionalUShort(kx* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 2) = 1;
        return _This_arg;
    }

    internal static unsafe ky* CopyOptionalUInt(ky* _This_arg, ky* that)
    {
        // Same rule as CopyOptionalUShort, with the flag at byte 4 after a 4-byte uint.
        if (*((byte*)that + 4) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 4) = 1;
        }
        else
        {
            *(uint*)_This_arg = *(uint*)that;
            *(sbyte*)((byte*)_This_arg + 4) = 0;
        }
        return _This_arg;
    }

    internal static unsafe ky* InitOptionalUInt(ky* _This_arg, uint value)
    {
        *(uint*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 4) = 0;
        return _This_arg;
    }

    internal static unsafe ky* InitOptionalUInt(ky* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 4) = 1;
        return _This_arg;
    }

    internal static unsafe kz* CopyOptionalShort(kz* _This_arg, kz* that)
    {
        // Same rule, with a short value and the flag at byte 2.
        if (*((byte*)that + 2) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 2) = 1;
        }
        else
        {
            *(short*)_This_arg = *(short*)that;
            *(sbyte*)((byte*)_This_arg + 2) = 0;
        }
        return _This_arg;
    }

    internal static unsafe kz* InitOptionalShort(kz* _This_arg, short value)
    {
        *(short*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 2) = 0;
        return _This_arg;
    }

    internal static unsafe kz* InitOptionalShort(kz* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 2) = 1;
        return _This_arg;
    }

    internal static unsafe la* CopyOptionalInt(la* _This_arg, la* that)
    {
        // Same rule, with an int value and the flag at byte 4.
        if (*((byte*)that + 4) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 4) = 1;
        }
        else
        {
            *(int*)_This_arg = *(int*)that;
            *(sbyte*)((byte*)_This_arg + 4) = 0;
        }
        return _This_arg;
    }

    internal static unsafe la* InitOptionalInt(la* _This_arg, int value)
    {
        *(int*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 4) = 0;
        return _This_arg;
    }

    internal static unsafe la* InitOptionalInt(la* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 4) = 1;
        return _This_arg;
    }

    internal static unsafe lb* CopyOptionalDouble(lb* _This_arg, lb* that)
    {
        // Same rule, with a double value and the flag at byte 8.
        if (*((byte*)that + 8) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 8) = 1;
        }
        else
        {
            *(double*)_This_arg = *(double*)that;
            *(sbyte*)((byte*)_This_arg + 8) = 0;
        }
        return _This_arg;
    }

    internal static unsafe lb* InitOptionalDouble(lb* _This_arg, double value)
    {
        *(double*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 8) = 0;
        return _This_arg;
    }

    internal static unsafe lb* InitOptionalDouble(lb* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 8) = 1;
        return _This_arg;
    }

    internal static unsafe lc* CopyOptionalFloat(lc* _This_arg, lc* that)
    {
        // Same rule, with a float value and the flag at byte 4.
        if (*((byte*)that + 4) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 4) = 1;
        }
        else
        {
            *(float*)_This_arg = *(float*)that;
            *(sbyte*)((byte*)_This_arg + 4) = 0;
        }
        return _This_arg;
    }

    internal static unsafe lc* InitOptionalFloat(lc* _This_arg, float value)
    {
        *(float*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 4) = 0;
        return _This_arg;
    }

    internal static unsafe lc* InitOptionalFloat(lc* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 4) = 1;
        return _This_arg;
    }

    internal static unsafe ld* CopyOptionalBool(ld* _This_arg, ld* that)
    {
        // Same rule, with a one-byte bool value and the flag at byte 1, the layout also used at
        // offset 72 of MetaDataBool.
        if (*((byte*)that + 1) != 0)
        {
            *(sbyte*)((byte*)_This_arg + 1) = 1;
        }
        else
        {
            *(sbyte*)_This_arg = *(sbyte*)that;
            *(sbyte*)((byte*)_This_arg + 1) = 0;
        }
        return _This_arg;
    }

    internal static unsafe ld* InitOptionalBool(ld* _This_arg, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)_This_arg = value;
        *(sbyte*)((byte*)_This_arg + 1) = 0;
        return _This_arg;
    }

    internal static unsafe ld* InitOptionalBool(ld* _This_arg, null_type* dummy)
    {
        *(sbyte*)((byte*)_This_arg + 1) = 1;
        return _This_arg;
    }

    internal static unsafe MetaDataBase** GetItem(le* _This_arg, int index)
    {
        // le keeps a pointer to the underlying pointer array at byte 4, so every access goes
        // through that extra hop.
        var _This_arg2 = *(std.lk**)((byte*)_This_arg + 4);
        // The index is compared as a uint, so a negative index such as −1 becomes 4294967295 and
        // also reaches ckq, like any index at or beyond the size.
        if ((uint)((byte*)*(MetaDataBase***)((byte*)_This_arg2 + 4) - (byte*)*(MetaDataBase***)_This_arg2 >> 2) <= (uint)index)
        {
            ckq();
        }
        // Each slot is a 4-byte pointer, so index 3 lies 12 bytes past first.
        return (MetaDataBase**)((byte*)*(MetaDataBase***)_This_arg2 + index * 4);
    }

    internal static unsafe void AddItem(le* _This_arg, MetaDataBase** item)
    {
        ckm(*(std.lf**)((byte*)_This_arg + 4), item);
    }

    internal static unsafe int GetCount(le* _This_arg)
    {
        var _This_arg2 = *(std.lk**)((byte*)_This_arg + 4);
        // Byte span divided by 4, cast to int.
        return (int)((byte*)*(MetaDataBase***)((byte*)_This_arg2 + 4) - (byte*)*(MetaDataBase***)_This_arg2 >> 2);
    }

    internal static unsafe void ClearItems(le* _This_arg)
    {
        var _This_arg2 = *(std.lk**)((byte*)_This_arg + 4);
        // Moves last back to first without freeing storage or the pointed-to objects, so capacity
        // is kept.
        if (*(MetaDataBase***)_This_arg2 != *(MetaDataBase***)((byte*)_This_arg2 + 4))
        {
            *(MetaDataBase***)((byte*)_This_arg2 + 4) = *(MetaDataBase***)_This_arg2;
        }
    }

    internal static unsafe std.lf* AssignVector(std.lf* _This_arg, std.lf* _Right)
    {
        // Copying a list onto itself is skipped. Without this, AssignRange would read from the same
        // storage it is overwriting.
        if ((((IntPtr)(void*)_This_arg == (IntPtr)(void*)_Right) ? 1 : 0) != 0)
        {
            return _This_arg;
        }
        // The source range is read from _Right's first and last pointers before AssignRange
        // changes this array.
        var _First = *(MetaDataBase***)_Right;
        AssignRange(_This_arg, _First, (uint)((byte*)*(MetaDataBase***)((byte*)_Right + 4) - (byte*)*(MetaDataBase***)_Right >> 2));
        return _This_arg;
    }

    internal static unsafe void EmplaceBack(std.lf* _This_arg, MetaDataBase** _Val)
    {
        cjl(_This_arg, _Val);
    }

    internal static unsafe void DestroyVector(std.lf* _This_arg)
    {
        FreeVector(_This_arg);
    }

    internal static unsafe std.lf* InitVector(std.lf* _This_arg, std.lf* _Right)
    {
        *(MetaDataBase***)_This_arg = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 4) = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 8) = default(MetaDataBase**);
        // Starts from an empty array. cjn then gets the source's element count together with the
        // addresses of its first and last fields.
        cjn(_This_arg, (uint)((byte*)*(MetaDataBase***)((byte*)_Right + 4) - (byte*)*(MetaDataBase***)_Right >> 2), (MetaDataBase***)_Right, (MetaDataBase***)((byte*)_Right + 4));
        return _This_arg;
    }

    internal static unsafe std.lf* InitVector(std.lf* _This_arg)
    {
        *(MetaDataBase***)_This_arg = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 4) = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 8) = default(MetaDataBase**);
        return _This_arg;
    }

    internal static unsafe std.lf* MoveVector(std.lf* _Val)
    {
        return _Val;
    }

    internal static unsafe void PropagateMetaDataAllocator(std.lg* _Left, std.lg* _Right)
    {
    }

    internal static unsafe void AssignRange(std.lf* _This_arg, MetaDataBase** _First, uint _Newsize)
    {
        // Capacity is end minus first, divided by 4. A larger request goes to cks first, and the
        // destination start is read only after cks returns.
        if (_Newsize > (uint)((byte*)*(MetaDataBase***)((byte*)_This_arg + 8) - (byte*)*(MetaDataBase***)_This_arg >> 2))
        {
            cks(_This_arg, _Newsize);
            *(MetaDataBase***)((byte*)_This_arg + 4) = cka(_First, _Newsize, *(MetaDataBase***)_This_arg, (std.lg*)_This_arg);
        }
        else
        {
            // Within capacity, the current size decides whether elements are added or dropped.
            var oldsize = (uint)((byte*)*(MetaDataBase***)((byte*)_This_arg + 4) - (byte*)*(MetaDataBase***)_This_arg >> 2);
            MetaDataBase** _Mid;
            if (_Newsize > oldsize)
            {
                // When growing, the first oldsize slots are overwritten with memmove. For example,
                // size 3 growing to 5 copies 12 bytes, and the source then advances by 3 pointers.
                memmove(*(MetaDataBase***)_This_arg, _First, oldsize << 2);
                _First = (MetaDataBase**)((byte*)_First + oldsize * 4u);
                // The remaining 2 pointers go through cka, starting at the old last. Its return
                // value becomes the new last.
                _Mid = cka(_First, _Newsize - oldsize, *(MetaDataBase***)((byte*)_This_arg + 4), (std.lg*)_This_arg);
            }
            else
            {
                // When shrinking or keeping the size, new last is first plus _Newsize slots. Size
                // 5 shrinking to 2 gives first plus 8 bytes.
                var _Newlast = (MetaDataBase**)((byte*)*(MetaDataBase***)_This_arg + _Newsize * 4u);
                ckd(_First, _Newsize, *(MetaDataBase***)_This_arg);
                _Mid = _Newlast;
            }
            *(MetaDataBase***)((byte*)_This_arg + 4) = _Mid;
        }
    }

    internal static unsafe MetaDataBase** ForwardMetaDataPointer(MetaDataBase** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both overloads just null first, last and end; the allocator argument is not stored.
    /// </summary>
    internal static unsafe std.lh* InitVectorPair(std.lh* _This_arg, std._One_then_variadic_args_t __unnamed000, std.lg* _Val1)
    {
        *(MetaDataBase***)_This_arg = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 4) = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 8) = default(MetaDataBase**);
        return _This_arg;
    }

    internal static unsafe std.lh* InitVectorPair(std.lh* _This_arg, std._Zero_then_variadic_args_t _Unnamed_0)
    {
        *(MetaDataBase***)_This_arg = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 4) = default(MetaDataBase**);
        *(MetaDataBase***)((byte*)_This_arg + 8) = default(MetaDataBase**);
        return _This_arg;
    }

    internal static unsafe std.lg* CopyMetaDataAllocator(std.lg* _This_arg, std.lg* _Al)
    {
        return _This_arg;
    }

    internal static unsafe std.lg* GetAllocator(std.lf* _Left)
    {
        return (std.lg*)_Left;
    }

    internal static unsafe std.lg* GetAllocatorConst(std.lf* _Left)
    {
        return (std.lg*)_Left;
    }

    /// <summary>
    /// A null first means nothing was allocated, and the fields stay as they are.
    /// </summary>
    internal static unsafe void FreeVector(std.lf* _This_arg)
    {
        var _This_arg2 = (MetaDataBase***)((byte*)_This_arg + 4);
        if (*(MetaDataBase***)_This_arg != null)
        {
            // The byte size is the capacity in slots times 4. It follows the same 4096-byte rule
            // as DeallocateStrings, so 1024 slots free 4096 + 35 bytes from the recovered start.
            var _Newvec = (uint)((byte*)*(MetaDataBase***)((byte*)_This_arg + 8) - (byte*)*(MetaDataBase***)_This_arg >> 2 << 2);
            void* _Ptr2;
            var _This_arg3 = (void*)*(MetaDataBase***)_This_arg;
            if (_Newvec >= 4096u)
            {
                _Newvec = _Newvec + 35u;
                _Ptr2 = *(void**)((byte*)_This_arg3 - 4);
                if (!((ulong)((byte*)_This_arg3 - (byte*)_Ptr2 - 4) > 31ul))
                {
                    _This_arg3 = _Ptr2;
                }
                else
                {
                    _invoke_watson(null, null, null, 0u, 0u);
                }
            }
            // All three pointers are nulled after the free, so the array reads as empty and a
            // second FreeVector does nothing.
            delete(_This_arg3, _Newvec);
            *(MetaDataBase***)_This_arg = default(MetaDataBase**);
            *_This_arg2 = default(MetaDataBase**);
            *(MetaDataBase***)((byte*)_This_arg + 8) = default(MetaDataBase**);
        }
    }

    internal static unsafe MetaDataBase** At(std.lf* _This_arg, uint _Pos)
    {
        // Any _Pos at or beyond the size reaches ckq before the slot address is computed.
        if ((uint)((byte*)*(MetaDataBase***)((byte*)_This_arg + 4) - (byte*)*(MetaDataBase***)_This_arg >> 2) <= _Pos)
        {
            ckq();
        }
        return (MetaDataBase**)((byte*)*(MetaDataBase***)_This_arg + _Pos * 4u);
    }

    internal static unsafe uint Size(std.lf* _This_arg)
    {
        // Byte span between first and last, divided by 4.
        return (uint)((byte*)*(MetaDataBase***)((byte*)_This_arg + 4) - (byte*)*(MetaDataBase***)_This_arg >> 2);
    }

    internal static unsafe void Clear(std.lf* _This_arg)
    {
        // Same as ClearItems, but on the array directly: last is reset to first and the storage is
        // kept.
        if (*(MetaDataBase***)_This_arg != *(MetaDataBase***)((byte*)_This_arg + 4))
        {
            *(MetaDataBase***)((byte*)_This_arg + 4) = *(MetaDataBase***)_This_arg;
        }
    }

    internal static unsafe void PushBack(std.lf* _This_arg, MetaDataBase** _Val)
    {
        ckm(_This_arg, _Val);
    }

    internal static unsafe std.lg* InitMetaDataAllocatorFrom(std.lg* _This_arg, std.lg* A_0)
    {
        return _This_arg;
    }

    /// <summary>
    /// Stores only the pointer; the FtxString is not copied.
    /// </summary>
    internal static unsafe std.lj* InitStringReference(std.lj* _This_arg, FtxString* _Right)
    {
        *(FtxString**)_This_arg = _Right;
        return _This_arg;
    }

    internal static unsafe MetaDataBase*** ForwardMetaDataIterator(MetaDataBase*** _Arg)
    {
        return _Arg;
    }
}
