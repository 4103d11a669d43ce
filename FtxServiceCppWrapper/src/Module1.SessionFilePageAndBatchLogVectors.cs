/*
 * Storage routines for growable pointer lists of FileInformation, Session, MetaDataPage, BatchLog
 * and BatchLogItem objects, plus a list of 16-byte _GUID entries. Each list is read as three
 * 4-byte words at offsets 0, 4 and 8: start of storage, end of the used elements, and end of
 * capacity. Allocation uses @new below 4096 bytes and auj from 4096 up, and each release path
 * applies the same threshold, reading the raw block address stored just before large blocks. Lists
 * begin zeroed by an Init method, change storage through ChangeArray or FreeVector, and the nh and
 * ng wrappers reach their list through a pointer at offset 4. Many helpers only return or
 * dereference their argument.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Counts 16-byte entries as (used end minus start) shifted right by 4. For example, a start of
	/// 0x1000 and a used end of 0x1030 give 0x30 &gt;&gt; 4 = 3.
	/// </summary>
	internal static uint Size(std.fc* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 4;
	}

	/// <summary>
	/// Empties the list by moving the used end back to the start. The capacity word at offset 8 is
	/// not touched, so the storage stays allocated for later appends. When the list is already
	/// empty, no write is made.
	/// </summary>
	internal static void Clear(std.fc* c)
	{
		if (*(uint*)c != *(uint*)((byte*)c + 4))
		{
			*(uint*)((byte*)c + 4) = *(uint*)c;
		}
	}

	/// <summary>
	/// Adds no checks of its own. The append is done entirely by dbh, which gets the list and the
	/// element pointer.
	/// </summary>
	internal static void PushBack(std.fc* c, _GUID* _Val)
	{
		dbh(c, _Val);
	}

	/// <summary>
	/// Empty because the elements are plain pointers. Removing a range of slots needs no teardown
	/// per element, and the objects they point to are not released here.
	/// </summary>
	internal static void DestroyRange(FileInformation** _First, FileInformation** _Last, std.mr* _Al)
	{
	}

	internal static void DestroyRange(Session** _First, Session** _Last, std.mu* _Al)
	{
	}

	internal static void DestroyRange(MetaDataPage** _First, MetaDataPage** _Last, std.my* _Al)
	{
	}

	/// <summary>
	/// Reinterprets c as an std.mr* at the same address, with no offset and no read.
	/// </summary>
	internal static std.mr* GetAllocator(std.mq* c)
	{
		return (std.mr*)c;
	}

	/// <summary>
	/// No check runs, so iterators from different lists are not detected here.
	/// </summary>
	internal static void CompatIterators(std.mi* c, std.mi* _Right)
	{
	}

	/// <summary>
	/// Zeroes all three words, so start, used end and capacity end are null. That null start is the
	/// test for "no storage" that the release routines in this file use.
	/// </summary>
	internal static std.mp* InitVectorValue(std.mp* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	internal static void DeallocatePointers(std.mr* c, FileInformation** _Ptr, uint _Count)
	{
		// Must match the size used at allocation: a count of pointers times 4. For example, 1024
		// pointers give 4096 bytes.
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		// Blocks of 0x1000 bytes or more are taken from auj by the AllocatePointersByRef and
		// AllocatePointers overloads. Freeing must use the same threshold, or a block goes down the
		// wrong release path.
		if (0x1000 <= byteCount)
		{
			// A large block is released as its padded size. For 1024 pointers, 4096 + 0x23 gives
			// 4131 bytes handed to delete.
			byteCount += 0x23;
			// The word just before a large block holds the address of the raw block it was carved
			// from.
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			// The gap from the raw block to the stored word must be 0 to 31 bytes. The subtraction
			// is unsigned, so a raw address above _Ptr wraps to a huge value and fails the check.
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				// A gap outside that range is reported through _invoke_watson instead of being
				// freed.
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		// Small blocks go to delete unchanged with their exact size. For example, 1023 pointers
		// give 4092 bytes, below the threshold.
		delete(block, byteCount);
	}

	/// <summary>
	/// Returns its argument unchanged. The same holds for the Session and MetaDataPage overloads
	/// below.
	/// </summary>
	internal static std.mr* GetAllocatorSelf(std.mr* c)
	{
		return c;
	}

	internal static std.mu* GetAllocator(std.mt* c)
	{
		return (std.mu*)c;
	}

	internal static void CompatIterators(std.mk* c, std.mk* _Right)
	{
	}

	internal static std.ms* InitVectorValue(std.ms* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as the FileInformation DeallocatePointers.
	/// </summary>
	internal static void DeallocatePointers(std.mu* c, Session** _Ptr, uint _Count)
	{
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		if (0x1000 <= byteCount)
		{
			byteCount += 0x23;
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		delete(block, byteCount);
	}

	internal static std.mu* GetAllocatorSelf(std.mu* c)
	{
		return c;
	}

	internal static std.my* GetAllocator(std.mw* c)
	{
		return (std.my*)c;
	}

	internal static void CompatIterators(std.mm* c, std.mm* _Right)
	{
	}

	internal static std.mv* InitVectorValue(std.mv* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as the FileInformation DeallocatePointers.
	/// </summary>
	internal static void DeallocatePointers(std.my* c, MetaDataPage** _Ptr, uint _Count)
	{
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		if (0x1000 <= byteCount)
		{
			byteCount += 0x23;
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		delete(block, byteCount);
	}

	internal static std.my* GetAllocatorSelf(std.my* c)
	{
		return c;
	}

	/// <summary>
	/// These forwarding helpers return their argument unchanged and read nothing through it.
	/// </summary>
	internal static FileInformation** ForwardPointer(FileInformation** _Arg)
	{
		return _Arg;
	}

	internal static Session** ForwardPointer(Session** _Arg)
	{
		return _Arg;
	}

	internal static MetaDataPage** ForwardPointer(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	internal static _GUID* ForwardGuid(_GUID* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the pointer value stored at c into the slot at _Obj. The object it points to is
	/// neither read nor changed.
	/// </summary>
	internal static void AssignPointer(FileInformation** _Obj, FileInformation** c)
	{
		*_Obj = *c;
	}

	/// <summary>
	/// The count is read through a pointer. 0x3FFFFFFF is the largest count whose byte size fits in
	/// 32 bits, since 0x3FFFFFFF * 4 = 0xFFFFFFFC. Larger counts go to ars.
	/// </summary>
	internal static FileInformation** AllocatePointersByRef(std.mr* _Al, uint* _Count)
	{
		uint count = *_Count;
		if (0x3fffffff < count)
		{
			ars();
		}
		uint byteCount = count << 2;
		// A zero count returns null without calling either allocator. For example, 1023 pointers
		// (4092 bytes) use @new, and 1024 pointers (4096 bytes) use auj. The release paths above
		// test the same 4096 bound.
		void* block = (byteCount == 0) ? null : ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount));
		return (FileInformation**)block;
	}

	internal static FileInformation** ToAddress(FileInformation** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// The allocator argument is ignored. Only the slot at _Ptr is written, with the pointer value
	/// from c.
	/// </summary>
	internal static void ConstructPointer(std.mr* __unnamed000, FileInformation** _Ptr, FileInformation** c)
	{
		*_Ptr = *c;
	}

	/// <summary>
	/// Removes one level of indirection, giving the slot address the iterator holds.
	/// </summary>
	internal static FileInformation** GetIteratorValue(FileInformation*** _It)
	{
		return *_It;
	}

	internal static void AssignPointer(Session** _Obj, Session** c)
	{
		*_Obj = *c;
	}

	/// <summary>
	/// Same limit and allocator choice as the FileInformation overload, returned as Session slots.
	/// </summary>
	internal static Session** AllocatePointersByRef(std.mu* _Al, uint* _Count)
	{
		uint count = *_Count;
		if (0x3fffffff < count)
		{
			ars();
		}
		uint byteCount = count << 2;
		void* block = (byteCount == 0) ? null : ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount));
		return (Session**)block;
	}

	internal static Session** ToAddress(Session** _Ptr)
	{
		return _Ptr;
	}

	internal static void ConstructPointer(std.mu* __unnamed000, Session** _Ptr, Session** c)
	{
		*_Ptr = *c;
	}

	internal static Session** GetIteratorValue(Session*** _It)
	{
		return *_It;
	}

	internal static void AssignPointer(MetaDataPage** _Obj, MetaDataPage** c)
	{
		*_Obj = *c;
	}

	/// <summary>
	/// Same limit and allocator choice as the FileInformation overload, returned as MetaDataPage
	/// slots.
	/// </summary>
	internal static MetaDataPage** AllocatePointersByRef(std.my* _Al, uint* _Count)
	{
		uint count = *_Count;
		if (0x3fffffff < count)
		{
			ars();
		}
		uint byteCount = count << 2;
		void* block = (byteCount == 0) ? null : ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount));
		return (MetaDataPage**)block;
	}

	internal static MetaDataPage** ToAddress(MetaDataPage** _Ptr)
	{
		return _Ptr;
	}

	internal static void ConstructPointer(std.my* __unnamed000, MetaDataPage** _Ptr, MetaDataPage** c)
	{
		*_Ptr = *c;
	}

	internal static MetaDataPage** GetIteratorValue(MetaDataPage*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Reads a block address at offset 4 and a slot count at offset 8. A null address means nothing
	/// to release. Otherwise it frees count * 4 bytes by the large-block rule; for example, 2000
	/// slots give 8000 bytes, which takes the padded path.
	/// </summary>
	internal static void DestroyReallocationGuard(std.mj._Reallocation_guard2* c)
	{
		if (*(void**)((byte*)c + 4) != null)
		{
			uint byteCount = *(uint*)((byte*)c + 8) << 2;
			void* block = *(void**)((byte*)c + 4);
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
	}

	internal static void OrphanRange(std.mj* c, FileInformation** A_0, FileInformation** A_1)
	{
	}

	/// <summary>
	/// Releases the old storage before installing the new array. The old size comes from capacity,
	/// not from the used count, because that is what was allocated. The new used end and capacity
	/// end are _Newvec plus _Newsize and _Newcapacity slots, so _Newsize must not exceed
	/// _Newcapacity for the three words to stay ordered.
	/// </summary>
	internal static void ChangeArray(std.mj* c, FileInformation** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		if (*(FileInformation***)c != null)
		{
			// Rounds the span down to whole 4-byte slots. For example, a start of 0x100 and a
			// capacity end of 0x118 give 24 bytes.
			uint byteCount = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2 << 2);
			void* block = *(void**)c;
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
		*(FileInformation***)c = _Newvec;
		*(FileInformation***)((byte*)c + 4) = _Newvec + _Newsize;
		*(FileInformation***)((byte*)c + 8) = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Grows capacity by half but never past 0x3FFFFFFF, and never below the requested size.
	/// </summary>
	internal static uint CalculateGrowth(std.mj* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		// Tests whether capacity plus half of it would pass 0x3FFFFFFF without computing the sum,
		// so nothing overflows. For example, with a capacity of 0x30000000 the half is 0x18000000,
		// 0x3FFFFFFF minus that is 0x27FFFFFF, which is less than the capacity, so the limit is
		// returned.
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			// A capacity of 10 grows to 15. A request of 12 still gets 15, and a request of 20
			// gets 20. An empty list (capacity 0) gives 0, so the request itself is returned.
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	/// <summary>
	/// This is the same limit that AllocatePointersByRef and AllocatePointers enforce before allocating.
	/// </summary>
	internal static uint MaxSize(std.mj* c)
	{
		return 1073741823;
	}

	/// <summary>
	/// Same guard release as the FileInformation version, for Session storage.
	/// </summary>
	internal static void DestroyReallocationGuard(std.ml._Reallocation_guard2* c)
	{
		if (*(void**)((byte*)c + 4) != null)
		{
			uint byteCount = *(uint*)((byte*)c + 8) << 2;
			void* block = *(void**)((byte*)c + 4);
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
	}

	internal static void OrphanRange(std.ml* c, Session** A_0, Session** A_1)
	{
	}

	/// <summary>
	/// Same free-then-install sequence as the FileInformation ChangeArray, for Session slots.
	/// </summary>
	internal static void ChangeArray(std.ml* c, Session** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		if (*(Session***)c != null)
		{
			uint byteCount = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2 << 2);
			void* block = *(void**)c;
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
		*(Session***)c = _Newvec;
		*(Session***)((byte*)c + 4) = _Newvec + _Newsize;
		*(Session***)((byte*)c + 8) = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Same growth-by-half rule, capped at 0x3FFFFFFF, for the Session list.
	/// </summary>
	internal static uint CalculateGrowth(std.ml* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	internal static uint MaxSize(std.ml* c)
	{
		return 1073741823;
	}

	/// <summary>
	/// Same guard release as the FileInformation version, for MetaDataPage storage.
	/// </summary>
	internal static void DestroyReallocationGuard(std.mn._Reallocation_guard2* c)
	{
		if (*(void**)((byte*)c + 4) != null)
		{
			uint byteCount = *(uint*)((byte*)c + 8) << 2;
			void* block = *(void**)((byte*)c + 4);
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
	}

	internal static void OrphanRange(std.mn* c, MetaDataPage** A_0, MetaDataPage** A_1)
	{
	}

	/// <summary>
	/// Same free-then-install sequence as the FileInformation ChangeArray, for MetaDataPage slots.
	/// </summary>
	internal static void ChangeArray(std.mn* c, MetaDataPage** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		if (*(MetaDataPage***)c != null)
		{
			uint byteCount = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2 << 2);
			void* block = *(void**)c;
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
		}
		*(MetaDataPage***)c = _Newvec;
		*(MetaDataPage***)((byte*)c + 4) = _Newvec + _Newsize;
		*(MetaDataPage***)((byte*)c + 8) = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Same growth-by-half rule, capped at 0x3FFFFFFF, for the MetaDataPage list.
	/// </summary>
	internal static uint CalculateGrowth(std.mn* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	internal static uint MaxSize(std.mn* c)
	{
		return 1073741823;
	}

	/// <summary>
	/// GetPointerValue and UnwrapPointer return the pointer as given, for all three element types.
	/// </summary>
	internal static FileInformation** GetPointerValue(FileInformation** _Val)
	{
		return _Val;
	}

	internal static FileInformation** UnwrapPointer(FileInformation** _Arg)
	{
		return _Arg;
	}

	internal static Session** GetPointerValue(Session** _Val)
	{
		return _Val;
	}

	internal static Session** UnwrapPointer(Session** _Arg)
	{
		return _Arg;
	}

	internal static MetaDataPage** GetPointerValue(MetaDataPage** _Val)
	{
		return _Val;
	}

	internal static MetaDataPage** UnwrapPointer(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the built range to the caller. First is set to last so nothing remains for
	/// DestroyUninitializedBackout to undo, and the end of the built range is returned.
	/// </summary>
	internal static MetaDataPage** ReleaseUninitializedBackout(std.ne* c)
	{
		*(MetaDataPage***)c = *(MetaDataPage***)((byte*)c + 4);
		return *(MetaDataPage***)((byte*)c + 4);
	}

	/// <summary>
	/// Empty, so leaving a backout scope never undoes slots that were already written.
	/// </summary>
	internal static void DestroyUninitializedBackout(std.ne* c)
	{
	}

	/// <summary>
	/// Start and current position both begin at _Dest, so the built range is empty. The allocator
	/// pointer is kept at offset 8.
	/// </summary>
	internal static std.ne* InitUninitializedBackout(std.ne* c, MetaDataPage** _Dest, std.my* _Al_)
	{
		*(MetaDataPage***)c = _Dest;
		*(MetaDataPage***)((byte*)c + 4) = _Dest;
		*(std.my**)((byte*)c + 8) = _Al_;
		return c;
	}

	/// <summary>
	/// Same handover as the MetaDataPage version: start is set to the current position, and that
	/// position is returned.
	/// </summary>
	internal static Session** ReleaseUninitializedBackout(std.nd* c)
	{
		*(Session***)c = *(Session***)((byte*)c + 4);
		return *(Session***)((byte*)c + 4);
	}

	internal static void DestroyUninitializedBackout(std.nd* c)
	{
	}

	internal static std.nd* InitUninitializedBackout(std.nd* c, Session** _Dest, std.mu* _Al_)
	{
		*(Session***)c = _Dest;
		*(Session***)((byte*)c + 4) = _Dest;
		*(std.mu**)((byte*)c + 8) = _Al_;
		return c;
	}

	internal static FileInformation** ReleaseUninitializedBackout(std.nc* c)
	{
		*(FileInformation***)c = *(FileInformation***)((byte*)c + 4);
		return *(FileInformation***)((byte*)c + 4);
	}

	internal static void DestroyUninitializedBackout(std.nc* c)
	{
	}

	internal static std.nc* InitUninitializedBackout(std.nc* c, FileInformation** _Dest, std.mr* _Al_)
	{
		*(FileInformation***)c = _Dest;
		*(FileInformation***)((byte*)c + 4) = _Dest;
		*(std.mr**)((byte*)c + 8) = _Al_;
		return c;
	}

	/// <summary>
	/// Matches MaxSize and the allocation limit, so every capacity check uses one bound.
	/// </summary>
	internal static uint AllocatorMaxSize(std.mr* A_0)
	{
		return 1073741823;
	}

	internal static std.mr* GetAllocatorConst(std.mj* c)
	{
		return (std.mr*)c;
	}

	/// <summary>
	/// Counts slots, not bytes. For example, a start of 0x100 and a capacity end of 0x140 give 0x40
	/// &gt;&gt; 2 = 16.
	/// </summary>
	internal static uint Capacity(std.mj* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	/// <summary>
	/// Unlike AllocatePointersByRef, this takes the count by value, but the same 0x3FFFFFFF limit
	/// and null-for-zero rule apply.
	/// </summary>
	internal static FileInformation** AllocatePointers(std.mr* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		// For example, a count of 0 returns null, and 2000 pointers (8000 bytes) go through auj.
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (FileInformation**)block;
	}

	internal static uint AllocatorMaxSize(std.mu* A_0)
	{
		return 1073741823;
	}

	internal static std.mu* GetAllocatorConst(std.ml* c)
	{
		return (std.mu*)c;
	}

	internal static uint Capacity(std.ml* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	internal static Session** AllocatePointers(std.mu* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (Session**)block;
	}

	internal static uint AllocatorMaxSize(std.my* A_0)
	{
		return 1073741823;
	}

	internal static std.my* GetAllocatorConst(std.mn* c)
	{
		return (std.my*)c;
	}

	internal static uint Capacity(std.mn* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	internal static MetaDataPage** AllocatePointers(std.my* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (MetaDataPage**)block;
	}

	/// <summary>
	/// Reads the pointer stored at _Val. LoadPointer and UnfancyPointer do the same for each
	/// element type.
	/// </summary>
	internal static FileInformation** LoadPointer(FileInformation*** _Val)
	{
		return *_Val;
	}

	internal static FileInformation** UnfancyPointer(FileInformation** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same as ConstructPointer: the allocator is ignored and one slot is written.
	/// </summary>
	internal static void ConstructPointerValue(std.mr* __unnamed000, FileInformation** _Ptr, FileInformation** c)
	{
		*_Ptr = *c;
	}

	internal static Session** LoadPointer(Session*** _Val)
	{
		return *_Val;
	}

	internal static Session** UnfancyPointer(Session** _Arg)
	{
		return _Arg;
	}

	internal static void ConstructPointerValue(std.mu* __unnamed000, Session** _Ptr, Session** c)
	{
		*_Ptr = *c;
	}

	internal static MetaDataPage** LoadPointer(MetaDataPage*** _Val)
	{
		return *_Val;
	}

	internal static MetaDataPage** UnfancyPointer(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	internal static void ConstructPointerValue(std.my* __unnamed000, MetaDataPage** _Ptr, MetaDataPage** c)
	{
		*_Ptr = *c;
	}

	/// <summary>
	/// These const overloads reinterpret c at the same address, exactly as GetAllocator does.
	/// </summary>
	internal static std.mr* GetAllocatorConst(std.mq* c)
	{
		return (std.mr*)c;
	}

	internal static std.mu* GetAllocatorConst(std.mt* c)
	{
		return (std.mu*)c;
	}

	internal static std.my* GetAllocatorConst(std.mw* c)
	{
		return (std.my*)c;
	}

	/// <summary>
	/// Empty, so _Off is not applied and the iterator stays where it was. The same holds for the
	/// two overloads below.
	/// </summary>
	internal static void SeekIterator(FileInformation*** _Val, int* _Off)
	{
	}

	internal static FileInformation*** ForwardPointerRef(FileInformation*** _Arg)
	{
		return _Arg;
	}

	internal static void SeekIterator(Session*** _Val, int* _Off)
	{
	}

	internal static Session*** ForwardPointerRef(Session*** _Arg)
	{
		return _Arg;
	}

	internal static void SeekIterator(MetaDataPage*** _Val, int* _Off)
	{
	}

	internal static MetaDataPage*** ForwardPointerRef(MetaDataPage*** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates nothing: it returns _Where unchanged and ignores the size and tag. The caller
	/// supplies the storage.
	/// </summary>
	internal static void* @new(uint __unnamed000, void* _Where, bp.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// A zero position marks an iterator that refers to no slot.
	/// </summary>
	internal static std.ni* InitIterator(std.ni* c)
	{
		*(uint*)c = 0;
		return c;
	}

	internal static std.nj* InitIterator(std.nj* c)
	{
		*(uint*)c = 0;
		return c;
	}

	/// <summary>
	/// Compares only the stored addresses. Two iterators on the same slot are equal whichever list
	/// they came from.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NotEqual(std.nk* c, std.nk* _Right)
	{
		return *(uint*)c != *(uint*)_Right;
	}

	internal static std.nk* InitIterator(std.nk* c)
	{
		*(uint*)c = 0;
		return c;
	}

	/// <summary>
	/// Adds 4 bytes, moving the position to the next pointer slot.
	/// </summary>
	internal static std.nj* Increment(std.nj* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	/// <summary>
	/// Returns the slot address itself, not the BatchLogItem pointer stored in it.
	/// </summary>
	internal static BatchLogItem** Dereference(std.nj* c)
	{
		return *(BatchLogItem***)c;
	}

	/// <summary>
	/// Counts pointer slots as (used end minus start) &gt;&gt; 2. For example, 0x200 to 0x20C gives
	/// 3.
	/// </summary>
	internal static uint Size(std.nl* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 2;
	}

	/// <summary>
	/// Stores the used end in k, as Begin stores the start. Stepping from Begin with Increment
	/// until Equal with End visits Size slots.
	/// </summary>
	internal static std.nj* End(std.nl* c, std.nj* k)
	{
		*(uint*)k = *(uint*)((byte*)c + 4);
		return k;
	}

	internal static std.nj* Begin(std.nl* c, std.nj* k)
	{
		*(uint*)k = *(uint*)c;
		return k;
	}

	/// <summary>
	/// Tears the list down through FreeVector, leaving it empty with no storage.
	/// </summary>
	internal static void DestroyVector(std.nl* c)
	{
		FreeVector(c);
	}

	/// <summary>
	/// Zeroes start, used end and capacity end. FreeVector then finds no storage to release.
	/// </summary>
	internal static std.nl* InitVector(std.nl* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NotEqual(std.nm* c, std.nm* _Right)
	{
		return *(uint*)c != *(uint*)_Right;
	}

	internal static std.nm* InitIterator(std.nm* c)
	{
		*(uint*)c = 0;
		return c;
	}

	internal static std.ni* Increment(std.ni* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	/// <summary>
	/// Like the BatchLogItem Dereference, this gives the slot address.
	/// </summary>
	internal static BatchLog** Dereference(std.ni* c)
	{
		return *(BatchLog***)c;
	}

	internal static uint Size(std.nn* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 2;
	}

	internal static std.ni* End(std.nn* c, std.ni* k)
	{
		*(uint*)k = *(uint*)((byte*)c + 4);
		return k;
	}

	internal static std.ni* Begin(std.nn* c, std.ni* k)
	{
		*(uint*)k = *(uint*)c;
		return k;
	}

	internal static void DestroyVector(std.nn* c)
	{
		FreeVector(c);
	}

	internal static std.nn* InitVector(std.nn* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// The list sits behind a pointer at offset 4 of c. The index is compared unsigned, so -1
	/// becomes 0xFFFFFFFF and fails, as does any index equal to the count. Failures call dij.
	/// </summary>
	internal static BatchLogItem** GetItem(nh* c, int index)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		if ((uint)(*(int*)((byte*)items + 4) - *(int*)items >> 2) <= (uint)index)
		{
			dij();
		}
		// The result is the address of the slot at that index, not the BatchLogItem pointer it
		// holds.
		return *(BatchLogItem***)items + index;
	}

	/// <summary>
	/// Passes the list found at offset 4 of c, together with the item, to did.
	/// </summary>
	internal static void AddItem(nh* c, BatchLogItem** item)
	{
		did(*(std.nl**)((byte*)c + 4), item);
	}

	/// <summary>
	/// Same slot count as Size, but through the list pointer and returned as int. For example, a
	/// gap of 0x10 bytes gives 4.
	/// </summary>
	internal static int GetCount(nh* c)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		return *(int*)((byte*)items + 4) - *(int*)items >> 2;
	}

	/// <summary>
	/// Same clear as the BatchLogItem Clear, but reached through the list at offset 4 of c. The
	/// capacity is kept.
	/// </summary>
	internal static void ClearItems(nh* c)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		if (*(int*)items != *(int*)((byte*)items + 4))
		{
			*(int*)((byte*)items + 4) = *(int*)items;
		}
	}

	/// <summary>
	/// Same bound rule as the BatchLogItem GetItem, with dip called on failure.
	/// </summary>
	internal static BatchLog** GetItem(ng* c, int index)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		if ((uint)(*(int*)((byte*)items + 4) - *(int*)items >> 2) <= (uint)index)
		{
			dip();
		}
		return *(BatchLog***)items + index;
	}

	/// <summary>
	/// Passes the list found at offset 4 of c, together with the item, to dif.
	/// </summary>
	internal static void AddItem(ng* c, BatchLog** item)
	{
		dif(*(std.nn**)((byte*)c + 4), item);
	}

	internal static int GetCount(ng* c)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		return *(int*)((byte*)items + 4) - *(int*)items >> 2;
	}

	/// <summary>
	/// Same clear as ClearItems for nh: the used end goes back to the start and the capacity is
	/// kept.
	/// </summary>
	internal static void ClearItems(ng* c)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		if (*(int*)items != *(int*)((byte*)items + 4))
		{
			*(int*)((byte*)items + 4) = *(int*)items;
		}
	}

	/// <summary>
	/// The list argument A_1 is ignored; only the slot position is stored.
	/// </summary>
	internal static std.nj* InitIterator(std.nj* c, BatchLogItem** A_0, std._Container_base0* A_1)
	{
		*(BatchLogItem***)c = A_0;
		return c;
	}

	internal static std.ni* InitIterator(std.ni* c, BatchLog** A_0, std._Container_base0* A_1)
	{
		*(BatchLog***)c = A_0;
		return c;
	}

	/// <summary>
	/// Returns the argument unchanged. Nothing is moved or emptied.
	/// </summary>
	internal static std.no* MoveVectorValue(std.no* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroes all three words. The tag argument A_0 is not read.
	/// </summary>
	internal static std.np* InitVectorPair(std.np* c, std._Zero_then_variadic_args_t A_0)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	internal static std.nr* MoveVectorValue(std.nr* _Val)
	{
		return _Val;
	}

	internal static std.ns* InitVectorPair(std.ns* c, std._Zero_then_variadic_args_t A_0)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Address comparison only, the inverse of NotEqual.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool Equal(std.nk* c, std.nk* _Right)
	{
		return *(uint*)c == *(uint*)_Right;
	}

	internal static std.nk* Increment(std.nk* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLogItem** Dereference(std.nk* c)
	{
		return *(BatchLogItem***)c;
	}

	/// <summary>
	/// _Pvector is ignored; only _Parg becomes the position.
	/// </summary>
	internal static std.nk* InitIterator(std.nk* c, BatchLogItem** _Parg, std._Container_base0* _Pvector)
	{
		*(BatchLogItem***)c = _Parg;
		return c;
	}

	internal static std.nq* GetAllocator(std.nl* c)
	{
		return (std.nq*)c;
	}

	/// <summary>
	/// A null start means no storage, so an empty, unallocated list is left alone. After delete,
	/// all three words are zeroed, so a second call does nothing and Size reads 0.
	/// </summary>
	internal static void FreeVector(std.nl* c)
	{
		if (*(int*)c != 0)
		{
			void* block = *(void**)c;
			// Frees the whole capacity. For example, a start of 0x2000 and a capacity end of
			// 0x2010 release 16 bytes, below the padded threshold.
			uint byteCount = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2 << 2);
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
			*(int*)c = 0;
			*(int*)((byte*)c + 4) = 0;
			*(uint*)((byte*)c + 8) = 0;
		}
	}

	/// <summary>
	/// Same unsigned bound as the BatchLogItem GetItem. Here the position is already unsigned, so
	/// no cast is needed.
	/// </summary>
	internal static BatchLogItem** At(std.nl* c, uint _Pos)
	{
		// Used-slot count versus position. For example, with 3 slots, positions 0 to 2 pass, and 3
		// or more call dij.
		if ((*(uint*)((byte*)c + 4) - *(uint*)c >> 2) <= _Pos)
		{
			dij();
		}
		return *(BatchLogItem***)c + _Pos;
	}

	/// <summary>
	/// Clears without freeing. Compare with the BatchLogItem FreeVector, which also releases the
	/// storage.
	/// </summary>
	internal static void Clear(std.nl* c)
	{
		if (*(int*)c != *(int*)((byte*)c + 4))
		{
			*(int*)((byte*)c + 4) = *(int*)c;
		}
	}

	/// <summary>
	/// Same append path as AddItem for nh, with the list passed directly.
	/// </summary>
	internal static void PushBack(std.nl* c, BatchLogItem** _Val)
	{
		did(c, _Val);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool Equal(std.nm* c, std.nm* _Right)
	{
		return *(uint*)c == *(uint*)_Right;
	}

	internal static std.nm* Increment(std.nm* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLog** Dereference(std.nm* c)
	{
		return *(BatchLog***)c;
	}

	internal static std.nm* InitIterator(std.nm* c, BatchLog** _Parg, std._Container_base0* _Pvector)
	{
		*(BatchLog***)c = _Parg;
		return c;
	}

	internal static std.nt* GetAllocator(std.nn* c)
	{
		return (std.nt*)c;
	}

	/// <summary>
	/// Same release-and-zero rule as the BatchLogItem FreeVector, applied to the BatchLog list.
	/// </summary>
	internal static void FreeVector(std.nn* c)
	{
		if (*(int*)c != 0)
		{
			void* block = *(void**)c;
			uint byteCount = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2 << 2);
			if (0x1000 <= byteCount)
			{
				byteCount += 0x23;
				uint rawBlock = *(uint*)((byte*)block - 4);
				if ((uint)((byte*)block - rawBlock - 4) <= 0x1f)
				{
					block = (void*)rawBlock;
				}
				else
				{
					_invoke_watson(null, null, null, 0, 0);
				}
			}
			delete(block, byteCount);
			*(int*)c = 0;
			*(int*)((byte*)c + 4) = 0;
			*(uint*)((byte*)c + 8) = 0;
		}
	}

	/// <summary>
	/// Same bound as the BatchLogItem At, calling dip on failure.
	/// </summary>
	internal static BatchLog** At(std.nn* c, uint _Pos)
	{
		if ((*(uint*)((byte*)c + 4) - *(uint*)c >> 2) <= _Pos)
		{
			dip();
		}
		return *(BatchLog***)c + _Pos;
	}

	/// <summary>
	/// The used end goes back to the start. The storage and the capacity word stay.
	/// </summary>
	internal static void Clear(std.nn* c)
	{
		if (*(int*)c != *(int*)((byte*)c + 4))
		{
			*(int*)((byte*)c + 4) = *(int*)c;
		}
	}

	/// <summary>
	/// Same append path as AddItem for ng, with the list passed directly.
	/// </summary>
	internal static void PushBack(std.nn* c, BatchLog** _Val)
	{
		dif(c, _Val);
	}

	/// <summary>
	/// Empty, so no teardown happens per element and the pointed-to objects stay alive.
	/// </summary>
	internal static void DestroyRange(BatchLogItem** _First, BatchLogItem** _Last, std.nq* _Al)
	{
	}

	internal static void DestroyRange(BatchLog** _First, BatchLog** _Last, std.nt* _Al)
	{
	}

	internal static std.nq* GetAllocator(std.np* c)
	{
		return (std.nq*)c;
	}

	/// <summary>
	/// Empty, so no compatibility check is made between the two iterators.
	/// </summary>
	internal static void CompatIterators(std.nk* c, std.nk* _Right)
	{
	}

	/// <summary>
	/// Zeroes all three words, leaving an empty list with no storage.
	/// </summary>
	internal static std.no* InitVectorValue(std.no* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as the FileInformation DeallocatePointers.
	/// </summary>
	internal static void DeallocatePointers(std.nq* c, BatchLogItem** _Ptr, uint _Count)
	{
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		if (0x1000 <= byteCount)
		{
			byteCount += 0x23;
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		delete(block, byteCount);
	}

	internal static std.nq* GetAllocatorSelf(std.nq* c)
	{
		return c;
	}

	/// <summary>
	/// Reinterprets c at the same address, as the other GetAllocator overloads do.
	/// </summary>
	internal static std.nt* GetAllocator(std.ns* c)
	{
		return (std.nt*)c;
	}

	internal static void CompatIterators(std.nm* c, std.nm* _Right)
	{
	}

	/// <summary>
	/// Zeroes all three words, leaving an empty list with no storage.
	/// </summary>
	internal static std.nr* InitVectorValue(std.nr* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as the FileInformation DeallocatePointers.
	/// </summary>
	internal static void DeallocatePointers(std.nt* c, BatchLog** _Ptr, uint _Count)
	{
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		if (0x1000 <= byteCount)
		{
			byteCount += 0x23;
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		delete(block, byteCount);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static std.nt* GetAllocatorSelf(std.nt* c)
	{
		return c;
	}
}
