/*
 * Declares native entry points and pinned static fields for managed code to call: Win32 kernel,
 * user-interface and OLE string functions, C runtime memory, string and C++ exception helpers, and
 * a FlowSshC SSH client API. No method here has a body. The runtime binds each extern to its named
 * DLL on the first call, so a missing library or export surfaces only when that function is first
 * used. FlowSshC objects (client, keypair, public key, channels, further-auth and password-change
 * requests) move between these functions as raw typed pointers. The marshaller therefore never
 * frees them, and releasing them is left to the calling code. Wide-character text uses C# char*,
 * 16 bits per unit, and ANSI text uses sbyte*.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using b;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the whole life of the app domain,
	/// so a native pointer taken to it stays valid while the garbage collector compacts memory.
	/// Every static in this class carries the same attribute. Dropping it from any field would let
	/// a pointer held by native code go stale after a collection.
	/// </summary>
	[FixedAddressValueType]
	internal static int globalCounter;

	[FixedAddressValueType]
	internal static Progress progressA;

	[FixedAddressValueType]
	internal static Progress progressB;

	[FixedAddressValueType]
	internal static int globalState;

	[FixedAddressValueType]
	internal static bool globalFlag;

	[FixedAddressValueType]
	internal static Progress progressC;

	[FixedAddressValueType]
	internal static Progress progressD;

	/// <summary>
	/// delegate*&lt;void&gt;* points at a slot in a table of parameterless unmanaged function
	/// pointers. Pointer arithmetic on this type counts entries, not bytes: if end minus begin is
	/// 3, the range holds three function pointers, which is 24 bytes in a 64-bit process.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Held as void*, so the runtime neither tracks nor frees what it points to. Whatever allocates
	/// the object behind it must also release it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* atExitLock;

	[FixedAddressValueType]
	internal static int atExitLockRefCount;

	/// <summary>
	/// An unsigned 64-bit count, so it can never go negative. In unchecked code, subtracting 1 from
	/// 0 wraps to 18446744073709551615 instead of failing.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Turns a pointer produced by EncodePointer in this same process back into the original.
	/// Passing a value that was never encoded, or one encoded in another process, yields a
	/// different pointer, so every stored pointer must go through both calls in matching order. The
	/// ReliabilityContract lets it be called inside constrained execution regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Never returns; the C runtime reports an invalid parameter and ends the process, so nothing
	/// placed after a call to it runs. With ExactSpelling false and no CharSet set, the runtime
	/// also tries the export name with an A suffix if the plain name is not found.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// This and the msvcrt helpers that follow expose the native C++ exception machinery: exception
	/// size, throwing, filtering, rethrow detection, registering the active exception object, and
	/// copying or destroying exception pointers. Registration and unregistration come in pairs
	/// around the handling of one exception.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Raises a native C++ exception for object p0, described by throw information p1. It does not
	/// return normally, so cleanup must already be arranged before the call.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, ulong p1);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Copies the message data of the exception in p0 into p1. Each copy owns its own buffer, so
	/// every p1 filled this way needs a later __std_exception_destroy, and destroying one copy
	/// leaves the other intact.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void reportErrorMessage(sbyte* p0);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void reportOtherErrorMessage(sbyte* p0);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void reportError();

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// The @ prefix lets a C# keyword serve as the method name. Unlike the overload that takes
	/// std.nothrow_t, this form does not report failure by returning null.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong p0);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// ExactSpelling is true, so the runtime looks only for this exact export name. Copies p2 bytes
	/// from p1 to p0 and returns p0, and stays correct when the ranges overlap: shifting 10 bytes
	/// forward by 2 inside one buffer keeps every byte.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void deleteArray(void* p0, ulong p1);

	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Returns a struct by value, so the marshaller copies it into managed memory and there is no
	/// handle to release.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern _FlowSshC_Version FlowSshC_GetVersion();

	/// <summary>
	/// FlowSshC setters take the client pointer first and return void, so a rejected value cannot
	/// be detected from the call itself.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetPort(_FlowSshC_Client* p0, uint p1);

	/// <summary>
	/// Takes no handle, so it acts on library-wide state rather than on any one client.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FlowSshC_Shutdown();

	/// <summary>
	/// Runtime type cast on a native C++ object; a pointer cast that does not match yields null, so
	/// the result must be checked before use.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

	/// <summary>
	/// Takes only a UTF-16 string and no client pointer, so its effect is not tied to a single
	/// client.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_SetActCode(char* p0);

	/// <summary>
	/// Call once with p5 set to 0 to learn the byte count, then again with a buffer of that size.
	/// With p3 set to -1 the count includes the terminator, so "abc" needs 4 bytes. A return of 0
	/// means failure, and SetLastError = true keeps the reason readable through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentProcessId();

	/// <summary>
	/// Does not return and ends every thread in the process.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ExitProcess(uint p0);

	/// <summary>
	/// Only valid once no thread owns or waits on the section. After this call it must be
	/// initialized again before any EnterCriticalSection.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// The nothrow form returns null when memory runs out instead of raising an exception, so
	/// callers must check the result.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* newArray(ulong p0, std.nothrow_t* p1);

	[DllImport("OLEAUT32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SysFreeString(char* p0);

	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CloseHandle(void* p0);

	/// <summary>
	/// Reads the byte length from the BSTR length prefix, without the terminator, so embedded zero
	/// bytes count. A string made by SysAllocStringByteLen with p1 = 5 returns 5.
	/// </summary>
	[DllImport("OLEAUT32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint SysStringByteLen(char* p0);

	/// <summary>
	/// Copies p1 bytes from p0 and appends a terminator. A null p0 allocates p1 bytes without
	/// filling them. Returns null when allocation fails, and the result belongs to the caller until
	/// SysFreeString.
	/// </summary>
	[DllImport("OLEAUT32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

	/// <summary>
	/// Takes an ANSI path. Failure returns INVALID_HANDLE_VALUE, a pointer with every bit set
	/// rather than null, so a null check does not catch it. A successful handle must later go to
	/// CloseHandle, which returns nonzero on success.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, std.nothrow_t* p1);

	/// <summary>
	/// Blocks the calling thread until the box is dismissed. Returns the ID of the button pressed,
	/// or 0 on failure.
	/// </summary>
	[DllImport("USER32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

	/// <summary>
	/// p1 is the destination capacity in wide characters, terminator included, not in bytes: a
	/// 260-character buffer passes 260, not 520. Returns 0 on success and a nonzero error code when
	/// the source does not fit.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcscpy_s(char* p0, ulong p1, char* p2);

	/// <summary>
	/// Unique among running threads only; the same ID can be handed to a new thread after this one
	/// exits.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetCurrentThreadId();

	/// <summary>
	/// Must precede any Enter or Leave on the same structure. Because native code keeps internal
	/// state inside it, the structure must not move while in use.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Must be called by the thread that entered. Entry is reentrant, so a thread that entered
	/// twice must leave twice before another thread can enter.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// p1 selects which information to read into p2, and p4 receives the byte size that is needed.
	/// A return of 0 with a too-small p3 lets the caller retry with the size reported in p4.
	/// </summary>
	[DllImport("USER32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetUserObjectInformationW(void* p0, int p1, void* p2, uint p3, uint* p4);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong p0, std.nothrow_t* p1);

	/// <summary>
	/// A null p0 gives the path of the process executable. p2 counts wide characters, and a
	/// truncated result returns p2 itself: a 300-character path into a 260-character buffer returns
	/// 260.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

	/// <summary>
	/// Text shows up only in an attached debugger or a debug-output monitor; otherwise the call has
	/// no visible effect.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void OutputDebugStringA(sbyte* p0);

	/// <summary>
	/// p3 receives the bytes actually written, which can be fewer than p2. A null p4 means a
	/// synchronous write on a handle not opened for overlapped I/O. A return of 0 signals failure.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// The standard-handle selectors are negative numbers passed as uint, so -11 arrives as
	/// 4294967285. The result can be null when the process has no such handle.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetStdHandle(uint p0);

	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// The returned handle must not be closed.
	/// </summary>
	[DllImport("USER32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HWINSTA__* GetProcessWindowStation();

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void deleteArray(void* p0);

	/// <summary>
	/// ANSI variant: p2 counts bytes, and path characters outside the active code page cannot be
	/// represented exactly.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetObfuscation(_FlowSshC_Client* p0, [MarshalAs(UnmanagedType.U1)] bool p1, char* p2);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetSessionId(_FlowSshC_Client* p0, char* p1, uint p2);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_FurtherAuth_SetUserName(_FlowSshC_FurtherAuth* p0, char* p1);

	/// <summary>
	/// U1 reads the native result as a single byte, where any nonzero value becomes true. The
	/// default bool marshalling would read a 4-byte BOOL and pick up whatever lies in the upper
	/// bytes.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool FlowSshC_FurtherAuth_IsPublicKeyRemaining(_FlowSshC_FurtherAuth* p0);

	/// <summary>
	/// The text comes back as a raw pointer, so the marshaller neither copies nor frees it. The
	/// caller converts it, for example with new string(p), which reads up to the first zero
	/// character.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetBubbleBabble(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_Keypair_GetZennoniaData(_FlowSshC_Keypair* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_FurtherAuth_SetPassword(_FlowSshC_FurtherAuth* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_Keypair_GetPuttyData(_FlowSshC_Keypair* p0);

	/// <summary>
	/// Returns a raw keypair pointer that may be null. Keypairs from this, CreateCopy and
	/// CreateFromData share the type that FlowSshC_Keypair_Release accepts.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_Keypair* FlowSshC_Keypair_CreateNew(char* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Keypair_Release(_FlowSshC_Keypair* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetMd5(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetInitialKexTimeoutMs(_FlowSshC_Client* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetOpenSshData(_FlowSshC_PublicKey* p0);

	/// <summary>
	/// Returns a second pointer of the same type as its argument, so the original and the copy are
	/// tracked as two values.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateCopy(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PasswordChange_GetPrompt(_FlowSshC_PasswordChange* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetEncryptionAlgs(_FlowSshC_Client* p0, _FlowSshC_EncryptionAlgs* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyHost(_FlowSshC_Client* p0, char* p1);

	/// <summary>
	/// Key data goes in as a pointer plus a byte count rather than as terminated text, so binary
	/// data containing zero bytes passes whole. The count must not exceed the buffer.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateFromData(byte* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool FlowSshC_FurtherAuth_HavePartialSuccess(_FlowSshC_FurtherAuth* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyPassword(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_FurtherAuth_SetKeypair(_FlowSshC_FurtherAuth* p0, _FlowSshC_Keypair* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_ClientSftpChannel_Release(_FlowSshC_ClientSftpChannel* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateFromKeypair(_FlowSshC_Keypair* p0);

	/// <summary>
	/// Same pointer-and-length input as the public-key form, plus a UTF-16 string in p2.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_Keypair* FlowSshC_Keypair_CreateFromData(byte* p0, uint p1, char* p2);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetConnectInterface(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetKeyExchangeAlgs(_FlowSshC_Client* p0, _FlowSshC_KeyExchangeAlgs* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetPassword(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyUserName(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetMacAlgs(_FlowSshC_Client* p0, _FlowSshC_MacAlgs* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_ClientSftpChannel* FlowSshC_ClientSftpChannel_Create(_FlowSshC_Client* p0);

	/// <summary>
	/// Returns a single-byte bool, marshalled the same way as the other U1 results.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool FlowSshC_PublicKey_IsEqual(_FlowSshC_PublicKey* p0, _FlowSshC_PublicKey* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetKeypair(_FlowSshC_Client* p0, _FlowSshC_Keypair* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_Keypair* FlowSshC_Keypair_CreateCopy(_FlowSshC_Keypair* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Keypair_SetPassphrase(_FlowSshC_Keypair* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetSocketProvider(_FlowSshC_Client* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetAlg(_FlowSshC_PublicKey* p0);

	/// <summary>
	/// Call once with p5 set to 0 to learn how many wide characters are needed. With p3 set to -1
	/// the count includes the terminator, and the buffer size is given in characters, not bytes.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetHost(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_PublicKey_Release(_FlowSshC_PublicKey* p0);

	/// <summary>
	/// p1 is the total capacity of the destination, existing text included: appending "cd" to "ab"
	/// needs at least 5 characters.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcscat_s(char* p0, ulong p1, char* p2);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetPreferredIPVersion(_FlowSshC_Client* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetSsh2Data(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetAppName(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetDebugFile(_FlowSshC_Client* p0, char* p1, uint p2);

	/// <summary>
	/// Both channel-create functions take a client pointer, so a channel pointer is only meaningful
	/// alongside the client it came from.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_Release(_FlowSshC_Client* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetHostKeyAlgs(_FlowSshC_Client* p0, _FlowSshC_HostKeyAlgs* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_ClientSessionChannel* FlowSshC_ClientSessionChannel_Create(_FlowSshC_Client* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FlowSshC_PublicKey_GetBitCount(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyType(_FlowSshC_Client* p0, uint p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_PasswordChange_SetNewPassword(_FlowSshC_PasswordChange* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_ClientSessionChannel_Release(_FlowSshC_ClientSessionChannel* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyPort(_FlowSshC_Client* p0, uint p1);

	/// <summary>
	/// Takes no arguments, so host, port, credentials and algorithms are all applied afterwards
	/// through the setters. Returns a raw pointer that may be null.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _FlowSshC_Client* FlowSshC_Client_Create();

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_Keypair_GetOpenSshData(_FlowSshC_Keypair* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool FlowSshC_FurtherAuth_IsPasswordRemaining(_FlowSshC_FurtherAuth* p0);

	/// <summary>
	/// The struct is passed by address as-is, so it must stay alive and must not move until the
	/// call returns.
	/// </summary>
	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetOptions2(_FlowSshC_Client* p0, _FlowSshC_Options2* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FlowSshC_PublicKey_GetEffectiveSecurity(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetRequireStrictKex(_FlowSshC_Client* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetProxyOptions(_FlowSshC_Client* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetUserName(_FlowSshC_Client* p0, char* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* FlowSshC_PublicKey_GetSha256(_FlowSshC_PublicKey* p0);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetCompressionAlgs(_FlowSshC_Client* p0, _FlowSshC_CompressionAlgs* p1);

	[DllImport("FlowSshC", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FlowSshC_Client_SetOptions(_FlowSshC_Client* p0, _FlowSshC_Options* p1);

	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs registered exit processing but returns to the caller, unlike ExitProcess.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// The delay is in milliseconds; 0 gives up the rest of the current time slice.
	/// </summary>
	[DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process abnormally and does not return.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets the guard value that stack-protected native functions compare on return, so it has to
	/// run before any such function starts.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Exception filter over the pointers in p0; its integer result tells the runtime whether to
	/// handle the exception or keep searching.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Calls the current terminate handler, which by default aborts; control never comes back.
	/// </summary>
	[DllImport("msvcrt.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
}
