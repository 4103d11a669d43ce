/*
 * Manages raw native memory through fixed 32-bit offsets. It covers records of PartnerProtocol
 * pointers and GUIDs, byte strings, 36-byte tree nodes keyed by AuthMode values, and the MetaData
 * record family. Pointer records keep three 4-byte words: begin, end of used slots and end of
 * storage. Allocation and release share one size rule: a block of 4096 bytes or more is freed
 * through the address stored in the word just before it. MetaData helpers first handle the shared
 * part of a record, then the fields from offset 72 on, and delete with a byte size fixed per
 * record type.
 */
using FtxServiceCppWrapper;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Writes begin at offset 0, end of the used GUIDs at 4 and end of storage at 8, the same
	/// three-word layout that ChangeGuidArray later rewrites.
	/// </summary>
	internal unsafe static std.fg* InitGuidVectorValue(std.fg* self, _GUID* _First, _GUID* _Last, _GUID* _End)
	{
		*(int*)self = (int)_First;
		*(int*)((nint)self + 4) = (int)_Last;
		*(int*)((nint)self + 8) = (int)_End;
		return self;
	}

	/// <summary>
	/// No field is read; the result is the same address as self, only retyped.
	/// </summary>
	internal unsafe static std.dq* GetCharAllocator(std.dj* self)
	{
		return (std.dq*)self;
	}

	internal unsafe static void DestroyStringBuffer(std.dn._Bxty* self)
	{
	}

	internal unsafe static void DestroyStringValue(std.dn* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLargeString(std.dn* self)
	{
		// The 32-bit word at offset 20 gives true only above 15, so a value of 15 gives false and
		// 16 gives true; in the standard string layout this word is the reserved capacity, and up
		// to 15 characters fit inline.
		return (uint)*(int*)((nint)self + 20) > 15u;
	}

	internal unsafe static void SwapStringProxy(std.dc* self, std.dc* _Right)
	{
	}

	internal unsafe static uint StringMaxSize(std.dc* self)
	{
		return 2147483647u;
	}

	internal unsafe static void DeallocateStringBuffer(std.dq* _Al, sbyte* _Old_ptr, uint _Capacity)
	{
		// One byte is added for the terminating zero, so a capacity of 15 frees 16 bytes.
		uint size = _Capacity + 1u;
		void* block = _Old_ptr;
		// From 4096 bytes on, the block is expected to hold, in the 4 bytes before it, the address
		// of the underlying allocation, and the freed size grows by 35; capacity 4095 gives 4096
		// and then 4131 bytes.
		if (size >= 4096u)
		{
			size += 35u;
			uint container = (uint)*(int*)((nint)_Old_ptr - 4);
			// The stored address must lie 4 to 35 bytes before the block, so ptr - container - 4
			// must fall in 0..31; a smaller gap wraps to a huge unsigned value, and any other
			// distance calls _invoke_watson instead of passing that address on.
			if (!((nuint)((nint)_Old_ptr - (int)container - 4) > 31u))
			{
				block = (void*)container;
			}
			else
			{
				_invoke_watson(null, null, null, 0u, 0u);
			}
		}
		delete(block, size);
	}

	internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static uint StringLength(sbyte* _First)
	{
		sbyte* current = _First;
		// Stops at the first zero byte, which is not counted, so "abc" gives 3 and an empty string
		// gives 0.
		while (*current != 0)
		{
			current++;
		}
		return (uint)(current - _First);
	}

	/// <summary>
	/// Clears both words; the tag only selects this overload and is never read.
	/// </summary>
	internal unsafe static std.hp* InitTreePair(std.hp* self, std._Zero_then_variadic_args_t tag)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Copies a 4-byte node pointer to offset 0 and a one-byte flag to offset 4; InitEmplaceResult
	/// and InitTryEmplaceResult build the same layout.
	/// </summary>
	internal unsafe static std.hj* InitInsertResult(std.hj* self, std.gy** _Val1, bool* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(byte*)((nint)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal unsafe static std.hj* InitEmplaceResult(std.hj* self, std.gy** _Val1, bool* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(byte*)((nint)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal unsafe static std.gu* ForwardTreeArgument(std.gu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* ForwardBool(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PartnerProtocol** UnfancyProtocolPointer(PartnerProtocol** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static PartnerProtocol** CopyProtocolPointers(PartnerProtocol** _First, uint _Object_count, PartnerProtocol** _Dest)
	{
		// Each pointer takes 4 bytes, so 5 pointers move 20 bytes; memmove keeps overlapping
		// ranges correct, and the returned address lies just past the last pointer written.
		uint byteCount = _Object_count << 2;
		sbyte* destination = (sbyte*)_Dest;
		memmove((void*)destination, (void*)_First, byteCount);
		return (PartnerProtocol**)((nint)destination + (int)byteCount);
	}

	internal unsafe static void ConstructProtocolPointer(PartnerProtocol** _Obj, PartnerProtocol** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static PartnerProtocol** AllocateProtocolPointers(std.hc* _Al, uint* _Count)
	{
		uint count = *_Count;
		// 1073741823 is the largest count whose byte size (count << 2) still fits in a uint, so
		// larger counts go to ars first.
		if (count > 1073741823u)
		{
			ars();
		}
		uint byteCount = count << 2;
		void* block;
		// A zero count returns null without calling any allocator; from 4096 bytes on, auj is used
		// instead of @new, the same threshold the release helpers test.
		if (byteCount == 0u)
		{
			block = null;
		}
		else if (byteCount >= 4096u)
		{
			block = auj(byteCount);
		}
		else
		{
			block = @new(byteCount);
		}
		return (PartnerProtocol**)block;
	}

	internal unsafe static void ConstructProtocolPointerInPlace(std.hc* allocator, PartnerProtocol** _Ptr, PartnerProtocol** source)
	{
		*(int*)_Ptr = *(int*)source;
	}

	internal unsafe static PartnerProtocol** ReadProtocolPointer(PartnerProtocol*** _It)
	{
		return *_It;
	}

	internal unsafe static std.gy* ExchangeNode(std.gy** _Val, std.gy** _New_val)
	{
		// Overwrites the slot and hands back its previous value, so slot A with new value B leaves
		// B stored and returns A.
		std.gy* old = *_Val;
		*_Val = *_New_val;
		return old;
	}

	internal unsafe static void DestroyNodePointer(std.gy** _Obj)
	{
	}

	internal unsafe static _GUID* ReadGuidPointer(_GUID** _It)
	{
		return *_It;
	}

	internal unsafe static sbyte* AllocateChars(std.dq* _Al, uint* _Count)
	{
		uint count = *_Count;
		void* block;
		if (count == 0u)
		{
			block = null;
		}
		else if (count >= 4096u)
		{
			block = auj(count);
		}
		else
		{
			block = @new(count);
		}
		return (sbyte*)block;
	}

	internal unsafe static sbyte** MoveCharPointer(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** ForwardCharPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.hi* ForwardKeyComparer(std.hi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Zero_then_variadic_args_t* ForwardZeroArgsTag(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Definitions.AuthMode.Values* GetValueKey(std.gk* _Val)
	{
		return (Definitions.AuthMode.Values*)_Val;
	}

	internal unsafe static std.hj* InitTryEmplaceResult(std.hj* self, std.gy** _Val1, bool* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(byte*)((nint)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal unsafe static Definitions.AuthMode.Values* ForwardAuthMode(Definitions.AuthMode.Values* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ht* InitKeyTuple(std.ht* self, Definitions.AuthMode.Values* key)
	{
		*(int*)self = (int)key;
		return self;
	}

	internal unsafe static std.gc* InitEmptyTuple(std.gc* self)
	{
		return self;
	}

	internal unsafe static sbyte** PassCharPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.gk* MoveMapValue(std.gk* _Val)
	{
		return _Val;
	}

	internal unsafe static std.gz* MoveTreeValue(std.gz* _Val)
	{
		return _Val;
	}

	internal unsafe static std.gy* CreateHeadNode(std.he* _Al)
	{
		// The three link words at offsets 0, 4 and 8 all point back at the node and both flag
		// bytes at 12 and 13 are set to 1, giving a self-linked head; the rest of the 36 bytes is
		// left unset.
		void* node = @new(36u);
		*(int*)node = (int)node;
		*(int*)((nint)node + 4) = (int)node;
		*(int*)((nint)node + 8) = (int)node;
		*(sbyte*)((nint)node + 12) = 1;
		*(sbyte*)((nint)node + 13) = 1;
		return (std.gy*)node;
	}

	internal unsafe static void DestroyCharPointer(sbyte** _Obj)
	{
	}

	internal unsafe static PartnerProtocol** ReleaseBackout(std.hr* self)
	{
		*(int*)self = *(int*)((nint)self + 4);
		// The start word moves up to the current end word, so the span between them becomes empty,
		// and the returned address is the point just past what was written.
		return (PartnerProtocol**)*(int*)((nint)self + 4);
	}

	internal unsafe static void DestroyBackout(std.hr* self)
	{
	}

	/// <summary>
	/// Start and current end both begin at _Dest, with the allocator in the third word, so a fresh
	/// record covers an empty range.
	/// </summary>
	internal unsafe static std.hr* InitBackout(std.hr* self, PartnerProtocol** _Dest, std.hc* _Al_)
	{
		*(int*)self = (int)_Dest;
		*(int*)((nint)self + 4) = (int)_Dest;
		*(int*)((nint)self + 8) = (int)_Al_;
		return self;
	}

	internal unsafe static std.gy* ReleaseTempNode(std.hv* self)
	{
		// The slot is zeroed after the node is read, so a later FreeTempNode finds 0 and leaves
		// the handed-out node alone.
		std.gy* node = (std.gy*)*(int*)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return node;
	}

	internal unsafe static Definitions.AuthMode.Values* GetSourceKey(std.ge* _Val)
	{
		return (Definitions.AuthMode.Values*)_Val;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static hf* AssignContractRoot(hf* self, Sellaza.Epayment.Ftx.InternalContracts.ContractBaseDTO t)
	{
		// The first word stores a GCHandle as a 32-bit integer; setting Target swaps the managed
		// object it refers to while the handle value in that word stays the same.
		IntPtr handlePointer = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePointer;
		handle.Target = t;
		return self;
	}

	internal unsafe static void ReleaseProtocolReallocationGuard(std.gq._Reallocation_guard2* self)
	{
		// Nothing is released while the pointer at offset 4 is null; otherwise the size is the
		// element count at offset 8 times 4, under the same large-block rule as
		// DeallocateStringBuffer.
		if (*(int*)((nint)self + 4) != 0)
		{
			uint size = (uint)(*(int*)((nint)self + 8) << 2);
			void* block = (void*)*(int*)((nint)self + 4);
			if (size >= 4096u)
			{
				size += 35u;
				uint container = (uint)*(int*)((nint)block - 4);
				if (!((nuint)((nint)block - (int)container - 4) > 31u))
				{
					block = (void*)container;
				}
				else
				{
					_invoke_watson(null, null, null, 0u, 0u);
				}
			}
			delete(block, size);
		}
	}

	internal unsafe static void OrphanProtocolRange(std.gq* self, PartnerProtocol** first, PartnerProtocol** last)
	{
	}

	internal unsafe static void ChangeProtocolArray(std.gq* self, PartnerProtocol** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		// The old buffer, if any, is freed first, then begin becomes _Newvec, last _Newvec +
		// _Newsize*4 and end _Newvec + _Newcapacity*4; size 3 with capacity 6 puts last 12 bytes
		// and end 24 bytes past the start.
		PartnerProtocol*** last = (PartnerProtocol***)((nint)self + 4);
		if (*(int*)self != 0)
		{
			// Shifting right then left by 2 rounds the byte span down to whole 4-byte slots.
			uint size = (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2 << 2);
			void* block = (void*)*(int*)self;
			if (size >= 4096u)
			{
				size += 35u;
				uint container = (uint)*(int*)((nint)block - 4);
				if (!((nuint)((nint)block - (int)container - 4) > 31u))
				{
					block = (void*)container;
				}
				else
				{
					_invoke_watson(null, null, null, 0u, 0u);
				}
			}
			delete(block, size);
		}
		*(int*)self = (int)_Newvec;
		*(int*)last = (int)((int)_Newsize * 4 + (nint)_Newvec);
		*(int*)((nint)self + 8) = (int)((int)_Newcapacity * 4 + (nint)_Newvec);
	}

	/// <summary>
	/// The new block starts empty: begin and last both point at it and end lies capacity*4 bytes
	/// on.
	/// </summary>
	internal unsafe static void BuyProtocolArray(std.gq* self, uint _Newcapacity)
	{
		PartnerProtocol*** last = (PartnerProtocol***)((nint)self + 4);
		nint end = (nint)self + 8;
		if (_Newcapacity > 1073741823u)
		{
			ars();
		}
		uint byteCount = _Newcapacity << 2;
		void* block;
		if (byteCount == 0u)
		{
			block = null;
		}
		else if (byteCount >= 4096u)
		{
			block = auj(byteCount);
		}
		else
		{
			block = @new(byteCount);
		}
		*(int*)self = (int)block;
		*(int*)last = (int)block;
		*(int*)end = (int)((int)_Newcapacity * 4 + (nint)block);
	}

	internal unsafe static uint CalculateProtocolGrowth(std.gq* self, uint _Newsize)
	{
		uint oldCapacity = (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2);
		// If adding half the old capacity would pass 1073741823, the cap itself is returned, so
		// the sum never wraps.
		if (oldCapacity > 1073741823u - (oldCapacity >> 1))
		{
			return 1073741823u;
		}
		// Growth is 1.5 times the old capacity unless _Newsize is larger: capacity 10 with new
		// size 12 gives 15, while new size 20 gives 20.
		uint geometric = (oldCapacity >> 1) + oldCapacity;
		uint result;
		if (geometric >= _Newsize)
		{
			result = geometric;
		}
		else
		{
			result = _Newsize;
		}
		return result;
	}

	internal unsafe static uint ProtocolVectorMaxSize(std.gq* self)
	{
		return 1073741823u;
	}

	internal unsafe static std.hi* GetKeyComparer(std.hk* self)
	{
		return (std.hi*)self;
	}

	internal unsafe static std.hi* GetKeyComparerConst(std.hk* self)
	{
		return (std.hi*)self;
	}

	internal unsafe static std.he* GetNodeAllocator(std.hp* self)
	{
		return (std.he*)self;
	}

	internal unsafe static void DeallocateNodes(std.he* _Al, std.gy* _Ptr, uint _Count)
	{
		// Nodes are 36 bytes each, so 113 nodes (4068 bytes) are freed directly and 114 nodes
		// (4104 bytes) take the large-block path.
		uint size = _Count * 36u;
		void* block = _Ptr;
		if (size >= 4096u)
		{
			size += 35u;
			uint container = (uint)*(int*)((nint)_Ptr - 4);
			if (!((nuint)((nint)_Ptr - (int)container - 4) > 31u))
			{
				block = (void*)container;
			}
			else
			{
				_invoke_watson(null, null, null, 0u, 0u);
			}
		}
		delete(block, size);
	}

	internal unsafe static void CheckTreeGrowth(std.gt* self)
	{
		// 119304647 is 4294967295 / 36 rounded down, the largest node count whose byte size fits
		// in a uint; awd is called when the count word at offset 4 already equals it.
		if (119304647 == *(int*)((nint)self + 4))
		{
			awd();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareAuthModes(std.hi* self, Definitions.AuthMode.Values* _Left, Definitions.AuthMode.Values* _Right)
	{
		// Strict less-than on signed 32-bit values, so equal keys give false in both directions.
		return *(int*)_Left < *(int*)_Right;
	}

	internal unsafe static void ReleaseGuidReallocationGuard(std.fc._Reallocation_guard2* self)
	{
		if (*(int*)((nint)self + 4) != 0)
		{
			// Each element is a 16-byte GUID, so a count of 300 gives 4800 bytes and takes the
			// large-block path.
			uint size = (uint)(*(int*)((nint)self + 8) * 16);
			void* block = (void*)*(int*)((nint)self + 4);
			if (size >= 4096u)
			{
				size += 35u;
				uint container = (uint)*(int*)((nint)block - 4);
				if (!((nuint)((nint)block - (int)container - 4) > 31u))
				{
					block = (void*)container;
				}
				else
				{
					_invoke_watson(null, null, null, 0u, 0u);
				}
			}
			delete(block, size);
		}
	}

	internal unsafe static void OrphanGuidRange(std.fc* self, _GUID* first, _GUID* last)
	{
	}

	internal unsafe static void ChangeGuidArray(std.fc* self, _GUID* _Newvec, uint _Newsize, uint _Newcapacity)
	{
		_GUID** last = (_GUID**)((nint)self + 4);
		if (*(int*)self != 0)
		{
			// Works like ChangeProtocolArray with 16-byte slots; >> 4 followed by * 16 rounds the
			// old span down to whole GUIDs.
			uint size = (uint)((*(int*)((nint)self + 8) - *(int*)self >> 4) * 16);
			void* block = (void*)*(int*)self;
			if (size >= 4096u)
			{
				size += 35u;
				uint container = (uint)*(int*)((nint)block - 4);
				if (!((nuint)((nint)block - (int)container - 4) > 31u))
				{
					block = (void*)container;
				}
				else
				{
					_invoke_watson(null, null, null, 0u, 0u);
				}
			}
			delete(block, size);
		}
		*(int*)self = (int)_Newvec;
		*(int*)last = (int)((int)_Newsize * 16 + (nint)_Newvec);
		*(int*)((nint)self + 8) = (int)((int)_Newcapacity * 16 + (nint)_Newvec);
	}

	internal unsafe static uint CharAllocatorMaxSize(std.dq* allocator)
	{
		return uint.MaxValue;
	}

	internal unsafe static std.dq* GetStringCharAllocator(std.dc* self)
	{
		return (std.dq*)self;
	}

	internal unsafe static int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		byte* left = (byte*)_First1;
		byte* right = (byte*)_First2;
		// Bytes are compared unsigned, so 0x80 sorts after 0x7F; the first difference decides,
		// with "ab" against "ac" giving -1, and a zero count returns 0 without reading memory.
		for (uint remaining = _Count; remaining != 0u; remaining--)
		{
			if (*left < *right)
			{
				return -1;
			}
			if (*left > *right)
			{
				return 1;
			}
			left++;
			right++;
		}
		return 0;
	}

	internal unsafe static void DeallocateChars(std.dq* self, sbyte* _Ptr, uint _Count)
	{
		uint size = _Count;
		void* block = _Ptr;
		// One byte per character, so the count is the byte size, and the large-block rule starts
		// at 4096 characters.
		if (_Count >= 4096u)
		{
			size = _Count + 35u;
			uint container = (uint)*(int*)((nint)_Ptr - 4);
			if (!((nuint)((nint)_Ptr - (int)container - 4) > 31u))
			{
				block = (void*)container;
			}
			else
			{
				_invoke_watson(null, null, null, 0u, 0u);
			}
		}
		delete(block, size);
	}

	internal unsafe static void DestroyTempNode(std.hy* self)
	{
		// The same layout as a temporary node holder is assumed, so only a node still held at
		// offset 4 is freed.
		FreeTempNode((std.hv*)self);
	}

	internal unsafe static std.gy** ForwardNodePointer(std.gy** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* MoveBool(bool* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructMapValueFromSource(std.he* allocator, std.gk* _Ptr, std.ge* source)
	{
		*(int*)_Ptr = *(int*)source;
		// The key word is copied first, then aqa builds the string part at offset 4 from the
		// source's offset 4.
		aqa((FtxString*)((nint)_Ptr + 4), (std.dc*)((nint)source + 4));
	}

	internal unsafe static void ConstructNodePointer(std.gy** _Obj, std.gy** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static std.gy** MoveNodePointer(std.gy** _Arg)
	{
		return _Arg;
	}

	internal unsafe static PartnerProtocol** ForwardProtocolPointer(PartnerProtocol** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void StoreProtocolPointer(std.hc* allocator, PartnerProtocol** _Ptr, PartnerProtocol** source)
	{
		*(int*)_Ptr = *(int*)source;
	}

	internal unsafe static void SeekProtocolPointer(PartnerProtocol*** _Val, int* _Off)
	{
	}

	internal unsafe static PartnerProtocol** CopyProtocolBytes(sbyte* _First_ch, PartnerProtocol** _Dest, uint _Byte_count, uint _Object_count)
	{
		// Only _Byte_count decides how much moves; _Object_count is not read.
		memmove((void*)_Dest, (void*)_First_ch, _Byte_count);
		return (PartnerProtocol**)((nint)_Dest + (int)_Byte_count);
	}

	internal unsafe static PartnerProtocol** MoveProtocolPointer(PartnerProtocol** _Val)
	{
		return _Val;
	}

	internal unsafe static PartnerProtocol** UnwrapProtocolPointer(PartnerProtocol** _Arg)
	{
		return _Arg;
	}

	internal unsafe static _GUID* UnfancyGuidPointer(_GUID* _Val)
	{
		return _Val;
	}

	internal unsafe static std.gy* BuyNode(std.gt* self, std.gk* _Val)
	{
		// Passes the record itself as allocator, along with its first word and the value, to bor.
		return bor((std.he*)self, *(int*)self, _Val);
	}

	internal unsafe static std.gy** PassNodePointer(std.gy** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ht* InitKeyTupleFromKey(std.ht* self, Definitions.AuthMode.Values* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ht* ForwardKeyTuple(std.ht* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.gc* ForwardEmptyTuple(std.gc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructNodePointerInPlace(std.gy** _Obj, std.gy** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static std.gy* ExchangeNodeWithNull(std.gy** _Val, void** _New_val)
	{
		// Same as ExchangeNode, but the new value is read as an untyped pointer, which lets a null
		// be stored.
		std.gy* old = *_Val;
		*_Val = (std.gy*)*_New_val;
		return old;
	}

	internal unsafe static void ReleaseTreeHelper(std.gz.ha* self)
	{
		// boi receives all three words only when the first is non-zero, so an empty record does
		// nothing.
		if (*(int*)self != 0)
		{
			boi(*(int*)self, *(int*)((nint)self + 4), *(int*)((nint)self + 8));
		}
	}

	internal unsafe static void FreeTempNode(std.hv* self)
	{
		// Frees exactly one 36-byte node, and only when the slot holds one.
		if (*(int*)((nint)self + 4) != 0)
		{
			delete((void*)*(int*)((nint)self + 4), 36u);
		}
	}

	internal unsafe static uint ProtocolAllocatorMaxSize(std.hc* allocator)
	{
		return 1073741823u;
	}

	internal unsafe static uint ProtocolVectorCapacity(std.gq* self)
	{
		// Capacity in elements, so a 24-byte span gives 6.
		return (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2);
	}

	internal unsafe static PartnerProtocol** AllocateProtocolArray(std.hc* self, uint _Count)
	{
		// Same checks and threshold as AllocateProtocolPointers, with the count passed by value.
		if (_Count > 1073741823u)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block;
		if (byteCount == 0u)
		{
			block = null;
		}
		else if (byteCount >= 4096u)
		{
			block = auj(byteCount);
		}
		else
		{
			block = @new(byteCount);
		}
		return (PartnerProtocol**)block;
	}

	internal unsafe static std.gz* InitTreeValue(std.gz* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.gy* AllocateNodes(std.he* self, uint _Count)
	{
		// Counts above 119304647 go to ars; 2 nodes request 72 bytes from @new, and 114 nodes
		// request 4104 bytes from auj.
		if (_Count > 119304647u)
		{
			ars();
		}
		uint byteCount = _Count * 36u;
		void* block;
		if (byteCount == 0u)
		{
			block = null;
		}
		else if (byteCount >= 4096u)
		{
			block = auj(byteCount);
		}
		else
		{
			block = @new(byteCount);
		}
		return (std.gy*)block;
	}

	internal unsafe static std.he* InitNodeAllocator(std.he* self)
	{
		return self;
	}

	internal unsafe static uint TreeMaxSize(std.gt* self)
	{
		return 119304647u;
	}

	internal unsafe static std.dq* GetCharAllocatorConst(std.dj* self)
	{
		return (std.dq*)self;
	}

	internal unsafe static sbyte* AllocateCharBuffer(std.dq* self, uint _Count)
	{
		void* block;
		// There is no count cap here, since one byte per character cannot push the size past the
		// count.
		if (_Count == 0u)
		{
			block = null;
		}
		else if (_Count >= 4096u)
		{
			block = auj(_Count);
		}
		else
		{
			block = @new(_Count);
		}
		return (sbyte*)block;
	}

	internal unsafe static std.gk* InitMapValueFromSource(std.gk* self, std.ge* _Right)
	{
		*(int*)self = *(int*)_Right;
		// Same steps as ConstructMapValueFromSource, returning the new value.
		aqa((FtxString*)((nint)self + 4), (std.dc*)((nint)_Right + 4));
		return self;
	}

	internal unsafe static std.gy** MoveNodePointerValue(std.gy** _Val)
	{
		return _Val;
	}

	internal unsafe static PartnerProtocol** PassProtocolPointer(PartnerProtocol** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void PlaceProtocolPointer(std.hc* allocator, PartnerProtocol** _Ptr, PartnerProtocol** source)
	{
		*(int*)_Ptr = *(int*)source;
	}

	internal unsafe static std.gy* BuyNodeFromValue(std.gt* self, std.gk* value)
	{
		return bor((std.he*)self, *(int*)self, value);
	}

	internal unsafe static std.ht* InitKeyTupleExact(std.ht* self, std._Exact_args_t tag, Definitions.AuthMode.Values* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal static uint ProtocolArrayBytes(uint _Count)
	{
		if (_Count > 1073741823u)
		{
			ars();
		}
		// Returns four bytes per pointer, so 5 gives 20.
		return _Count << 2;
	}

	internal static uint NodeArrayBytes(uint _Count)
	{
		if (_Count > 119304647u)
		{
			ars();
		}
		// Returns 36 bytes per node, so 3 gives 108.
		return _Count * 36u;
	}

	internal static uint CharArrayBytes(uint _Count)
	{
		return _Count;
	}

	internal unsafe static void AllocateTempNode(std.hv* self)
	{
		*(int*)((nint)self + 4) = 0;
		void* node = @new(36u);
		*(int*)((nint)self + 4) = (int)node;
	}

	/// <summary>
	/// Stores the allocator in the first word and leaves the node slot empty until AllocateTempNode
	/// fills it.
	/// </summary>
	internal unsafe static std.hv* InitTempNode(std.hv* self, std.he* _Al_)
	{
		*(int*)self = (int)_Al_;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static uint NodeAllocatorMaxSize(std.he* allocator)
	{
		return 119304647u;
	}

	internal unsafe static void DeallocateNodeArray(std.he* self, std.gy* _Ptr, uint _Count)
	{
		uint size = _Count * 36u;
		void* block = _Ptr;
		if (size >= 4096u)
		{
			size += 35u;
			uint container = (uint)*(int*)((nint)_Ptr - 4);
			if (!((nuint)((nint)_Ptr - (int)container - 4) > 31u))
			{
				block = (void*)container;
			}
			else
			{
				_invoke_watson(null, null, null, 0u, 0u);
			}
		}
		delete(block, size);
	}

	internal unsafe static std.gk* ForwardMapValue(std.gk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.gc* InitEmptyTupleExact(std.gc* self, std._Exact_args_t tag)
	{
		return self;
	}

	/// <summary>
	/// Stores the key's address, not its value, so the key must outlive this record.
	/// </summary>
	internal unsafe static std.ib* InitKeyReference(std.ib* self, Definitions.AuthMode.Values* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	internal unsafe static Definitions.AuthMode.Values* GetTupleKey(std.ht* _Tuple)
	{
		// Reads back the address stored by InitKeyTuple or its variants.
		return (Definitions.AuthMode.Values*)*(int*)_Tuple;
	}

	internal unsafe static void ConstructMapValueCopy(std.he* allocator, std.gk* _Ptr, std.gk* source)
	{
		*(int*)_Ptr = *(int*)source;
		// Copies the key word, then lets aqa build the string at offset 4 from the source string
		// at offset 4.
		aqa((FtxString*)((nint)_Ptr + 4), (FtxString*)((nint)source + 4));
	}

	internal unsafe static std.ht* MoveKeyTuple(std.ht* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.gk* CopyMapValue(std.gk* self, std.gk* other)
	{
		*(int*)self = *(int*)other;
		aqa((FtxString*)((nint)self + 4), (FtxString*)((nint)other + 4));
		return self;
	}

	/// <summary>
	/// The tag type only selects the overload; size is ignored and _Where is returned unchanged, so
	/// construction uses memory the caller already holds.
	/// </summary>
	internal unsafe static void* @new(uint size, void* _Where, ay.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, bm.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, bk.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, ae.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, bq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, bs.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, an.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, ao.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, be.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, x.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, o.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, br.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint size, void* _Where, q.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* DeleteMetaDataBase(MetaDataBase* self, uint flags)
	{
		bra(self);
		// bra runs first, then bit 0 of flags decides whether the 72 bytes are also freed: flags 0
		// leaves the memory to its owner, 1 releases it; the same pointer is returned either way.
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 72u);
		}
		return (void*)self;
	}

	internal unsafe static MetaDataBase* CloneMetaDataActivity(MetaDataActivity* self)
	{
		// The 92-byte block is freed in finally only if bqs throws, since constructed stays false;
		// otherwise bqx copies self into the new record.
		MetaDataActivity* memory = (MetaDataActivity*)@new(92u);
		MetaDataActivity* copy;
		bool constructed = false;
		try
		{
			// A null block skips bqs and leaves copy null, which is then handed to bqx unchanged.
			copy = memory != null ? bqs(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)memory, 92u);
			}
		}
		bqx(self, copy);
		return (MetaDataBase*)copy;
	}

	internal unsafe static void* @new(uint size, void* _Where, e.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static MetaDataBase* CloneMetaDataBase(MetaDataBase* self)
	{
		// Same pattern for a 72-byte record, built by bqo and filled by brc.
		MetaDataBase* memory = (MetaDataBase*)@new(72u);
		MetaDataBase* copy;
		bool constructed = false;
		try
		{
			copy = memory != null ? bqo(memory) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)memory, 72u);
			}
		}
		brc(self, copy);
		return copy;
	}

	internal unsafe static void* @new(uint size, void* _Where, ab.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static MetaDataBinary* CopyMetaDataBinary(MetaDataBinary* self, MetaDataBinary* other)
	{
		// After bqp handles the shared part, the words at 72 and 76 are copied as plain values, so
		// both records hold the same address at 72.
		bqp((MetaDataBase*)self, (MetaDataBase*)other);
		*(int*)((nint)self + 72) = *(int*)((nint)other + 72);
		*(int*)((nint)self + 76) = *(int*)((nint)other + 76);
		return self;
	}

	internal unsafe static void CopyMetaDataBinaryTo(MetaDataBinary* self, MetaDataBinary* tgt)
	{
		brc((MetaDataBase*)self, (MetaDataBase*)tgt);
		// Unlike CopyMetaDataBinary, the target gets its own block: a null source word at 72
		// clears the target's, otherwise the length at 76 is copied, dqa supplies that many bytes
		// and brm receives target, length, source and length.
		if (*(int*)((nint)self + 72) == 0)
		{
			*(int*)((nint)tgt + 72) = 0;
		}
		else
		{
			*(int*)((nint)tgt + 76) = *(int*)((nint)self + 76);
			void* data = dqa((uint)*(int*)((nint)self + 76));
			*(int*)((nint)tgt + 72) = (int)data;
			brm(data, (uint)*(int*)((nint)self + 76), *(int*)((nint)self + 72), (uint)*(int*)((nint)self + 76));
		}
	}

	internal unsafe static void* @new(uint size, void* _Where, aw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static MetaDataChoice* CopyMetaDataChoice(MetaDataChoice* self, MetaDataChoice* other)
	{
		bqp((MetaDataBase*)self, (MetaDataBase*)other);
		std.iz* sourceItems = (std.iz*)((nint)other + 72);
		std.iz* targetItems = (std.iz*)((nint)self + 72);
		// Items at offset 72 are reassigned only when source and target differ, so self-assignment
		// leaves them as they are; btv gets the byte span divided by 4 as the count, so a 12-byte
		// span gives 3.
		if ((nint)targetItems != (nint)sourceItems)
		{
			btv(targetItems, *(int*)sourceItems, (uint)(*(int*)((nint)sourceItems + 4) - *(int*)sourceItems >> 2));
		}
		return self;
	}

	internal unsafe static void* DeleteMetaDataChoice(MetaDataChoice* self, uint flags)
	{
		// bvu runs first, then bit 0 of flags frees the 84-byte record.
		bvu(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 84u);
		}
		return (void*)self;
	}

	internal unsafe static MetaDataSingleChoice* CopyMetaDataSingleChoice(MetaDataSingleChoice* self, MetaDataSingleChoice* other)
	{
		// Copies the choice part, then the extra word at 84 that makes the record 88 bytes.
		CopyMetaDataChoice((MetaDataChoice*)self, (MetaDataChoice*)other);
		*(int*)((nint)self + 84) = *(int*)((nint)other + 84);
		return self;
	}

	internal unsafe static void* DeleteMetaDataSingleChoice(MetaDataSingleChoice* self, uint flags)
	{
		// bwc runs first, then bit 0 of flags frees the 88-byte record.
		bwc(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 88u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyMetaDataChoiceRadio(MetaDataChoiceRadio* self)
	{
		// Radio records reuse the single-choice steps: bwc on destroy, CopyMetaDataChoice plus the
		// word at 84 on copy.
		bwc((MetaDataSingleChoice*)self);
	}

	internal unsafe static MetaDataChoiceRadio* CopyMetaDataChoiceRadio(MetaDataChoiceRadio* self, MetaDataChoiceRadio* other)
	{
		CopyMetaDataChoice((MetaDataChoice*)self, (MetaDataChoice*)other);
		*(int*)((nint)self + 84) = *(int*)((nint)other + 84);
		return self;
	}

	internal unsafe static MetaDataChoiceRadio* DuplicateMetaDataChoiceRadio(MetaDataChoiceRadio* self, MetaDataChoiceRadio* other)
	{
		// Same steps as CopyMetaDataChoiceRadio.
		CopyMetaDataChoice((MetaDataChoice*)self, (MetaDataChoice*)other);
		*(int*)((nint)self + 84) = *(int*)((nint)other + 84);
		return self;
	}

	internal unsafe static void* DeleteMetaDataChoiceRadio(MetaDataChoiceRadio* self, uint flags)
	{
		// Freed as 88 bytes, the same size as a single-choice record.
		bwc((MetaDataSingleChoice*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 88u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyMetaDataChoiceCombo(MetaDataChoiceCombo* self)
	{
		// Combo records reuse the single-choice steps in the same way as radio records.
		bwc((MetaDataSingleChoice*)self);
	}

	internal unsafe static MetaDataChoiceCombo* CopyMetaDataChoiceCombo(MetaDataChoiceCombo* self, MetaDataChoiceCombo* other)
	{
		CopyMetaDataChoice((MetaDataChoice*)self, (MetaDataChoice*)other);
		*(int*)((nint)self + 84) = *(int*)((nint)other + 84);
		return self;
	}

	internal unsafe static MetaDataChoiceCombo* DuplicateMetaDataChoiceCombo(MetaDataChoiceCombo* self, MetaDataChoiceCombo* other)
	{
		// Same steps as CopyMetaDataChoiceCombo.
		CopyMetaDataChoice((MetaDataChoice*)self, (MetaDataChoice*)other);
		*(int*)((nint)self + 84) = *(int*)((nint)other + 84);
		return self;
	}

	internal unsafe static void* DeleteMetaDataChoiceCombo(MetaDataChoiceCombo* self, uint flags)
	{
		// bwc runs first, then bit 0 of flags frees 88 bytes.
		bwc((MetaDataSingleChoice*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 88u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyMetaDataChoiceAutoComplete(MetaDataChoiceAutoComplete* self)
	{
		// Auto-complete records are destroyed through the same single-choice call, bwc.
		bwc((MetaDataSingleChoice*)self);
	}
}
