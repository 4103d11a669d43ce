/*
 * Declares native-facing state and entry points into C runtime and Win32 routines, plus small
 * helpers that work directly on the raw memory of native structures through fixed byte offsets.
 * The offsets (4, 8, 12) and the `>> 4` element counts assume 4-byte pointers and 16-byte GUIDs.
 * Many copy and assign helpers for `Definitions` types hand back the destination without touching
 * memory. The `std.fc` helpers treat that struct as three pointers (begin, end, capacity end), and
 * `AssignGuidVector` routes its work through `AssignGuidRange`. The `Delete*` helpers run a
 * teardown call and then free the object only when bit 0 of their flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for the process's lifetime,
    /// so native code can hold a raw pointer to the field and still find it later.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress firstProgress;

    [FixedAddressValueType]
    internal static int firstCount;

    [FixedAddressValueType]
    internal static b.Progress secondProgress;

    [FixedAddressValueType]
    internal static int secondCount;

    [FixedAddressValueType]
    internal static b.Progress thirdProgress;

    [FixedAddressValueType]
    internal static bool thirdFlag;

    [FixedAddressValueType]
    internal static b.Progress fourthProgress;

    /// <summary>
    /// Stored as an untyped pointer, so anything read through it must be cast back by the caller to
    /// the type that was written.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* globalPointer;

    [FixedAddressValueType]
    internal static int globalState;

    /// <summary>
    /// The begin and end fields each point into an array of parameterless function pointers, and
    /// `__exit_list_size_app_domain` holds that array's size as an unsigned count.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Win32 pair. `EncodePointer` mixes a pointer with a per-process secret, and `DecodePointer`
    /// reverses it, so a value from `EncodePointer` must go through `DecodePointer` before it is
    /// called or dereferenced.
    /// </summary>
    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// MethodImplOptions.Unmanaged with no DllImport means the body is native code inside this
    /// image rather than an export looked up in a named DLL.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dpz(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dqa(uint p0);

    /// <summary>
    /// `__ExceptionPtrCopy` and `__ExceptionPtrDestroy` back `CopyConstructExceptionPtr` and
    /// `DestroyExceptionPtr` further down.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dpz(void* p0, uint p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dqb(sbyte* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

    /// <summary>
    /// Native allocation taking a byte count. `Allocate` forwards to it without scaling, so callers
    /// pass bytes, not element counts.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Copies `p2` bytes from `p1` to `p0` and handles overlapping ranges. `AssignGuidRange` relies
    /// on it to overwrite vector storage in place.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Bounded copy: `p1` is the destination capacity in bytes including the terminator, and a
    /// nonzero return reports failure instead of writing past the buffer.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    /// <summary>
    /// Win32 conversion: code page, flags, source bytes, source length (-1 means null-terminated),
    /// destination and destination size in characters. Passing a destination size of 0 returns the
    /// required length without writing anything.
    /// </summary>
    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    /// <summary>
    /// Reverse of `MultiByteToWideChar`. The last two arguments are the replacement character for
    /// unmappable input and a flag that reports whether it was used.
    /// </summary>
    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void dqc(sbyte* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void dqd(sbyte* p0);

    /// <summary>
    /// Parses an integer in base `p2` and stores the first unparsed position in `*p1`. On overflow
    /// it clamps the result and sets errno, which `_errno` exposes.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// Returns the address of the calling thread's errno value, so a caller must read it on the
    /// same thread that made the failing call.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* _errno();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Returns zero on success and writes the opened handle into `*p0`. A handle obtained here is
    /// released with `fclose`.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Milliseconds since system start as a 32-bit value that wraps after about 49.7 days. Elapsed
    /// time is taken as an unsigned difference of two readings, which stays correct across one
    /// wrap.
    /// </summary>
    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetTickCount();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int strcat_s(sbyte* p0, uint p1, sbyte* p2);

    /// <summary>
    /// `_time64` yields seconds since the Unix epoch. `_localtime64_s` turns such a value into
    /// local calendar fields in `*p0` and returns zero on success.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _localtime64_s(tm* p0, long* p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long _time64(long* p0);

    /// <summary>
    /// C++ exception-handling runtime hooks (register, filter, rethrow detection, unwind) used
    /// where managed and native exception handling meet.
    /// </summary>
    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void** __current_exception_context();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// Blocks the calling thread for at least `p0` milliseconds.
    /// </summary>
    [DllImport("KERNEL32.dll", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("", CharSet = CharSet.None, ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Each `CopyConstruct`/`Assign` pair from here through `AssignFilePurpose` returns `c` without
    /// reading `A_0` or writing any byte, so calling one leaves the destination exactly as it was.
    /// </summary>
    internal static unsafe Definitions.AuthMode* CopyConstructAuthMode(
        Definitions.AuthMode* c,
        Definitions.AuthMode* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.AuthMode* AssignAuthMode(
        Definitions.AuthMode* c,
        Definitions.AuthMode* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.HwTokenDTO* CopyConstructHwToken(
        Definitions.HwTokenDTO* c,
        Definitions.HwTokenDTO* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.HwTokenDTO* AssignHwToken(
        Definitions.HwTokenDTO* c,
        Definitions.HwTokenDTO* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EFinanceLogin* CopyConstructEFinanceLogin(
        Definitions.EFinanceLogin* c,
        Definitions.EFinanceLogin* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EFinanceLogin* AssignEFinanceLogin(
        Definitions.EFinanceLogin* c,
        Definitions.EFinanceLogin* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ContractType* CopyConstructContractType(
        Definitions.ContractType* c,
        Definitions.ContractType* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ContractType* AssignContractType(
        Definitions.ContractType* c,
        Definitions.ContractType* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.InitState* CopyConstructInitState(
        Definitions.InitState* c,
        Definitions.InitState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.InitState* AssignInitState(
        Definitions.InitState* c,
        Definitions.InitState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SessionType* CopyConstructSessionType(
        Definitions.SessionType* c,
        Definitions.SessionType* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SessionType* AssignSessionType(
        Definitions.SessionType* c,
        Definitions.SessionType* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SessionGroup* CopyConstructSessionGroup(
        Definitions.SessionGroup* c,
        Definitions.SessionGroup* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SessionGroup* AssignSessionGroup(
        Definitions.SessionGroup* c,
        Definitions.SessionGroup* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ExecState* CopyConstructExecState(
        Definitions.ExecState* c,
        Definitions.ExecState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ExecState* AssignExecState(
        Definitions.ExecState* c,
        Definitions.ExecState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ItemExecState* CopyConstructItemExecState(
        Definitions.ItemExecState* c,
        Definitions.ItemExecState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.ItemExecState* AssignItemExecState(
        Definitions.ItemExecState* c,
        Definitions.ItemExecState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EbicsVersion* CopyConstructEbicsVersion(
        Definitions.EbicsVersion* c,
        Definitions.EbicsVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EbicsVersion* AssignEbicsVersion(
        Definitions.EbicsVersion* c,
        Definitions.EbicsVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.AuthenticationVersion* CopyConstructAuthenticationVersion(
        Definitions.AuthenticationVersion* c,
        Definitions.AuthenticationVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.AuthenticationVersion* AssignAuthenticationVersion(
        Definitions.AuthenticationVersion* c,
        Definitions.AuthenticationVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.CryptoVersion* CopyConstructCryptoVersion(
        Definitions.CryptoVersion* c,
        Definitions.CryptoVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.CryptoVersion* AssignCryptoVersion(
        Definitions.CryptoVersion* c,
        Definitions.CryptoVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SignatureVersion* CopyConstructSignatureVersion(
      Definitions.SignatureVersion* c,
      Definitions.SignatureVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.SignatureVersion* AssignSignatureVersion(
        Definitions.SignatureVersion* c,
        Definitions.SignatureVersion* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EbicsInitState* CopyConstructEbicsInitState(
        Definitions.EbicsInitState* c,
        Definitions.EbicsInitState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.EbicsInitState* AssignEbicsInitState(
        Definitions.EbicsInitState* c,
        Definitions.EbicsInitState* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.FilePurpose* CopyConstructFilePurpose(
      Definitions.FilePurpose* c,
      Definitions.FilePurpose* A_0)
    {
        return c;
    }

    internal static unsafe Definitions.FilePurpose* AssignFilePurpose(
        Definitions.FilePurpose* c,
        Definitions.FilePurpose* A_0)
    {
        return c;
    }

    /// <summary>
    /// Hands the exception_ptr to the native runtime, which releases whatever exception it refers
    /// to.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* c)
    {
        Module1.__ExceptionPtrDestroy((void*)c);
    }

    /// <summary>
    /// Both 4-byte words of the destination are zeroed first, so `__ExceptionPtrCopy` starts from
    /// an empty exception_ptr and then fills it from `_Rhs`.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* CopyConstructExceptionPtr(
        std.exception_ptr* c,
        std.exception_ptr* _Rhs)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        Module1.__ExceptionPtrCopy((void*)c, (void*)_Rhs);
        return c;
    }

    /// <summary>
    /// The copy takes only the first word from `_Right` and clears the word at offset 4. The new
    /// object shares the first word but does not inherit the second.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Iterator_base12* CopyConstructIteratorBase(
        std._Iterator_base12* c,
        std._Iterator_base12* _Right)
    {
        *(int*)((byte*)c + 4) = 0;
        *(int*)c = *(int*)_Right;
        return c;
    }

    /// <summary>
    /// Unlike the copy constructor, assignment overwrites only the first word and leaves the word
    /// at offset 4 as it was.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(
        std._Iterator_base12* c,
        std._Iterator_base12* _Right)
    {
        *(int*)c = *(int*)_Right;
        return c;
    }

    /// <summary>
    /// `FtxString` is read as: buffer pointer at offset 4, length at 8, capacity at 12. Each is
    /// stored as a signed int and cast to uint, so a negative stored value comes back as a large
    /// unsigned number.
    /// </summary>
    internal static unsafe uint GetCapacity(FtxString* c)
    {
        return (uint)*(int*)((byte*)c + 12);
    }

    internal static unsafe uint GetLength(FtxString* c)
    {
        return (uint)*(int*)((byte*)c + 8);
    }

    internal static unsafe sbyte* GetBuffer(FtxString* c)
    {
        return *(sbyte**)((byte*)c + 4);
    }

    /// <summary>
    /// Runs the teardown call first, then frees the 28-byte block only if bit 0 of `A_0` is set.
    /// With `A_0 = 1` the object is torn down and freed; with `A_0 = 0` it is only torn down and
    /// the caller still owns the memory. The returned pointer must not be dereferenced once the
    /// block has been freed.
    /// </summary>
    internal static unsafe void* DeleteAuthenticationMethod(AuthenticationMethod* c, uint A_0)
    {
        Module1.aqz(c);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)c, 28U);
        return (void*)c;
    }

    /// <summary>
    /// Same flag rule as `DeleteAuthenticationMethod`, but the freed block is 168 bytes.
    /// </summary>
    internal static unsafe void* DeleteContract(Contract* c, uint A_0)
    {
        Module1.avh(c);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)c, 168U);
        return (void*)c;
    }

    /// <summary>
    /// Returns `c` unchanged. Neither this nor `CopyConstructDq` copies any bytes from the source.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ds* CopyConstructDs(std.ds* c, std.ds* A_0)
    {
        return c;
    }

    [SpecialName]
    internal static unsafe std.dq* CopyConstructDq(std.dq* c, std.dq* A_0)
    {
        return c;
    }

    /// <summary>
    /// Placement form: the size and tag arguments are ignored and `_Where` is returned as is, so
    /// the object is built in memory the caller already owns and nothing is allocated.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, ag.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, i.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, h.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Teardown then conditional free of 160 bytes when bit 0 of `A_0` is set; `DeleteBatchLogItem`
    /// uses the same size.
    /// </summary>
    internal static unsafe void* DeleteBatchLog(BatchLog* c, uint A_0)
    {
        Module1.ark(c);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)c, 160U);
        return (void*)c;
    }

    /// <summary>
    /// The byte at offset 8 marks "no value" when nonzero. If the source has no value, only the
    /// flag is set on `c` and its 8-byte payload is left untouched. Otherwise both payload words
    /// are copied and the flag is cleared, so source {5, 7, flag 0} yields c = {5, 7, flag 0}.
    /// </summary>
    internal static unsafe fa* CopyOptional(fa* c, fa* that)
    {
        if (*((byte*)that + 8) != (byte)0)
        {
            *((sbyte*)c + 8) = (sbyte)1;
        }
        else
        {
            *(int*)c = *(int*)that;
            *((int*)c + 1) = *((int*)that + 1);
            *((sbyte*)c + 8) = (sbyte)0;
        }
        return c;
    }

    /// <summary>
    /// Only the flag byte is written, so the 8-byte payload stays uninitialized until a value is
    /// stored.
    /// </summary>
    internal static unsafe fa* ConstructEmptyOptional(fa* c)
    {
        *((sbyte*)c + 8) = (sbyte)1;
        return c;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bo.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, d.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Plain placement form: returns `_Where` and ignores `_Size`.
    /// </summary>
    internal static unsafe void* @new(uint _Size, void* _Where) => _Where;

    internal static unsafe void* Allocate(uint _Bytes) => (void*)Module1.@new(_Bytes);

    /// <summary>
    /// Empty bodies. With this container base, orphaning iterators and setting up or releasing a
    /// proxy need no work, and `ConstructFakeProxy` simply returns `c`.
    /// </summary>
    internal static unsafe void OrphanAllIterators(std._Container_base0* c)
    {
    }

    internal static unsafe void AllocateProxy(std._Container_base0* c, std._Fake_allocator* A_0)
    {
    }

    internal static unsafe std._Fake_proxy_ptr_impl* ConstructFakeProxy(
      std._Fake_proxy_ptr_impl* c,
      std._Fake_allocator* A_0,
      std._Container_base0* A_1)
    {
        return c;
    }

    internal static unsafe void ReleaseFakeProxy(std._Fake_proxy_ptr_impl* c)
    {
    }

    /// <summary>
    /// Teardown then conditional free, as in the other `Delete*` helpers. The size freed is 160
    /// bytes.
    /// </summary>
    internal static unsafe void* DeleteBatchLogItem(BatchLogItem* c, uint A_0)
    {
        Module1.asd(c);
        if (((int)A_0 & 1) != 0)
            Module1.delete((void*)c, 160U);
        return (void*)c;
    }

    /// <summary>
    /// Self-assignment returns at once because the contents would not change. Otherwise the element
    /// count is (end − begin) &gt;&gt; 4: begin 0x1000 and end 0x1030 give 0x30 &gt;&gt; 4 = 3
    /// GUIDs.
    /// </summary>
    internal static unsafe std.fc* AssignGuidVector(std.fc* c, std.fc* _Right)
    {
        if ((IntPtr)(void*)c == (IntPtr)(void*)_Right)
            return c;
        Module1.AssignGuidRange(c, *(_GUID**)_Right, (uint)(*((int*)_Right + 1) - *(int*)_Right >> 4));
        return c;
    }

    /// <summary>
    /// Releasing the vector's contents is left entirely to `asq`.
    /// </summary>
    internal static unsafe void DestroyGuidVector(std.fc* c) => Module1.asq(c);

    /// <summary>
    /// The three pointers are zeroed first so the new vector starts empty, then `asl` receives the
    /// source's element count and the addresses of its begin and end pointers.
    /// </summary>
    [SpecialName]
    internal static unsafe std.fc* ConstructGuidVector(std.fc* c, std.fc* _Right)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;
        Module1.asl(c, (uint)(*((int*)_Right + 1) - *(int*)_Right >> 4), (_GUID**)_Right, (_GUID**)((int*)_Right + 1));
        return c;
    }

    /// <summary>
    /// All three pointers null means size and capacity are both 0.
    /// </summary>
    internal static unsafe std.fc* ConstructGuidVector(std.fc* c)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;
        return c;
    }

    /// <summary>
    /// Returns the same pointer. No storage changes hands.
    /// </summary>
    internal static unsafe std.fc* MoveGuidVector(std.fc* _Val) => _Val;

    /// <summary>
    /// Empty because this allocator carries no state that would need carrying over between vectors.
    /// </summary>
    internal static unsafe void PropagateAllocator(std.fd* _Left, std.fd* _Right)
    {
    }

    /// <summary>
    /// Capacity in GUIDs is (capacity end − begin) &gt;&gt; 4. The branches below cover three
    /// cases: growing past capacity, growing within capacity, and shrinking or keeping the size.
    /// </summary>
    internal static unsafe void AssignGuidRange(std.fc* c, _GUID* _First, uint _Newsize)
    {
        uint num = (uint)(*((int*)c + 2) - *(int*)c >> 4);
        if (_Newsize > num)
        {
            // `begin` is read again after `atg`, so the following `ast` call writes into whatever
            // buffer `atg` leaves in place. The end pointer becomes `ast`'s return value.
            Module1.atg(c, _Newsize);
            *((_GUID**)c + 1) = Module1.ast(_First, _Newsize, *(_GUID**)c, (std.fd*)c);
        }
        else
        {
            // Current size in GUIDs, used to split the source into a part that overwrites existing
            // elements and a part appended after them.
            uint _Source = (uint)(*((int*)c + 1) - *(int*)c >> 4);
            if (_Newsize > _Source)
            {
                // Example: capacity 8, size 3, new size 5. The first 3 × 16 = 48 bytes are
                // overwritten in place, `_First` moves 48 bytes forward, and `ast` places the
                // remaining 2 GUIDs at the old end.
                void* destination = (void*)*(_GUID**)c;
                uint _Count = _Source * 16U;
                void* source = (void*)_First;
                Module1.memmove(destination, source, _Count);
                _First = (_GUID*)((byte*)_First + _Source * 16U);
                void* _First1 = (void*)_First;
                uint _Newsize1 = _Newsize - _Source;
                std.fd* _This = (std.fd*)c;
                *(_GUID**)((byte*)c + 4) = Module1.ast((_GUID*)_First1, _Newsize1, *((_GUID**)c + 1), _This);
            }
            else
            {
                // Shrinking needs no per-element cleanup because a GUID is 16 bytes of plain data.
                // Example: size 5, new size 2 copies 32 bytes and moves end to begin + 2.
                _GUID* numPtr = *(_GUID**)c + _Newsize;
                Module1.memmove((void*)*(_GUID**)c, (void*)_First, (uint)((ulong)_Newsize * 16UL));
                *(_GUID**)((byte*)c + 4) = numPtr;
            }
        }
    }

    /// <summary>
    /// Both pair constructors ignore the allocator argument and leave begin, end and capacity end
    /// null, producing an empty vector.
    /// </summary>
    internal static unsafe std.fe* ConstructPairWithAllocator(
      std.fe* c,
      std._One_then_variadic_args_t __unnamed000,
      std.fd* _Val1)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;
        return c;
    }

    internal static unsafe std.fe* ConstructPair(std.fe* c, std._Zero_then_variadic_args_t _Al)
    {
        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;
        return c;
    }

    /// <summary>
    /// Copying the allocator writes nothing, since it has no bytes of its own.
    /// </summary>
    internal static unsafe std.fd* CopyAllocator(std.fd* c, std.fd* _Al) => c;

    /// <summary>
    /// The allocator occupies no storage here, so the vector's own address is handed out as the
    /// allocator's. `AssignGuidRange` relies on this when it passes `c` as `std.fd*`.
    /// </summary>
    internal static unsafe std.fd* GetAllocator(std.fc* c) => (std.fd*)c;

    internal static unsafe std.fd* GetConstAllocator(std.fc* c) => (std.fd*)c;
}
