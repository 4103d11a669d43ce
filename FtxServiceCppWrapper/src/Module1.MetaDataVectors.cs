internal partial class Module1
{
	/// <summary>
	/// Reads the first 32-bit word of the iterator slot and returns it as the element pointer. The
	/// int casts here and throughout the file assume 4-byte pointers.
	/// </summary>
	internal static unsafe MetaDataBase** UnwrapIterator(MetaDataBase*** _It)
	{
		return (MetaDataBase**)*(int*)_It;
	}

	/// <summary>
	/// Copies _Object_count 4-byte slots with memmove, so the source and destination may overlap.
	/// It returns the slot just past the last one copied. For example, 3 pointers copied to _Dest
	/// at 1000 move 12 bytes and return 1012.
	/// </summary>
	internal static unsafe MetaDataBase** CopyMemmove(MetaDataBase** _First, uint _Object_count, MetaDataBase** _Dest)
	{
		uint c = _Object_count << 2;
		Module1.memmove((void*)_Dest, (void*)_First, c);
		return (MetaDataBase**)((int)_Dest + (int)c);
	}

	/// <summary>
	/// Uses the same arithmetic as CopyMemmove. A count of zero copies nothing and returns _Dest
	/// unchanged.
	/// </summary>
	internal static unsafe MetaDataBase** CopyCountMemmove(MetaDataBase** _First, uint _Count, MetaDataBase** _Dest)
	{
		uint c = _Count << 2;
		Module1.memmove((void*)_Dest, (void*)_First, c);
		return (MetaDataBase**)((int)_Dest + (int)c);
	}

	/// <summary>
	/// Does nothing. The range holds plain pointers, so the objects they point to are not released
	/// here.
	/// </summary>
	internal static unsafe void DestroyRange(MetaDataBase** _First, MetaDataBase** _Last, std.lg* _Al)
	{
	}

	/// <summary>
	/// Identity helper that returns its argument unchanged.
	/// </summary>
	internal static unsafe MetaDataBase** UnfancyPointer(MetaDataBase** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.lg* ForwardAllocator(std.lg* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MetaDataBase*** ForwardPointerRef(MetaDataBase*** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the stored word through one level of indirection, the same way UnwrapIterator does.
	/// </summary>
	internal static unsafe MetaDataBase** LoadPointer(MetaDataBase*** _Val)
	{
		return (MetaDataBase**)*(int*)_Val;
	}

	/// <summary>
	/// Reinterprets c's own address as the allocator pointer. Nothing is read or written.
	/// </summary>
	internal static unsafe std.lg* GetAllocator(std.lh* c)
	{
		return (std.lg*)c;
	}

	internal static unsafe std.lg* GetAllocatorConst(std.lh* c)
	{
		return (std.lg*)c;
	}

	/// <summary>
	/// Zeroes the three words at offsets 0, 4 and 8. ReleaseIfSet and ChangeArray treat a zero word
	/// 0 as the empty state.
	/// </summary>
	internal static unsafe std.lk* ConstructVectorValues(std.lk* c)
	{
		*(int*)c = 0;
		*(int*)((int)c + 4) = 0;
		*(int*)((int)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// A zero word means nothing is held, so FreeVector is called only for a set word.
	/// </summary>
	internal static unsafe void ReleaseIfSet(std.ll* c)
	{
		if (*(int*)c != 0)
		{
			Module1.FreeVector(*(int*)c);
			return;
		}
	}

	/// <summary>
	/// Counts above 1073741823 go to clq before BuyRaw runs. That limit is the largest count whose
	/// byte size, count &lt;&lt; 2, still fits in 32 bits: 1073741823 * 4 = 4294967292.
	/// </summary>
	internal static unsafe void BuyChecked(std.lf* c, uint _Newcapacity)
	{
		if (_Newcapacity > 1073741823u)
		{
			Module1.clq();
		}
		Module1.BuyRaw(c, _Newcapacity);
	}

	/// <summary>
	/// Picks a new capacity by the same rule as CalculateGrowth, frees the current block and
	/// allocates a fresh one through BuyRaw. Existing elements are not copied, so the contents are
	/// discarded.
	/// </summary>
	internal static unsafe void ClearAndReserve(std.lf* c, uint _Newsize)
	{
		if (_Newsize > 1073741823u)
		{
			Module1.clq();
		}
		// Current capacity in elements is (word 8 − word 0) >> 2. ChangeArray and BuyRaw set word
		// 8 to the end of the allocated block.
		uint num = (uint)(*(int*)((int)c + 8) - *(int*)c >> 2);
		uint _Newcapacity;
        // The capacity grows by half again. The test stops num + num/2 from passing the limit. For
        // example, capacity 10 with _Newsize 12 gives 15, and _Newsize 20 gives 20.
        if (num > 1073741823u - (num >> 1))
		{
			_Newcapacity = 1073741823u;
		}
		else
		{
			uint num2 = (num >> 1) + num;
			uint num3;
            if (num2 >= _Newsize)
			{
				num3 = num2;
			}
			else
			{
				num3 = _Newsize;
			}
			_Newcapacity = num3;
		}
		// A zero word 0 means no block is held, so there is nothing to free.
		if (0 != *(int*)c)
		{
			// Byte size of the held block, equal to capacity * 4. The shifts clear the low two
			// bits of the difference.
			uint num4 = (uint)(*(int*)((int)c + 8) - *(int*)c >> 2 << 2);
			void* ptr = (void*)(*(int*)c);
			// Blocks of 4096 bytes or more are allocated through auj, as AllocatePointers shows.
			// They are freed with a size padded by 35 bytes and from a start address stored just
			// before the pointer.
			if (num4 >= 4096u)
			{
				num4 += 35u;
				// The word just before ptr holds the start of the underlying allocation.
				uint num5 = (uint)(*(int*)((uint)ptr - 4u));
				// The check is unsigned, so it passes only when that stored start lies 4 to 35
				// bytes below ptr. Any other value, including one above ptr, wraps to a large
				// number and reaches _invoke_watson.
				if ((uint)ptr - num5 - 4u <= 31)
				{
					ptr = (void*)num5;
				}
				else
				{
					Module1._invoke_watson(null, null, null, 0, 0);
				}
			}
			// Resetting the three words right after delete keeps them from pointing into the freed
			// block if BuyRaw fails.
			Module1.delete(ptr, num4);
			*(int*)c = 0;
			*(int*)((int)c + 4) = 0;
			*(int*)((int)c + 8) = 0;
		}
		Module1.BuyRaw(c, _Newcapacity);
	}

	/// <summary>
	/// Frees a block that AllocatePointers produced, using the same large-block rule. For example,
	/// 1024 pointers make 4096 bytes, so 4131 bytes are passed to delete from the stored start.
	/// When the stored-start check fails, _Ptr itself is passed to delete.
	/// </summary>
	internal static unsafe void DeallocatePointers(std.lg* c, MetaDataBase** _Ptr, uint _Count)
	{
		uint num = _Count << 2;
		if (num >= 4096u)
		{
			num += 35u;
			uint num2 = (uint)(*(int*)((uint)_Ptr - 4u));
			void* p;
			if ((uint)_Ptr - num2 - 4u <= 31)
			{
				p = (void*)num2;
			}
			else
			{
				Module1._invoke_watson(null, null, null, 0, 0);
				p = (void*)_Ptr;
			}
			Module1.delete(p, num);
			return;
		}
		Module1.delete((void*)_Ptr, num);
	}

	internal static unsafe std.lg* GetAllocatorSelf(std.lg* c)
	{
		return c;
	}

	/// <summary>
	/// Stores the FtxString pointer in the first word, where GetTupleString reads it back.
	/// </summary>
	internal static unsafe std.lj* InitStringTuple(std.lj* c, FtxString* _This_arg)
	{
		*(int*)c = (int)_This_arg;
		return c;
	}

	internal static unsafe std.lj* ForwardTuple(std.lj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MetaDataBase** ToAddress(MetaDataBase** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Same result as CopyMemmove, computed through a byte pointer. It returns _Dest plus
	/// _Object_count * 4 bytes.
	/// </summary>
	internal static unsafe MetaDataBase** CopyObjectsMemmove(MetaDataBase** _First, uint _Object_count, MetaDataBase** _Dest)
	{
		byte* ptr = (byte*)_Dest;
		uint num = _Object_count << 2;
		Module1.memmove((void*)ptr, (void*)_First, num);
		return (MetaDataBase**)(ptr + num);
	}

	internal static unsafe void AssignPointer(MetaDataBase** _Obj, MetaDataBase** c)
	{
		*(int*)_Obj = *(int*)c;
	}

	/// <summary>
	/// Behaves like AllocatePointers but reads the count through a pointer. The same limit, zero
	/// and size-split rules apply.
	/// </summary>
	internal static unsafe MetaDataBase** AllocatePointersByRef(std.lg* _Al, uint* _Count)
	{
		uint num = (uint)(*(int*)_Count);
		if (num > 1073741823u)
		{
			Module1.ars();
		}
		uint num2 = num << 2;
		void* p;
		if (num2 != 0u)
		{
			if (num2 >= 4096u)
			{
				p = Module1.auj(num2);
			}
			else
			{
				p = Module1.@new(num2);
			}
		}
		else
		{
			p = null;
		}
		return (MetaDataBase**)p;
	}

	/// <summary>
	/// Writes the pointer value held in c into the slot _Ptr. The allocator argument is not used.
	/// </summary>
	internal static unsafe void ConstructPointer(std.lg* __unnamed000, MetaDataBase** _Ptr, MetaDataBase** c)
	{
		*(int*)_Ptr = *(int*)c;
	}

	internal static unsafe MetaDataBase** GetIteratorValue(MetaDataBase*** _It)
	{
		return (MetaDataBase**)*(int*)_It;
	}

	internal static unsafe MetaDataBase** UnwrapPointer(MetaDataBase** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies word 4 into word 0, so both hold the same position and the range between them becomes
	/// empty. It then returns that position.
	/// </summary>
	internal static unsafe MetaDataBase** ReleaseUninitializedBackout(std.lm* c)
	{
		*(int*)c = *(int*)((int)c + 4);
		return (MetaDataBase**)*(int*)((int)c + 4);
	}

	internal static unsafe void DestroyUninitializedBackout(std.lm* c)
	{
	}

	/// <summary>
	/// Sets words 0 and 4 to _Dest and word 8 to the allocator. ReleaseUninitializedBackout later
	/// reads word 4.
	/// </summary>
	internal static unsafe std.lm* InitUninitializedBackout(std.lm* c, MetaDataBase** _Dest, std.lg* _Al_)
	{
		*(int*)c = (int)_Dest;
		*(int*)((int)c + 4) = (int)_Dest;
		*(int*)((int)c + 8) = (int)_Al_;
		return c;
	}

	/// <summary>
	/// Word 4 holds the block to free and word 8 its element count. A zero block returns early, so
	/// a guard that was never filled frees nothing.
	/// </summary>
	internal static unsafe void DestroyReallocationGuard(std.lf._Reallocation_guard2* c)
	{
		if (0 == *(int*)((int)c + 4))
		{
			return;
		}
		// Byte size is the count times 4. The same padded-size and stored-start rule as
		// ClearAndReserve applies at 4096 bytes and above.
		uint num = ((uint)(*(int*)((int)c + 8)) << 2);
		void* ptr = (void*)(*(int*)((int)c + 4));
		if (num >= 4096u)
		{
			num += 35u;
			uint num2 = (uint)(*(int*)((uint)ptr - 4u));
			if ((uint)ptr - num2 - 4u <= 31)
			{
				ptr = (void*)num2;
			}
			else
			{
				Module1._invoke_watson(null, null, null, 0, 0);
			}
		}
		Module1.delete(ptr, num);
	}

	internal static unsafe void OrphanRange(std.lf* c, MetaDataBase** A_0, MetaDataBase** A_1)
	{
	}

	/// <summary>
	/// Frees the current block, if any, and installs _Newvec without copying. Anything that must
	/// survive has to be in _Newvec already. For example, _Newvec at 2000 with size 3 and capacity
	/// 6 sets the words to 2000, 2012 and 2024.
	/// </summary>
	internal static unsafe void ChangeArray(std.lf* c, MetaDataBase** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		if (0 != *(int*)c)
		{
			uint num = (uint)(*(int*)((int)c + 8) - *(int*)c >> 2 << 2);
			void* ptr = (void*)(*(int*)c);
			if (num >= 4096u)
			{
				num += 35u;
				uint num2 = (uint)(*(int*)((uint)ptr - 4u));
				if ((uint)ptr - num2 - 4u <= 31)
				{
					ptr = (void*)num2;
				}
				else
				{
					Module1._invoke_watson(null, null, null, 0, 0);
				}
			}
			Module1.delete(ptr, num);
		}
		*(int*)c = (int)_Newvec;
		*(int*)((int)c + 4) = (int)((_Newsize << 2) + (uint)_Newvec);
		*(int*)((int)c + 8) = (int)((_Newcapacity << 2) + (uint)_Newvec);
	}

	/// <summary>
	/// Allocates room for _Newcapacity pointers. Words 0 and 4 both point to the start, so the size
	/// is zero, and word 8 points past the capacity. A capacity of zero leaves all three words
	/// zero.
	/// </summary>
	internal static unsafe void BuyRaw(std.lf* c, uint _Newcapacity)
	{
		if (_Newcapacity > 1073741823u)
		{
			// Over-limit counts go to ars before any size is computed, so the shift below cannot
			// overflow for counts that pass.
			Module1.ars();
		}
		uint num = _Newcapacity << 2;
		void* ptr;
		if (num != 0u)
		{
			// The 4096-byte split matches the freeing code, which expects a stored start before
			// large blocks only.
			if (num >= 4096u)
			{
				ptr = Module1.auj(num);
			}
			else
			{
				ptr = Module1.@new(num);
			}
		}
		else
		{
			ptr = null;
		}
		*(int*)c = (int)ptr;
		*(int*)((int)c + 4) = (int)ptr;
		*(int*)((int)c + 8) = (int)((_Newcapacity << 2) + (uint)ptr);
	}

	/// <summary>
	/// Returns the capacity to grow to for _Newsize elements. It grows by half again or to
	/// _Newsize, whichever is larger.
	/// </summary>
	internal static unsafe uint CalculateGrowth(std.lf* c, uint _Newsize)
	{
		uint num = (uint)(*(int*)((int)c + 8) - *(int*)c >> 2);
		// This test is written as a subtraction so num + num/2 never overflows. Once it would pass
		// the limit, the limit itself is returned.
		if (num > 1073741823u - (num >> 1))
		{
			return 1073741823u;
		}
		// For example, capacity 4 with _Newsize 5 returns 6, while _Newsize 9 returns 9.
		uint num2 = (num >> 1) + num;
		uint result;
		if (num2 >= _Newsize)
		{
			result = num2;
		}
		else
		{
			result = _Newsize;
		}
		return result;
	}

	/// <summary>
	/// Constant limit, the same value the allocation checks use.
	/// </summary>
	internal static unsafe uint MaxSize(std.lf* c)
	{
		return 1073741823u;
	}

	internal static unsafe std.lj* InitStringTupleExact(std.lj* c, std._Exact_args_t __unnamed000, FtxString* _This_arg)
	{
		*(int*)c = (int)_This_arg;
		return c;
	}

	internal static unsafe MetaDataBase** ForwardPointer(MetaDataBase** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructPointerValue(std.lg* __unnamed000, MetaDataBase** _Ptr, MetaDataBase** c)
	{
		*(int*)_Ptr = *(int*)c;
	}

	/// <summary>
	/// Has an empty body, so the iterator is left unchanged.
	/// </summary>
	internal static unsafe void SeekIterator(MetaDataBase*** _Val, int* _Off)
	{
	}

	/// <summary>
	/// Copies _Byte_count bytes with memmove and returns _Dest advanced by that many bytes. The
	/// advance is measured in bytes, not elements.
	/// </summary>
	internal static unsafe MetaDataBase** CopyBytesMemmove(byte* _First_ch, MetaDataBase** _Dest, uint _Byte_count, uint _Object_count)
	{
		Module1.memmove((void*)_Dest, (void*)_First_ch, _Byte_count);
		return (MetaDataBase**)((int)_Dest + (int)_Byte_count);
	}

	internal static unsafe MetaDataBase** GetPointerValue(MetaDataBase** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the pointer value from c into the slot _Obj.
	/// </summary>
	internal static unsafe void CopyPointerValue(MetaDataBase** _Obj, MetaDataBase** c)
	{
		*(int*)_Obj = *(int*)c;
	}

	internal static unsafe void ConstructPointerCopy(std.lg* __unnamed000, MetaDataBase** _Ptr, MetaDataBase** c)
	{
		*(int*)_Ptr = *(int*)c;
	}

	internal static unsafe uint AllocatorMaxSize(std.lg* A_0)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Capacity in elements is (word 8 − word 0) / 4.
	/// </summary>
	internal static unsafe uint Capacity(std.lf* c)
	{
		return (uint)(*(int*)((int)c + 8) - *(int*)c >> 2);
	}

	internal static unsafe MetaDataBase** AllocatePointers(std.lg* c, uint _Count)
	{
		if (_Count > 1073741823u)
		{
			Module1.ars();
		}
		uint num = _Count << 2;
		void* p;
		if (num != 0u)
		{
			if (num >= 4096u)
			{
				p = Module1.auj(num);
			}
			else
			{
				p = Module1.@new(num);
			}
		}
		else
		{
			p = null;
		}
		return (MetaDataBase**)p;
	}

	/// <summary>
	/// Stores the FtxString pointer in the first word.
	/// </summary>
	internal static unsafe std.ln* InitStringHolder(std.ln* c, FtxString* _Arg)
	{
		*(int*)c = (int)_Arg;
		return c;
	}

	/// <summary>
	/// Reads back the pointer stored by InitStringTuple or InitStringTupleExact.
	/// </summary>
	internal static unsafe FtxString* GetTupleString(std.lj* _Tuple)
	{
		return (FtxString*)*(int*)_Tuple;
	}

	internal static unsafe std.lj* ForwardTupleArg(std.lj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// brc copies the base part first, then the two bytes at offsets 72 and 73 are handled. If the
	/// source byte at 73 is set, only the target's byte 73 is set and its byte 72 is left as it
	/// was. Otherwise byte 72 is copied and byte 73 is cleared.
	/// </summary>
	internal static unsafe void CopyBoolTo(MetaDataBool* c, MetaDataBool* tgt)
	{
		Module1.brc((MetaDataBase*)c, (MetaDataBase*)tgt);
		if (*(byte*)((int)c + 72 + 1) != 0)
		{
			*(byte*)((int)tgt + 72 + 1) = 1;
			return;
		}
		*(byte*)((int)tgt + 72) = *(byte*)((int)c + 72);
		*(byte*)((int)tgt + 72 + 1) = 0;
	}

	/// <summary>
	/// Allocates 76 bytes and initialises them with cgd. If cgd throws, the raw block is freed and
	/// the exception rethrown, so nothing leaks. The base part and bytes 72–73 are then copied as
	/// in CopyBoolTo, and the new object is returned.
	/// </summary>
	internal static unsafe MetaDataBase* CloneBool(MetaDataBool* c)
	{
		MetaDataBool* ptr = (MetaDataBool*)Module1.@new(76u);
		MetaDataBool* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgd(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 76u);
			throw;
		}
		Module1.brc((MetaDataBase*)c, (MetaDataBase*)ptr2);
		if (*(byte*)((int)c + 72 + 1) != 0)
		{
			*(byte*)((int)ptr2 + 72 + 1) = 1;
		}
		else
		{
			*(byte*)((int)ptr2 + 72) = *(byte*)((int)c + 72);
			*(byte*)((int)ptr2 + 72 + 1) = 0;
		}
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern as CloneBool with a 120-byte block. cgh initialises it, and cmu copies
	/// from c.
	/// </summary>
	internal static unsafe MetaDataBase* CloneDateTime(MetaDataDateTime* c)
	{
		MetaDataDateTime* ptr = (MetaDataDateTime*)Module1.@new(120u);
		MetaDataDateTime* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgh(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 120u);
			throw;
		}
		Module1.cmu(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 104-byte block, cgl to initialise and cmy to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneDecimal(MetaDataDecimal* c)
	{
		MetaDataDecimal* ptr = (MetaDataDecimal*)Module1.@new(104u);
		MetaDataDecimal* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgl(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 104u);
			throw;
		}
		Module1.cmy(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 120-byte block, cgp to initialise and cnc to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneDouble(MetaDataDouble* c)
	{
		MetaDataDouble* ptr = (MetaDataDouble*)Module1.@new(120u);
		MetaDataDouble* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgp(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 120u);
			throw;
		}
		Module1.cnc(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 104-byte block, cgt to initialise and cng to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneInt(MetaDataInt* c)
	{
		MetaDataInt* ptr = (MetaDataInt*)Module1.@new(104u);
		MetaDataInt* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgt(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 104u);
			throw;
		}
		Module1.cng(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 96-byte block, cgx to initialise and cnk to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneShort(MetaDataShort* c)
	{
		MetaDataShort* ptr = (MetaDataShort*)Module1.@new(96u);
		MetaDataShort* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.cgx(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 96u);
			throw;
		}
		Module1.cnk(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 128-byte block, chb to initialise and cno to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneString(MetaDataString* c)
	{
		MetaDataString* ptr = (MetaDataString*)Module1.@new(128u);
		MetaDataString* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.chb(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 128u);
			throw;
		}
		Module1.cno(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 104-byte block, chf to initialise and cns to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneUInt(MetaDataUInt* c)
	{
		MetaDataUInt* ptr = (MetaDataUInt*)Module1.@new(104u);
		MetaDataUInt* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.chf(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 104u);
			throw;
		}
		Module1.cns(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Uses the same pattern with a 96-byte block, chj to initialise and cnw to copy.
	/// </summary>
	internal static unsafe MetaDataBase* CloneUShort(MetaDataUShort* c)
	{
		MetaDataUShort* ptr = (MetaDataUShort*)Module1.@new(96u);
		MetaDataUShort* ptr2;
		try
		{
			if (null != ptr)
			{
				ptr2 = Module1.chj(ptr);
			}
			else
			{
				ptr2 = null;
			}
		}
		catch
		{
			Module1.delete((void*)ptr, 96u);
			throw;
		}
		Module1.cnw(c, ptr2);
		return (MetaDataBase*)ptr2;
	}

	/// <summary>
	/// Sets a single flag byte to 1 and leaves the other bytes untouched. The offset per type (kx
	/// 2, ky 4, kz 2, la 4, lb 8, lc 4, ld 1) must match the matching IsNull overload, which reads
	/// the same byte.
	/// </summary>
	internal static unsafe kx* InitNull(kx* c)
	{
		*(byte*)((int)c + 2) = 1;
		return c;
	}

	internal static unsafe ky* InitNull(ky* c)
	{
		*(byte*)((int)c + 4) = 1;
		return c;
	}

	internal static unsafe kz* InitNull(kz* c)
	{
		*(byte*)((int)c + 2) = 1;
		return c;
	}

	internal static unsafe la* InitNull(la* c)
	{
		*(byte*)((int)c + 4) = 1;
		return c;
	}

	internal static unsafe lb* InitNull(lb* c)
	{
		*(byte*)((int)c + 8) = 1;
		return c;
	}

	internal static unsafe lc* InitNull(lc* c)
	{
		*(byte*)((int)c + 4) = 1;
		return c;
	}

	internal static unsafe ld* InitNull(ld* c)
	{
		*(byte*)((int)c + 1) = 1;
		return c;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, bj.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Starts the iterator at a zero pointer.
	/// </summary>
	internal static unsafe std.lq* InitIterator(std.lq* c)
	{
		*(int*)c = 0;
		return c;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.lr* c, std.lr* _Right)
	{
		// The iterators differ only by their single stored word.
		return ((((*(int*)c == *(int*)_Right) ? 1 : 0) != 0) ? 1 : 0) == 0;
	}

	internal static unsafe std.lr* InitIterator(std.lr* c)
	{
		*(int*)c = 0;
		return c;
	}

	/// <summary>
	/// Advances by 4 bytes, which is one pointer slot.
	/// </summary>
	internal static unsafe std.lq* Increment(std.lq* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static unsafe MetaDataBase** Dereference(std.lq* c)
	{
		return (MetaDataBase**)*(int*)c;
	}

	/// <summary>
	/// Word 4 marks the end of the used elements, so Begin through End with Increment visits
	/// exactly the size elements.
	/// </summary>
	internal static unsafe std.lq* End(std.lf* c, std.lq* k)
	{
		*(int*)k = *(int*)((int)c + 4);
		return k;
	}

	internal static unsafe std.lq* Begin(std.lf* c, std.lq* k)
	{
		*(int*)k = *(int*)c;
		return k;
	}

	/// <summary>
	/// Stores A_0 as the position. The container argument is not used.
	/// </summary>
	internal static unsafe std.lq* InitIterator(std.lq* c, MetaDataBase** A_0, std._Container_base0* A_1)
	{
		*(int*)c = (int)A_0;
		return c;
	}

	internal static unsafe std.lk* ForwardVectorValues(std.lk* _Val)
	{
		return _Val;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool Equal(std.lr* c, std.lr* _Right)
	{
		return ((*(int*)c == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe std.lr* Increment(std.lr* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static unsafe MetaDataBase** Dereference(std.lr* c)
	{
		return (MetaDataBase**)*(int*)c;
	}

	internal static unsafe std.lr* InitIterator(std.lr* c, MetaDataBase** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)c = (int)_Parg;
		return c;
	}

	/// <summary>
	/// Has an empty body, so no check is made on the two iterators.
	/// </summary>
	internal static unsafe void CompatIterators(std.lr* c, std.lr* _Right)
	{
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, bh.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, p.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, ai.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, aj.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Installs a new DTO in the handle at c + 4 through Replace, which disposes any previous
	/// IDisposable target. It then reads the DTO back and lets cps fill it from element.
	/// </summary>
	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataBase* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO mdbDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO();
		Module1.Replace((msclr.ls*)((int)c + 4), mdbDTO);
		Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO value = Module1.GetTarget((lt*)((int)c + 4));
		Module1.cps(c, element, value);
	}

	/// <summary>
	/// cpy fills the single-choice fields before Replace installs the DTO at c + 4. The combo and
	/// autocomplete overloads below follow the same path.
	/// </summary>
	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataChoiceRadio* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceRadioDTO mdcDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceRadioDTO();
		Module1.cpy(c, (MetaDataSingleChoice*)element, mdcDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdcDTO);
	}

	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataChoiceCombo* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceComboDTO mdcDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceComboDTO();
		Module1.cpy(c, (MetaDataSingleChoice*)element, mdcDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdcDTO);
	}

	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataChoiceAutoComplete* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceAutoCompleteDTO mdcDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceAutoCompleteDTO();
		Module1.cpy(c, (MetaDataSingleChoice*)element, mdcDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdcDTO);
	}

	/// <summary>
	/// Toggle and check elements are filled through cpx with the broader MetaDataChoice view, not
	/// cpy.
	/// </summary>
	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataChoiceToggle* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceToggleDTO mdcDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceToggleDTO();
		Module1.cpx(c, (MetaDataChoice*)element, mdcDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdcDTO);
	}

	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataChoiceCheck* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceCheckDTO mdcDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataChoiceCheckDTO();
		Module1.cpx(c, (MetaDataChoice*)element, mdcDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdcDTO);
	}

	/// <summary>
	/// File download and upload elements are both filled by cqc through their shared MetaDataFile
	/// view.
	/// </summary>
	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataFileDownload* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataFileDownloadDTO mdfDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataFileDownloadDTO();
		Module1.cqc(c, (MetaDataFile*)element, mdfDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdfDTO);
	}

	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataFileUpload* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataFileUploadDTO mdfDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataFileUploadDTO();
		Module1.cqc(c, (MetaDataFile*)element, mdfDTO);
		Module1.Replace((msclr.ls*)((int)c + 4), mdfDTO);
	}

	/// <summary>
	/// cps fills the base fields. Then ayl converts the GUID at offset 72 of element into a
	/// System.Guid for ImageFile.
	/// </summary>
	internal static unsafe void Visit(MetaDataToDTO* c, MetaDataImage* element)
	{
		Sellaza.Epayment.Ftx.DataContracts.MetaDataImageDTO mdDTO = new Sellaza.Epayment.Ftx.DataContracts.MetaDataImageDTO();
		Module1.cps(c, (MetaDataBase*)element, mdDTO);
		System.Guid value = Module1.ayl((_GUID*)((int)element + 72));
		mdDTO.ImageFile = value;
		Module1.Replace((msclr.ls*)((int)c + 4), mdDTO);
	}

	/// <summary>
	/// Returns true when the flag byte that InitNull sets is nonzero.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(kx* c)
	{
		return *(byte*)((int)c + 2) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(ky* c)
	{
		return *(byte*)((int)c + 4) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(kz* c)
	{
		return *(byte*)((int)c + 2) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(la* c)
	{
		return *(byte*)((int)c + 4) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(lb* c)
	{
		return *(byte*)((int)c + 8) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(lc* c)
	{
		return *(byte*)((int)c + 4) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNull(ld* c)
	{
		return *(byte*)((int)c + 1) != 0;
	}

	/// <summary>
	/// Returns the object held by the handle stored in the first word.
	/// </summary>
	internal static unsafe Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO GetDto(msclr.ls* c)
	{
		return Module1.GetTarget((lt*)c);
	}

	internal static unsafe msclr.ls* AssignFrom(msclr.ls* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO _right)
	{
		Module1.Replace(c, _right);
		return c;
	}

	/// <summary>
	/// Allocates a normal GCHandle for _ptr and stores its 32-bit value in the first word. The
	/// object stays reachable until FreeRoot frees that handle.
	/// </summary>
	internal static unsafe msclr.ls* InitAutoRoot(msclr.ls* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO _ptr)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr);
		*(int*)c = (int)intPtr.ToPointer();
		return c;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO GetTarget(lt* c)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)c);
		System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO)gchandle.Target;
	}

	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal static unsafe void FreeRoot(lt* c)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)c);
		System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gchandle.Free();
		*(int*)c = 0;
	}

	internal static unsafe lt* InitRoot(lt* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(int*)c = (int)intPtr.ToPointer();
		return c;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasValue(msclr.ls* c)
	{
		return ((Module1.GetTarget((lt*)c) == null) ? 0 : 1) != 0;
	}

	internal static unsafe msclr.ls* Assign(msclr.ls* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO _right)
	{
		Module1.Replace(c, _right);
		return c;
	}

	/// <summary>
	/// Assigning the object already held does nothing, so it is not disposed. Otherwise the old
	/// target is disposed if it implements IDisposable, and the same handle is retargeted without
	/// allocating a new one.
	/// </summary>
	internal static unsafe void Replace(msclr.ls* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO _new_ptr)
	{
		if ((object)Module1.GetTarget((lt*)c) != (object)_new_ptr)
		{
			if (Module1.GetTarget((lt*)c) != null)
			{
				System.IDisposable disposable = Module1.GetTarget((lt*)c) as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			Module1.SetTarget((lt*)c, _new_ptr);
		}
	}

	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal static unsafe lt* SetTarget(lt* c, Sellaza.Epayment.Ftx.DataContracts.MetaDataBaseDTO t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)c);
		System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gchandle.Target = t;
		return c;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, ah.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, ar.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe std.gr* InitIterator(std.gr* c)
	{
		*(int*)c = 0;
		return c;
	}

	internal static unsafe std.go* InitIterator(std.go* c)
	{
		*(int*)c = 0;
		return c;
	}

	/// <summary>
	/// Advances by one 4-byte slot.
	/// </summary>
	internal static unsafe std.gr* Increment(std.gr* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static unsafe PartnerProtocol** Dereference(std.gr* c)
	{
		return (PartnerProtocol**)*(int*)c;
	}

	/// <summary>
	/// Appends by delegating to crz.
	/// </summary>
	internal static unsafe void PushBack(std.gq* c, PartnerProtocol** _Val)
	{
		Module1.crz(c, _Val);
	}

	/// <summary>
	/// Copies the pointer value from c into the slot _Obj.
	/// </summary>
	internal static unsafe void CopyProtocolPointer(PartnerProtocol** _Obj, PartnerProtocol** c)
	{
		*(int*)_Obj = *(int*)c;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where, u.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal static unsafe std._Container_base0* GetContainer(std._Iterator_base0* c)
	{
		return null;
	}

	/// <summary>
	/// csh runs the teardown. Bit 0 of A_0 decides whether the 32-byte block is also freed. For
	/// example, A_0 = 1 destroys and frees, while 0 only destroys. c is returned either way.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(PartnerProtocol* c, uint A_0)
	{
		Module1.csh(c);
		if ((A_0 & 1u) != 0u)
		{
			Module1.delete((void*)c, 32u);
		}
		return (void*)c;
	}

	internal static unsafe std.lu* InitIterator(std.lu* c)
	{
		*(int*)c = 0;
		return c;
	}

	internal static unsafe void DestroyProtocol(PartnerProtocol* c)
	{
		// Passes the member at offset 24 to bgh.
		Module1.bgh((std.gt*)((int)c + 24));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.lv* c, std.lv* _Right)
	{
		// Compares the single stored word of each iterator.
		return ((((*(int*)c == *(int*)_Right) ? 1 : 0) != 0) ? 1 : 0) == 0;
	}

	internal static unsafe std.lv* InitIterator(std.lv* c)
	{
		*(int*)c = 0;
		return c;
	}

	/// <summary>
	/// Advances by one 4-byte slot.
	/// </summary>
	internal static unsafe std.lu* Increment(std.lu* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static unsafe Definitions.AuthMode.Values* Dereference(std.lu* c)
	{
		return (Definitions.AuthMode.Values*)*(int*)c;
	}

	/// <summary>
	/// End takes word 4 and Begin takes word 0 of c, the same layout the pointer vectors above use.
	/// </summary>
	internal static unsafe std.lu* End(std.hn* c, std.lu* k)
	{
		*(int*)k = *(int*)((int)c + 4);
		return k;
	}

	internal static unsafe std.lu* Begin(std.hn* c, std.lu* k)
	{
		*(int*)k = *(int*)c;
		return k;
	}
}
