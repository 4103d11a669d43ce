using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Elements here are 16-byte GUIDs, hence &gt;&gt; 4 rather than &gt;&gt; 2. For example, a
	/// first at offset 0 and a last at offset 4 that are 48 bytes apart give 3.
	/// </summary>
	internal static uint daz(std.fc* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 4;
	}

	/// <summary>
	/// Empties the list by moving last back to first. The storage and its capacity stay, so later
	/// appends reuse it.
	/// </summary>
	internal static void dba(std.fc* c)
	{
		if (*(uint*)c != *(uint*)((byte*)c + 4))
		{
			*(uint*)((byte*)c + 4) = *(uint*)c;
		}
	}

	internal static void drr(std.fc* c, _GUID* _Val)
	{
		dbh(c, _Val);
	}

	internal static void dbb(FileInformation** _First, FileInformation** _Last, std.mr* _Al)
	{
	}

	internal static void dbd(Session** _First, Session** _Last, std.mu* _Al)
	{
	}

	internal static void dbf(MetaDataPage** _First, MetaDataPage** _Last, std.my* _Al)
	{
	}

	internal static std.mr* dbi(std.mq* c)
	{
		return (std.mr*)c;
	}

	internal static void dbj(std.mi* c, std.mi* _Right)
	{
	}

	/// <summary>
	/// Produces an empty list with no storage: first, last and end are all zero.
	/// </summary>
	internal static std.mp* dbk(std.mp* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	internal static void dbm(std.mr* c, FileInformation** _Ptr, uint _Count)
	{
		uint byteCount = _Count << 2;
		void* block = _Ptr;
		// Blocks of 0x1000 bytes or more are taken from auj by dco, dcu, dda, dew, dez and dfc.
		// Freeing must use the same threshold, or a block goes down the wrong release path.
		if (0x1000 <= byteCount)
		{
			// For large blocks the size handed to delete grows by 0x23. For example, 1024 pointers
			// are 4096 bytes and are released as 4131.
			byteCount += 0x23;
			// The word just before a large block holds the address to free, which lies a few bytes
			// below the block itself.
			uint rawBlock = *(uint*)((byte*)_Ptr - 4);
			// Cast to uint so that a stored address above the block wraps to a huge value. Only a
			// gap of 0 to 31 bytes after the 4-byte slot is accepted.
			if ((uint)((byte*)_Ptr - rawBlock - 4) <= 0x1f)
			{
				block = (void*)rawBlock;
			}
			else
			{
				// Any other gap goes to _invoke_watson, and the block is not freed.
				_invoke_watson(null, null, null, 0, 0);
			}
		}
		delete(block, byteCount);
	}

	internal static std.mr* dbn(std.mr* c)
	{
		return c;
	}

	internal static std.mu* dbo(std.mt* c)
	{
		return (std.mu*)c;
	}

	internal static void dbp(std.mk* c, std.mk* _Right)
	{
	}

	internal static std.ms* dbq(std.ms* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as dbm.
	/// </summary>
	internal static void dbs(std.mu* c, Session** _Ptr, uint _Count)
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

	internal static std.mu* dbt(std.mu* c)
	{
		return c;
	}

	internal static std.my* dbu(std.mw* c)
	{
		return (std.my*)c;
	}

	internal static void dbv(std.mm* c, std.mm* _Right)
	{
	}

	internal static std.mv* dbw(std.mv* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as dbm.
	/// </summary>
	internal static void dby(std.my* c, MetaDataPage** _Ptr, uint _Count)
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

	internal static std.my* dbz(std.my* c)
	{
		return c;
	}

	internal static FileInformation** dcb(FileInformation** _Arg)
	{
		return _Arg;
	}

	internal static Session** dce(Session** _Arg)
	{
		return _Arg;
	}

	internal static MetaDataPage** dch(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	internal static _GUID* dck(_GUID* _Arg)
	{
		return _Arg;
	}

	internal static void dcn(FileInformation** _Obj, FileInformation** c)
	{
		*_Obj = *c;
	}

	/// <summary>
	/// The count is read through a pointer. Above 0x3FFFFFFF, count &lt;&lt; 2 would no longer fit
	/// in 32 bits, so ars is called before shifting.
	/// </summary>
	internal static FileInformation** dco(std.mr* _Al, uint* _Count)
	{
		uint count = *_Count;
		if (0x3fffffff < count)
		{
			ars();
		}
		uint byteCount = count << 2;
		// A request for zero bytes yields null with no allocation, so callers must accept a null
		// block for an empty request.
		void* block = (byteCount == 0) ? null : ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount));
		return (FileInformation**)block;
	}

	internal static FileInformation** dcp(FileInformation** _Ptr)
	{
		return _Ptr;
	}

	internal static void dcq(std.mr* __unnamed000, FileInformation** _Ptr, FileInformation** c)
	{
		*_Ptr = *c;
	}

	internal static FileInformation** dcs(FileInformation*** _It)
	{
		return *_It;
	}

	internal static void dct(Session** _Obj, Session** c)
	{
		*_Obj = *c;
	}

	internal static Session** dcu(std.mu* _Al, uint* _Count)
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

	internal static Session** dcv(Session** _Ptr)
	{
		return _Ptr;
	}

	internal static void dcw(std.mu* __unnamed000, Session** _Ptr, Session** c)
	{
		*_Ptr = *c;
	}

	internal static Session** dcy(Session*** _It)
	{
		return *_It;
	}

	internal static void dcz(MetaDataPage** _Obj, MetaDataPage** c)
	{
		*_Obj = *c;
	}

	internal static MetaDataPage** dda(std.my* _Al, uint* _Count)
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

	internal static MetaDataPage** ddb(MetaDataPage** _Ptr)
	{
		return _Ptr;
	}

	internal static void ddc(std.my* __unnamed000, MetaDataPage** _Ptr, MetaDataPage** c)
	{
		*_Ptr = *c;
	}

	internal static MetaDataPage** dde(MetaDataPage*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// A non-null pointer at offset 4 is storage that was never handed over to the list. It is
	/// freed using the element count at offset 8, so that count must match what was allocated.
	/// </summary>
	internal static void ddh(std.mj._Reallocation_guard2* c)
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

	internal static void ddi(std.mj* c, FileInformation** A_0, FileInformation** A_1)
	{
	}

	/// <summary>
	/// The old buffer is freed before the new one is installed, and it is sized from the end
	/// pointer, so the full capacity is released, not just the size. _Newvec must hold _Newcapacity
	/// elements, and _Newsize must not exceed it. No elements are copied here.
	/// </summary>
	internal static void ddk(std.mj* c, FileInformation** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		if (*(FileInformation***)c != null)
		{
			// Offsets 0 and 8 are first and end. If they are 40 bytes apart, that means 10 slots,
			// freed as 40 bytes.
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
	/// Grows by half: a capacity of 10 gives 15, but a request for 20 gives 20.
	/// </summary>
	internal static uint ddl(std.mj* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		// The test is written as a subtraction so that capacity plus half can't wrap. Once the sum
		// would pass 0x3FFFFFFF, the result is that limit, which is the largest count whose byte
		// size still fits in a uint.
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	/// <summary>
	/// This is the same limit that dco and dew enforce before allocating.
	/// </summary>
	internal static uint ddm(std.mj* c)
	{
		return 1073741823;
	}

	internal static void ddn(std.ml._Reallocation_guard2* c)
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

	internal static void ddo(std.ml* c, Session** A_0, Session** A_1)
	{
	}

	internal static void ddq(std.ml* c, Session** _Newvec, uint _Newsize, uint _Newcapacity)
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

	internal static uint ddr(std.ml* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	internal static uint dds(std.ml* c)
	{
		return 1073741823;
	}

	internal static void ddt(std.mn._Reallocation_guard2* c)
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

	internal static void ddu(std.mn* c, MetaDataPage** A_0, MetaDataPage** A_1)
	{
	}

	internal static void ddw(std.mn* c, MetaDataPage** _Newvec, uint _Newsize, uint _Newcapacity)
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

	internal static uint ddx(std.mn* c, uint _Newsize)
	{
		uint capacity = (uint)(*(int*)((byte*)c + 8) - *(int*)c >> 2);
		if (capacity <= 1073741823 - (capacity >> 1))
		{
			uint grown = (capacity >> 1) + capacity;
			return (_Newsize <= grown) ? grown : _Newsize;
		}
		return 1073741823;
	}

	internal static uint ddy(std.mn* c)
	{
		return 1073741823;
	}

	internal static FileInformation** ddz(FileInformation** _Val)
	{
		return _Val;
	}

	internal static FileInformation** dea(FileInformation** _Arg)
	{
		return _Arg;
	}

	internal static Session** ded(Session** _Val)
	{
		return _Val;
	}

	internal static Session** dee(Session** _Arg)
	{
		return _Arg;
	}

	internal static MetaDataPage** deh(MetaDataPage** _Val)
	{
		return _Val;
	}

	internal static MetaDataPage** dei(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the built range to the caller. First is set to last so nothing remains for dem to
	/// undo, and the end of the built range is returned.
	/// </summary>
	internal static MetaDataPage** del(std.ne* c)
	{
		*(MetaDataPage***)c = *(MetaDataPage***)((byte*)c + 4);
		return *(MetaDataPage***)((byte*)c + 4);
	}

	internal static void dem(std.ne* c)
	{
	}

	/// <summary>
	/// Starts with first and last both at _Dest, which is an empty range, and keeps the allocator
	/// at offset 8.
	/// </summary>
	internal static std.ne* den(std.ne* c, MetaDataPage** _Dest, std.my* _Al_)
	{
		*(MetaDataPage***)c = _Dest;
		*(MetaDataPage***)((byte*)c + 4) = _Dest;
		*(std.my**)((byte*)c + 8) = _Al_;
		return c;
	}

	internal static Session** deo(std.nd* c)
	{
		*(Session***)c = *(Session***)((byte*)c + 4);
		return *(Session***)((byte*)c + 4);
	}

	internal static void dep(std.nd* c)
	{
	}

	internal static std.nd* deq(std.nd* c, Session** _Dest, std.mu* _Al_)
	{
		*(Session***)c = _Dest;
		*(Session***)((byte*)c + 4) = _Dest;
		*(std.mu**)((byte*)c + 8) = _Al_;
		return c;
	}

	internal static FileInformation** der(std.nc* c)
	{
		*(FileInformation***)c = *(FileInformation***)((byte*)c + 4);
		return *(FileInformation***)((byte*)c + 4);
	}

	internal static void des(std.nc* c)
	{
	}

	internal static std.nc* det(std.nc* c, FileInformation** _Dest, std.mr* _Al_)
	{
		*(FileInformation***)c = _Dest;
		*(FileInformation***)((byte*)c + 4) = _Dest;
		*(std.mr**)((byte*)c + 8) = _Al_;
		return c;
	}

	internal static uint deu(std.mr* A_0)
	{
		return 1073741823;
	}

	internal static std.mr* dtb(std.mj* c)
	{
		return (std.mr*)c;
	}

	/// <summary>
	/// Returns the capacity, measured from first at offset 0 to end at offset 8, with 4-byte
	/// elements.
	/// </summary>
	internal static uint dev(std.mj* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	/// <summary>
	/// Unlike dco, this takes the count by value, but the same 0x3FFFFFFF limit and null-for-zero
	/// rule apply.
	/// </summary>
	internal static FileInformation** dew(std.mr* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (FileInformation**)block;
	}

	internal static uint dex(std.mu* A_0)
	{
		return 1073741823;
	}

	internal static std.mu* dtc(std.ml* c)
	{
		return (std.mu*)c;
	}

	internal static uint dey(std.ml* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	internal static Session** dez(std.mu* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (Session**)block;
	}

	internal static uint dfa(std.my* A_0)
	{
		return 1073741823;
	}

	internal static std.my* dtd(std.mn* c)
	{
		return (std.my*)c;
	}

	internal static uint dfb(std.mn* c)
	{
		return *(uint*)((byte*)c + 8) - *(uint*)c >> 2;
	}

	internal static MetaDataPage** dfc(std.my* c, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ars();
		}
		uint byteCount = _Count << 2;
		void* block = (0 < byteCount) ? ((0x1000 <= byteCount) ? auj(byteCount) : @new(byteCount)) : null;
		return (MetaDataPage**)block;
	}

	internal static FileInformation** dfe(FileInformation*** _Val)
	{
		return *_Val;
	}

	internal static FileInformation** dff(FileInformation** _Arg)
	{
		return _Arg;
	}

	internal static void dfg(std.mr* __unnamed000, FileInformation** _Ptr, FileInformation** c)
	{
		*_Ptr = *c;
	}

	internal static Session** dfi(Session*** _Val)
	{
		return *_Val;
	}

	internal static Session** dfj(Session** _Arg)
	{
		return _Arg;
	}

	internal static void dfk(std.mu* __unnamed000, Session** _Ptr, Session** c)
	{
		*_Ptr = *c;
	}

	internal static MetaDataPage** dfm(MetaDataPage*** _Val)
	{
		return *_Val;
	}

	internal static MetaDataPage** dfn(MetaDataPage** _Arg)
	{
		return _Arg;
	}

	internal static void dfo(std.my* __unnamed000, MetaDataPage** _Ptr, MetaDataPage** c)
	{
		*_Ptr = *c;
	}

	internal static std.mr* dte(std.mq* c)
	{
		return (std.mr*)c;
	}

	internal static std.mu* dtf(std.mt* c)
	{
		return (std.mu*)c;
	}

	internal static std.my* dtg(std.mw* c)
	{
		return (std.my*)c;
	}

	internal static void dfp(FileInformation*** _Val, int* _Off)
	{
	}

	internal static FileInformation*** dfq(FileInformation*** _Arg)
	{
		return _Arg;
	}

	internal static void dfs(Session*** _Val, int* _Off)
	{
	}

	internal static Session*** dft(Session*** _Arg)
	{
		return _Arg;
	}

	internal static void dfv(MetaDataPage*** _Val, int* _Off)
	{
	}

	internal static MetaDataPage*** dfw(MetaDataPage*** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This is the placement form: no memory is taken, and the object is built at _Where.
	/// </summary>
	internal static void* @new(uint __unnamed000, void* _Where, bp.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static std.ni* dfy(std.ni* c)
	{
		*(uint*)c = 0;
		return c;
	}

	internal static std.nj* dgb(std.nj* c)
	{
		*(uint*)c = 0;
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgc(std.nk* c, std.nk* _Right)
	{
		// Two iterators differ when they hold different element addresses.
		return *(uint*)c != *(uint*)_Right;
	}

	internal static std.nk* dgd(std.nk* c)
	{
		*(uint*)c = 0;
		return c;
	}

	/// <summary>
	/// Advances by one element, which is a 4-byte pointer.
	/// </summary>
	internal static std.nj* dge(std.nj* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLogItem** dgf(std.nj* c)
	{
		return *(BatchLogItem***)c;
	}

	internal static uint dgg(std.nl* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 2;
	}

	internal static std.nj* dgh(std.nl* c, std.nj* k)
	{
		*(uint*)k = *(uint*)((byte*)c + 4);
		return k;
	}

	internal static std.nj* dgi(std.nl* c, std.nj* k)
	{
		*(uint*)k = *(uint*)c;
		return k;
	}

	/// <summary>
	/// Tears the list down through dhq, leaving it empty with no storage.
	/// </summary>
	internal static void dgj(std.nl* c)
	{
		dhq(c);
	}

	internal static std.nl* dgk(std.nl* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dgl(std.nm* c, std.nm* _Right)
	{
		return *(uint*)c != *(uint*)_Right;
	}

	internal static std.nm* dgm(std.nm* c)
	{
		*(uint*)c = 0;
		return c;
	}

	internal static std.ni* dgn(std.ni* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLog** dgo(std.ni* c)
	{
		return *(BatchLog***)c;
	}

	internal static uint dgp(std.nn* c)
	{
		return *(uint*)((byte*)c + 4) - *(uint*)c >> 2;
	}

	internal static std.ni* dgq(std.nn* c, std.ni* k)
	{
		*(uint*)k = *(uint*)((byte*)c + 4);
		return k;
	}

	internal static std.ni* dgr(std.nn* c, std.ni* k)
	{
		*(uint*)k = *(uint*)c;
		return k;
	}

	internal static void dgs(std.nn* c)
	{
		dhy(c);
	}

	internal static std.nn* dgt(std.nn* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// The index is compared as a uint, so a negative index fails the same bound as one at or past
	/// the count, and dij is called in both cases. The list is read from offset 4 of c.
	/// </summary>
	internal static BatchLogItem** dgu(nh* c, int index)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		if ((uint)(*(int*)((byte*)items + 4) - *(int*)items >> 2) <= (uint)index)
		{
			dij();
		}
		// The returned slot address stays valid only until the list's storage is freed or
		// replaced.
		return *(BatchLogItem***)items + index;
	}

	internal static void dgv(nh* c, BatchLogItem** item)
	{
		did(*(std.nl**)((byte*)c + 4), item);
	}

	internal static int dgw(nh* c)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		return *(int*)((byte*)items + 4) - *(int*)items >> 2;
	}

	/// <summary>
	/// Same clear as dhs, but reached through the list at offset 4 of c. The capacity is kept.
	/// </summary>
	internal static void dgx(nh* c)
	{
		std.no* items = *(std.no**)((byte*)c + 4);
		if (*(int*)items != *(int*)((byte*)items + 4))
		{
			*(int*)((byte*)items + 4) = *(int*)items;
		}
	}

	/// <summary>
	/// Same bound rule as dgu, with dip called on failure.
	/// </summary>
	internal static BatchLog** dgz(ng* c, int index)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		if ((uint)(*(int*)((byte*)items + 4) - *(int*)items >> 2) <= (uint)index)
		{
			dip();
		}
		return *(BatchLog***)items + index;
	}

	internal static void dha(ng* c, BatchLog** item)
	{
		dif(*(std.nn**)((byte*)c + 4), item);
	}

	internal static int dhb(ng* c)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		return *(int*)((byte*)items + 4) - *(int*)items >> 2;
	}

	internal static void dhc(ng* c)
	{
		std.nr* items = *(std.nr**)((byte*)c + 4);
		if (*(int*)items != *(int*)((byte*)items + 4))
		{
			*(int*)((byte*)items + 4) = *(int*)items;
		}
	}

	internal static std.nj* dgb(std.nj* c, BatchLogItem** A_0, std._Container_base0* A_1)
	{
		*(BatchLogItem***)c = A_0;
		return c;
	}

	internal static std.ni* dfy(std.ni* c, BatchLog** A_0, std._Container_base0* A_1)
	{
		*(BatchLog***)c = A_0;
		return c;
	}

	internal static std.no* dhg(std.no* _Val)
	{
		return _Val;
	}

	internal static std.np* dhh(std.np* c, std._Zero_then_variadic_args_t A_0)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	internal static std.nr* dhj(std.nr* _Val)
	{
		return _Val;
	}

	internal static std.ns* dhk(std.ns* c, std._Zero_then_variadic_args_t A_0)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dhm(std.nk* c, std.nk* _Right)
	{
		return *(uint*)c == *(uint*)_Right;
	}

	internal static std.nk* dhn(std.nk* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLogItem** dho(std.nk* c)
	{
		return *(BatchLogItem***)c;
	}

	internal static std.nk* dgd(std.nk* c, BatchLogItem** _Parg, std._Container_base0* _Pvector)
	{
		*(BatchLogItem***)c = _Parg;
		return c;
	}

	internal static std.nq* dhp(std.nl* c)
	{
		return (std.nq*)c;
	}

	/// <summary>
	/// Releases the storage and zeroes all three pointers, so the list reads as empty with no
	/// storage. A list whose first is already null is left as it is, so a second call does nothing.
	/// </summary>
	internal static void dhq(std.nl* c)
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
	/// Same unsigned bound as dgu. Here the position is already unsigned, so no cast is needed.
	/// </summary>
	internal static BatchLogItem** dhr(std.nl* c, uint _Pos)
	{
		if ((*(uint*)((byte*)c + 4) - *(uint*)c >> 2) <= _Pos)
		{
			dij();
		}
		return *(BatchLogItem***)c + _Pos;
	}

	/// <summary>
	/// Clears without freeing. Compare with dhq, which also releases the storage.
	/// </summary>
	internal static void dhs(std.nl* c)
	{
		if (*(int*)c != *(int*)((byte*)c + 4))
		{
			*(int*)((byte*)c + 4) = *(int*)c;
		}
	}

	internal static void dht(std.nl* c, BatchLogItem** _Val)
	{
		did(c, _Val);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dhu(std.nm* c, std.nm* _Right)
	{
		return *(uint*)c == *(uint*)_Right;
	}

	internal static std.nm* dhv(std.nm* c)
	{
		*(int*)c = *(int*)c + 4;
		return c;
	}

	internal static BatchLog** dhw(std.nm* c)
	{
		return *(BatchLog***)c;
	}

	internal static std.nm* dgm(std.nm* c, BatchLog** _Parg, std._Container_base0* _Pvector)
	{
		*(BatchLog***)c = _Parg;
		return c;
	}

	internal static std.nt* dhx(std.nn* c)
	{
		return (std.nt*)c;
	}

	/// <summary>
	/// Same release-and-zero rule as dhq, applied to the BatchLog list.
	/// </summary>
	internal static void dhy(std.nn* c)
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

	internal static BatchLog** dhz(std.nn* c, uint _Pos)
	{
		if ((*(uint*)((byte*)c + 4) - *(uint*)c >> 2) <= _Pos)
		{
			dip();
		}
		return *(BatchLog***)c + _Pos;
	}

	internal static void dia(std.nn* c)
	{
		if (*(int*)c != *(int*)((byte*)c + 4))
		{
			*(int*)((byte*)c + 4) = *(int*)c;
		}
	}

	internal static void dib(std.nn* c, BatchLog** _Val)
	{
		dif(c, _Val);
	}

	internal static void dic(BatchLogItem** _First, BatchLogItem** _Last, std.nq* _Al)
	{
	}

	internal static void die(BatchLog** _First, BatchLog** _Last, std.nt* _Al)
	{
	}

	internal static std.nq* dig(std.np* c)
	{
		return (std.nq*)c;
	}

	internal static void dih(std.nk* c, std.nk* _Right)
	{
	}

	internal static std.no* dii(std.no* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as dbm.
	/// </summary>
	internal static void dik(std.nq* c, BatchLogItem** _Ptr, uint _Count)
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

	internal static std.nq* dil(std.nq* c)
	{
		return c;
	}

	internal static std.nt* dim(std.ns* c)
	{
		return (std.nt*)c;
	}

	internal static void din(std.nm* c, std.nm* _Right)
	{
	}

	internal static std.nr* dio(std.nr* c)
	{
		*(uint*)c = 0;
		*(uint*)((byte*)c + 4) = 0;
		*(uint*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// Same large-block release rule as dbm.
	/// </summary>
	internal static void diq(std.nt* c, BatchLog** _Ptr, uint _Count)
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

	internal static std.nt* dir(std.nt* c)
	{
		return c;
	}
}
