/*
 * Keeps module-load failure reporting, a reference-counted lock object and two exit-callback
 * tables as static helpers on Module1. The first 8 bytes of a crun_context hold a GCHandle:
 * initializeCC allocates it, _setCC_message and _getCC_message replace and read its string target,
 * and _finalizeCC frees it, so that order is required. __dllLock and __dllUnlock count nesting in
 * cvp and create or release the lock object. The exit tables are allocated only while that lock
 * object exists. exception_ptr forwards copying and destruction to Module1.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0409
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Threading;

#pragma warning disable 625, 649, 169

internal partial class Module1
{
    // Methods
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal static unsafe void _eh_terminate(CrtImplementationDetails.LanguageSupport* cc)
    {
        // flag is true only once LoadCount has been incremented, so the handlers call eh_abort
        // only after that point.
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The message is stored before any work, so a failure later on reports it through
            // RaiseModuleLoadError.
            _setCC_message((crun_context*) cc, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                
            }
            finally
            {
                // The increment and the flag assignment sit in the finally of a constrained
                // region, so a thread abort cannot separate them.
                Interlocked.Increment(ref Module1.LoadCount);
                flag = true;
            }
            _eh_terminate_worker(cc);
        }
        catch (Exception exception)
        {
            if (flag)
            {
                eh_abort(cc, exception);
            }
            // RaiseModuleLoadError runs whether or not eh_abort ran, with the message read back
            // from cc.
            RaiseModuleLoadError(_getCC_message((crun_context*) cc), exception);
        }
        catch
        {
            if (flag)
            {
                eh_abort(cc, null);
            }
            // This untyped catch takes throwables that are not Exception, so null is passed in
            // place of the exception.
            RaiseModuleLoadError(_getCC_message((crun_context*) cc), (Exception) null);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe string _getCC_message(crun_context* cc)
    {
        // Reads the handle from the first 8 bytes of cc, so cc must have passed through
        // initializeCC and not yet through _finalizeCC.
        IntPtr ptr = new IntPtr(*((long*) cc));
        GCHandle handle = (GCHandle) ptr;
        return (string) handle.Target;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe crun_context* _setCC_message(crun_context* cc, string message)
    {
        IntPtr ptr = new IntPtr(*((long*) cc));
        GCHandle handle = (GCHandle) ptr;
        handle.Target = message;
        return cc;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void _finalizeCC(crun_context* cc)
    {
        IntPtr ptr = new IntPtr(*((long*) cc));
        GCHandle handle = (GCHandle) ptr;
        // After Free the slot is set to zero, so no handle value is left behind.
        handle.Free();
        *((long*) cc) = 0L;
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe crun_context* initializeCC(crun_context* cc)
    {
        // The handle starts with a null target; _setCC_message fills it in later.
        IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
        *(long*) cc = (long) ptr.ToPointer();
        return cc;
    }

    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // Widens count to ulong, which selects the Module1.__ehvec_dtor overload that takes a
        // ulong count.
        Module1.__ehvec_dtor(ptr, size, (ulong) count, destructor);
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe ValueType __tlsProps()
    {
        if (Module1.cvo != null)
        {
            // Returns the GCHandle for cvo, boxed, and not its target; null when cvo is unset.
            return (ValueType) GCHandle.FromIntPtr((IntPtr) Module1.cvo);
        }
        return null;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void _set__tlsProps(object value)
    {
        Module1.cvo = null;
        Module1._alloc__tlsProps(value);
    }

    [SecurityCritical, DebuggerStepThrough][return: MarshalAs(UnmanagedType.U1)]
    internal static bool __fInternalLock()
    {
        int num;
        // Yields true exactly when a lock object exists.
        if (Module1._get__lockObject() == null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (num != 0);
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void __dllLock()
    {
        // With no lock object, a new one is created and cvp is reset before the increment. For
        // example, two __dllLock calls leave cvp at 2, and the second of two __dllUnlock calls
        // frees the props.
        if (!Module1.__fInternalLock())
        {
            Module1._set__tlsProps(new object());
            Module1.cvp = 0;
        }
        Module1.cvp = Module1.cvp + 1;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void __dllUnlock()
    {
        Module1.cvp = Module1.cvp + -1;
        if (Module1.cvp == 0)
        {
            Module1._free__tlsProps();
        }
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void _acquire_dllmaintlock_multithreaded()
    {
        // Monitor.Enter throws on a null object, so callers check __fInternalLock first, as the
        // Try methods do.
        Monitor.Enter(Module1._get__lockObject());
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void _release_dllmaintlock_multithreaded()
    {
        Monitor.Exit(Module1._get__lockObject());
    }

    [SecurityCritical, DebuggerStepThrough][return: MarshalAs(UnmanagedType.U1)]
    internal static bool __dllTryAcquireMaintLock()
    {
        bool CRT_LDBLEPSILON = false;
        if (Module1.__fInternalLock())
        {
            Module1._acquire_dllmaintlock_multithreaded();
            // The result is true only when the lock was taken, which tells the caller whether a
            // release is owed.
            CRT_LDBLEPSILON = true;
        }
        return CRT_LDBLEPSILON;
    }

    [DebuggerStepThrough, SecurityCritical][return: MarshalAs(UnmanagedType.U1)]
    internal static bool __dllTryReleaseMaintLock()
    {
        bool CRT_LDBLEPSILON = false;
        if (Module1.__fInternalLock())
        {
            Module1._release_dllmaintlock_multithreaded();
            CRT_LDBLEPSILON = true;
        }
        return CRT_LDBLEPSILON;
    }

    [SecurityCritical, DebuggerStepThrough][return: MarshalAs(UnmanagedType.U1)]
    internal static bool _TryEnterCRITICAL_SECTION()
    {
        // The nesting count rises before the test, so every call must be matched by
        // _LeaveCRITICAL_SECTION whatever it returns.
        Module1.__dllLock();
        return Module1.__fInternalLock();
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void _LeaveCRITICAL_SECTION()
    {
        Module1.__dllUnlock();
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int num = 0;
        if (Module1._TryEnterCRITICAL_SECTION() == flag)
        {
            // 0x100 bytes hold 32 entries of 8 bytes, which matches the 0x20 stored as the list
            // size.
            IntPtr ptr = Marshal.AllocHGlobal(0x100);
            Module1.__onexitbegin_m = (delegate*<void>*) Module1.EncodePointer((void*) ptr);
            // The begin and end pointers are both the encoded start, so the list starts empty.
            Module1.__onexitend_m = Module1.__onexitbegin_m;
            Module1.__exit_list_size_m = (ulong) 0x20L;
            num = 1;
        }
        Module1._LeaveCRITICAL_SECTION();
        // Returns 1 only if the table was allocated, whereas _initatexit_app_domain returns 1 in
        // every case.
        return num;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (Module1._TryEnterCRITICAL_SECTION() == flag)
        {
            IntPtr ptr = Marshal.AllocHGlobal(0x100);
            Module1.__onexitbegin_app_domain = (delegate*<void>*) Module1.EncodePointer((void*) ptr);
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = (ulong) 0x20L;
        }
        Module1._LeaveCRITICAL_SECTION();
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle __onexitbegin_app_domain_m()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe delegate*<void*> __onexitbegin_app_domain_token(delegate*<void*> methodToken)
    {
        IntPtr functionPointer;
        // methodToken carries a metadata token rather than an address; it is resolved against this
        // module, and the method's function pointer is returned.
        RuntimeMethodHandle handle = Module1.__onexitbegin_app_domain_m().ResolveMethodHandle((int) (nint) methodToken);
        functionPointer = handle.GetFunctionPointer();
        return (delegate*<void*>) functionPointer.ToPointer();
    }
}

namespace std
{
    /// <summary>
    /// The native layout is 16 bytes, though only m_data is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct exception_ptr
    {
        private long m_data;

        [SpecialName]
        public static unsafe void _CExceptionPtr(exception_ptr* A_0, exception_ptr* A_1)
        {
            // Passes both pointers unchanged to Module1.__ExceptionPtrCopy.
            Module1.__ExceptionPtrCopy((void*) A_0, (void*) A_1);
        }

        [SpecialName]
        public static unsafe void _DExceptionPtr(exception_ptr* A_0)
        {
            Module1.__ExceptionPtrDestroy((void*) A_0);
        }
    }
}


#pragma warning restore 625, 649, 169
#pragma warning restore 1591
#pragma warning restore 0409
