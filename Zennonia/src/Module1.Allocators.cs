/*
 * Lets managed code treat raw native memory as typed objects. Most methods reinterpret a pointer
 * at offset zero, allocate or release element blocks through cxi and cxj with a fixed element
 * size, or zero an 8-byte slot before passing it to a helper. One group keeps managed handler and
 * client objects reachable from native memory by storing a GCHandle's IntPtr in the first 8 bytes
 * of a slot. Construct allocates that handle, Get and Set work through its Target, and Destruct
 * frees it and zeroes the slot, so Destruct must be the last call on a slot. Thin wrappers over
 * Win32 critical sections and BSTR byte length complete the set.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Zennonia.FlowSshNet;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes at e as an address and returns it typed as a ProgressHandlerCpp
    /// pointer, with no check; a zeroed slot yields null.
    /// </summary>
    internal static unsafe ProgressHandlerCpp* Get(FlowSshCpp.ix* e)
    { return (ProgressHandlerCpp*)*(long*)e; }

    /// <summary>
    /// Gives exactly the same result as Get for the same e.
    /// </summary>
    internal static unsafe ProgressHandlerCpp* Deref(FlowSshCpp.ix* e)
    { return (ProgressHandlerCpp*)*(long*)e; }

    /// <summary>
    /// Each HandleType overload returns a constant. The slot types that also have a Set method
    /// below (kl, kn, kp, kr, kt, kw, kz, lb) report Normal, and the rest report Weak.
    /// </summary>
    internal static unsafe GCHandleType HandleType(kj* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kk* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kl* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(km* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kn* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(ko* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kp* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(kq* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kr* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(ks* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kt* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(ku* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kv* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kw* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(kx* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(ky* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(kz* e)
    { return GCHandleType.Normal; }

    internal static unsafe GCHandleType HandleType(la* e)
    { return GCHandleType.Weak; }

    internal static unsafe GCHandleType HandleType(lb* e)
    { return GCHandleType.Normal; }

    /// <summary>
    /// Passes the pointer, the element count and 192 to cxj; 192 is the same per-element stride
    /// that At uses to index FileInfo elements, and the std.fe overload makes the identical call.
    /// </summary>
    internal static unsafe void Deallocate(std.eo* e, FlowSshCpp.FileInfo* _Ptr, ulong _Count)
    { cxj((void*)_Ptr, _Count, 192ul); }

    /// <summary>
    /// The first-element pointer lives at offset zero, so the address of e itself is returned,
    /// reinterpreted, with no offset.
    /// </summary>
    internal static unsafe FlowSshCpp.FileInfo** FirstPtr(std.eq* e)
    { return (FlowSshCpp.FileInfo**)e; }

    /// <summary>
    /// The allocator is addressed at e itself; no bytes are skipped.
    /// </summary>
    internal static unsafe std.eo* GetAllocator(std.eq* e)
    { return (std.eo*)e; }

    /// <summary>
    /// Does nothing, so no iterator bookkeeping is updated when this container changes.
    /// </summary>
    internal static unsafe void Orphan(std.eq* e)
    { }

    /// <summary>
    /// Hands the FileInfo range and e, reinterpreted as the allocator type, to dte.
    /// </summary>
    internal static unsafe void Destroy(std.cn* e, FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last)
    { dte(_First, _Last, (std.eo*)e); }

    /// <summary>
    /// Only the first 8 bytes are written (set to zero); e is returned so calls can be chained.
    /// </summary>
    internal static unsafe FlowSshCpp.eg* Construct(FlowSshCpp.eg* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe std.ev* GetAllocator(std.dz* e)
    { return (std.ev*)e; }

    /// <summary>
    /// Uses element size 2, the same size the char Allocate overloads pass to cxi, so a block is
    /// released with the size it was requested with.
    /// </summary>
    internal static unsafe void Deallocate(std.ev* e, char* _Ptr, ulong _Count)
    { cxj((void*)_Ptr, _Count, 2ul); }

    /// <summary>
    /// Like GetVal and GetValConst below, this reinterprets e at offset zero; the const and
    /// non-const forms return the same address.
    /// </summary>
    internal static unsafe std.ed._Bxty* GetBx(std.dv* e)
    { return (std.ed._Bxty*)e; }

    internal static unsafe std.ed* GetVal(std.dv* e)
    { return (std.ed*)e; }

    internal static unsafe std.ed* GetValConst(std.dv* e)
    { return (std.ed*)e; }

    /// <summary>
    /// Returns one less than long.MaxValue, while the char allocator MaxSize and TraitsMaxSize
    /// overloads return long.MaxValue itself.
    /// </summary>
    internal static unsafe ulong MaxSize(std.cc* e)
    { return 0x7FFFFFFFFFFFFFFE; }

    internal static unsafe std.eo* GetAllocator(std.fc* e)
    { return (std.eo*)e; }

    internal static unsafe std.fd* GetData(std.eq* e)
    { return (std.fd*)e; }

    internal static unsafe void Deallocate(std.fe* e, FlowSshCpp.FileInfo* _Ptr, ulong _Count)
    { cxj((void*)_Ptr, _Count, 192ul); }

    internal static unsafe std.ed* GetVal(std.dz* e)
    { return (std.ed*)e; }

    internal static unsafe std.ed* GetValConst(std.dz* e)
    { return (std.ed*)e; }

    internal static unsafe ulong MaxSize(std.ev* e, std._Nil nil)
    { return 0x7FFFFFFFFFFFFFFF; }

    /// <summary>
    /// Requests _Count elements of 2 bytes each from cxi, with true as the third argument; e is
    /// never read. Release the block with a Deallocate overload given the same count.
    /// </summary>
    internal static unsafe char* Allocate(std.ev* e, ulong _Count)
    { return (char*)cxi(_Count, 2ul, true); }

    internal static unsafe std.ev* GetAllocator(std.dv* e)
    { return (std.ev*)e; }

    internal static unsafe void Deallocate(std.ez* e, char* _Ptr, ulong _Count)
    { cxj((void*)_Ptr, _Count, 2ul); }

    internal static unsafe std.fd* GetData(std.fc* e)
    { return (std.fd*)e; }

    internal static unsafe std.ev* GetAllocatorConst(std.dz* e)
    { return (std.ev*)e; }

    internal static unsafe ulong TraitsMaxSize(std.ez* _Al)
    { return 0x7FFFFFFFFFFFFFFF; }

    internal static unsafe char* Allocate(std.ez* e, ulong _Count)
    { return (char*)cxi(_Count, 2ul, true); }

    internal static unsafe ulong MaxSize(std.ez* e)
    { return 0x7FFFFFFFFFFFFFFF; }

    /// <summary>
    /// The slot is zeroed before duf receives it, so duf always starts from a zero first word.
    /// Overloads are paired by helper: jk and ki use duf, jl and kf dug, co dtl, gt and le duh, jm
    /// and jw dui, jn and jv duj, jo and ju duk, jp and jt dul, jq and js dum.
    /// </summary>
    internal static unsafe FlowSshCpp.jk* Construct(FlowSshCpp.jk* e, FlowSshCpp.ix* sp)
    { *(long*)e = 0L; duf((FlowSshCpp.ly*)e, (FlowSshCpp.lx*)sp); return e; }

    internal static unsafe FlowSshCpp.jl* Construct(FlowSshCpp.jl* e, FlowSshCpp.iz* sp)
    { *(long*)e = 0L; dug((FlowSshCpp.lu*)e, (FlowSshCpp.lv*)sp); return e; }

    internal static unsafe FlowSshCpp.co* Construct(FlowSshCpp.co* e, FlowSshCpp.ke* sp)
    { *(long*)e = 0L; dtl((FlowSshCpp.ef*)e, (FlowSshCpp.lt*)sp); return e; }

    internal static unsafe FlowSshCpp.gt* Construct(FlowSshCpp.gt* e, FlowSshCpp.jb* sp)
    { *(long*)e = 0L; duh((FlowSshCpp.lz*)e, (FlowSshCpp.ls*)sp); return e; }

    internal static unsafe FlowSshCpp.jm* Construct(FlowSshCpp.jm* e, FlowSshCpp.jd* sp)
    { *(long*)e = 0L; dui((FlowSshCpp.ll*)e, (FlowSshCpp.lq*)sp); return e; }

    internal static unsafe FlowSshCpp.jn* Construct(FlowSshCpp.jn* e, FlowSshCpp.je* sp)
    { *(long*)e = 0L; duj((FlowSshCpp.lk*)e, (FlowSshCpp.lp*)sp); return e; }

    internal static unsafe FlowSshCpp.jo* Construct(FlowSshCpp.jo* e, FlowSshCpp.jf* sp)
    { *(long*)e = 0L; duk((FlowSshCpp.lj*)e, (FlowSshCpp.lo*)sp); return e; }

    internal static unsafe FlowSshCpp.jp* Construct(FlowSshCpp.jp* e, FlowSshCpp.jg* sp)
    { *(long*)e = 0L; dul((FlowSshCpp.li*)e, (FlowSshCpp.ln*)sp); return e; }

    internal static unsafe FlowSshCpp.jq* Construct(FlowSshCpp.jq* e, FlowSshCpp.jh* sp)
    { *(long*)e = 0L; dum((FlowSshCpp.lh*)e, (FlowSshCpp.lm*)sp); return e; }

    /// <summary>
    /// Each Forward and Move overload returns its argument unchanged; no data is copied.
    /// </summary>
    internal static unsafe std.ev* Forward(std.ev* _Arg)
    { return _Arg; }

    internal static unsafe std.cc* Forward(std.cc* _Arg)
    { return _Arg; }

    internal static unsafe char** Forward(char** _Val)
    { return _Val; }

    /// <summary>
    /// Does nothing; the chars that the slot points to are not released here.
    /// </summary>
    internal static unsafe void DestroyElement(std.ev* e, char** _Ptr)
    { }

    internal static unsafe char* Unfancy(char* _Ptr)
    { return _Ptr; }

    /// <summary>
    /// Copies the pointer value held in *s into the slot; when _Ptr is null nothing is written and
    /// no error is raised.
    /// </summary>
    internal static unsafe void ConstructElement(std.ev* e, char** _Ptr, char** s)
    { if (_Ptr != null) *_Ptr = *s; }

    internal static unsafe FlowSshCpp.ef* Construct(FlowSshCpp.ef* e)
    { *(long*)e = 0L; return e; }

    /// <summary>
    /// Writes no bytes; this allocator type carries no state to initialise.
    /// </summary>
    internal static unsafe std.ev* Construct(std.ev* e)
    { return e; }

    internal static unsafe std.ez* Construct(std.ez* e)
    { return e; }

    internal static unsafe std.ed._Bxty* Construct(std.ed._Bxty* e)
    { return e; }

    /// <summary>
    /// Same steps as the jk overload: zero the first 8 bytes, then pass the slot and sp to duf.
    /// </summary>
    internal static unsafe FlowSshCpp.ki* Construct(FlowSshCpp.ki* e, FlowSshCpp.kh* sp)
    { *(long*)e = 0L; duf((FlowSshCpp.ly*)e, (FlowSshCpp.lx*)sp); return e; }

    internal static unsafe FlowSshCpp.kf* Construct(FlowSshCpp.kf* e, FlowSshCpp.kg* sp)
    { *(long*)e = 0L; dug((FlowSshCpp.lu*)e, (FlowSshCpp.lv*)sp); return e; }

    internal static unsafe FlowSshCpp.le* Construct(FlowSshCpp.le* e, FlowSshCpp.kd* sp)
    { *(long*)e = 0L; duh((FlowSshCpp.lz*)e, (FlowSshCpp.ls*)sp); return e; }

    internal static unsafe FlowSshCpp.jw* Construct(FlowSshCpp.jw* e, FlowSshCpp.kb* sp)
    { *(long*)e = 0L; dui((FlowSshCpp.ll*)e, (FlowSshCpp.lq*)sp); return e; }

    internal static unsafe FlowSshCpp.jv* Construct(FlowSshCpp.jv* e, FlowSshCpp.ka* sp)
    { *(long*)e = 0L; duj((FlowSshCpp.lk*)e, (FlowSshCpp.lp*)sp); return e; }

    internal static unsafe FlowSshCpp.ju* Construct(FlowSshCpp.ju* e, FlowSshCpp.jz* sp)
    { *(long*)e = 0L; duk((FlowSshCpp.lj*)e, (FlowSshCpp.lo*)sp); return e; }

    internal static unsafe FlowSshCpp.jt* Construct(FlowSshCpp.jt* e, FlowSshCpp.jy* sp)
    { *(long*)e = 0L; dul((FlowSshCpp.li*)e, (FlowSshCpp.ln*)sp); return e; }

    internal static unsafe FlowSshCpp.js* Construct(FlowSshCpp.js* e, FlowSshCpp.jx* sp)
    { *(long*)e = 0L; dum((FlowSshCpp.lh*)e, (FlowSshCpp.lm*)sp); return e; }

    internal static unsafe std.ev* Move(std.ev* _Arg)
    { return _Arg; }

    internal static unsafe void TraitsDestroy(std.ez* _Al, char** _Ptr)
    { }

    internal static unsafe char** Move(char** _Arg)
    { return _Arg; }

    internal static unsafe void TraitsConstruct(std.ez* _Al, char** _Ptr, char** s)
    { if (_Ptr != null) *_Ptr = *s; }

    /// <summary>
    /// These single-argument overloads (lh through lz) each set only the first 8 bytes to zero.
    /// </summary>
    internal static unsafe FlowSshCpp.lh* Construct(FlowSshCpp.lh* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.li* Construct(FlowSshCpp.li* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.lj* Construct(FlowSshCpp.lj* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.lk* Construct(FlowSshCpp.lk* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.ll* Construct(FlowSshCpp.ll* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.lu* Construct(FlowSshCpp.lu* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe FlowSshCpp.lz* Construct(FlowSshCpp.lz* e)
    { *(long*)e = 0L; return e; }

    /// <summary>
    /// Copying the allocator copies nothing, which agrees with NotEqual reporting every pair of
    /// them as equal.
    /// </summary>
    internal static unsafe std.ev* Construct(std.ev* e, std.ev* _Right)
    { return e; }

    internal static unsafe void DestroyElement(std.ez* e, char** _Ptr)
    { }

    internal static unsafe void ConstructElement(std.ez* e, char** _Ptr, char** s)
    { if (_Ptr != null) *_Ptr = *s; }

    internal static unsafe FlowSshCpp.FileInfo* Unfancy(FlowSshCpp.FileInfo* _Ptr)
    { return _Ptr; }

    /// <summary>
    /// GCHandle.Alloc with one argument creates a Normal handle, so obj cannot be collected until
    /// Destruct frees it. The handle's IntPtr is stored as a 64-bit value in the first 8 bytes, the
    /// same layout lc uses.
    /// </summary>
    internal static unsafe AutoKeepAlive* Construct(AutoKeepAlive* e, ClientBase obj)
    {
        IntPtr s;
        s = (IntPtr)GCHandle.Alloc(obj);
        *(long*)e = (long)s.ToPointer();
        return e;
    }

    /// <summary>
    /// Reinterprets the slot as lc and uses its Destruct, which frees the handle and zeroes the
    /// slot.
    /// </summary>
    internal static unsafe void Destruct(AutoKeepAlive* e)
    { Destruct((lc*)e); }

    /// <summary>
    /// Rebuilds the GCHandle from the stored IntPtr. A zero slot makes the conversion throw
    /// InvalidOperationException. If the handle is weak and its target was collected, Target is
    /// null and the cast returns null.
    /// </summary>
    internal static unsafe ClientSftpChannel Get(kj* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ClientSftpChannel)(t.Target);
    }

    internal static unsafe TransferHandler Get(kk* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (TransferHandler)(t.Target);
    }

    /// <summary>
    /// Replaces the Target of the existing handle in place. The slot's IntPtr does not change, so e
    /// is returned as given; the slot must already hold an allocated handle.
    /// </summary>
    internal static unsafe kl* Set(kl* e, TransferHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    /// <summary>
    /// Same lookup as the kk overload, but reads from the slot type whose HandleType is Normal.
    /// </summary>
    internal static unsafe TransferHandler Get(kl* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (TransferHandler)(t.Target);
    }

    internal static unsafe ListHandler Get(km* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ListHandler)(t.Target);
    }

    internal static unsafe kn* Set(kn* e, ListHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe ListHandler Get(kn* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ListHandler)(t.Target);
    }

    /// <summary>
    /// Every Get overload below repeats these steps and differs only in the cast; a Target of
    /// another type throws InvalidCastException.
    /// </summary>
    internal static unsafe SftpHandler Get(ko* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (SftpHandler)(t.Target);
    }

    internal static unsafe kp* Set(kp* e, SftpHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe SftpHandler Get(kp* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (SftpHandler)(t.Target);
    }

    internal static unsafe StatHandler Get(kq* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (StatHandler)(t.Target);
    }

    /// <summary>
    /// Like the other Set overloads, this swaps only the handle's Target; the stored IntPtr stays
    /// the same.
    /// </summary>
    internal static unsafe kr* Set(kr* e, StatHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe StatHandler Get(kr* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (StatHandler)(t.Target);
    }

    internal static unsafe RealPathHandler Get(ks* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (RealPathHandler)(t.Target);
    }

    internal static unsafe kt* Set(kt* e, RealPathHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe RealPathHandler Get(kt* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (RealPathHandler)(t.Target);
    }

    internal static unsafe ClientSessionChannel Get(ku* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ClientSessionChannel)(t.Target);
    }

    internal static unsafe ReceiveHandler Get(kv* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ReceiveHandler)(t.Target);
    }

    internal static unsafe kw* Set(kw* e, ReceiveHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe ReceiveHandler Get(kw* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ReceiveHandler)(t.Target);
    }

    /// <summary>
    /// Returns the object held by a handle such as the one Construct(lc) or
    /// Construct(AutoKeepAlive) allocates.
    /// </summary>
    internal static unsafe ClientBase Get(kx* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ClientBase)(t.Target);
    }

    internal static unsafe ForwardingHandler Get(ky* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ForwardingHandler)(t.Target);
    }

    internal static unsafe kz* Set(kz* e, ForwardingHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe ForwardingHandler Get(kz* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ForwardingHandler)(t.Target);
    }

    internal static unsafe ProgressHandler Get(la* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ProgressHandler)(t.Target);
    }

    internal static unsafe lb* Set(lb* e, ProgressHandler t)
    {
        IntPtr s;
        GCHandle x;
        s = new IntPtr(*(long*)e);
        x = (GCHandle)s;
        x.Target = t;
        return e;
    }

    internal static unsafe ProgressHandler Get(lb* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        return (ProgressHandler)(t.Target);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void Destruct(lc* e)
    {
        IntPtr s;
        GCHandle t;
        s = new IntPtr(*(long*)e);
        t = (GCHandle)s;
        t.Free();
        *(long*)e = 0L;
    }

    /// <summary>
    /// Stores a Normal handle to t in the first 8 bytes; every call allocates a new handle, so a
    /// slot that already held one should be destructed first.
    /// </summary>
    internal static unsafe lc* Construct(lc* e, ClientBase t)
    {
        IntPtr s;
        s = (IntPtr)GCHandle.Alloc(t);
        *(long*)e = (long)s.ToPointer();
        return e;
    }

    /// <summary>
    /// Reads the base address from the first 8 bytes and adds _Pos times 192. For _Pos 3 the result
    /// is base plus 576. No bounds check is made.
    /// </summary>
    internal static unsafe FlowSshCpp.FileInfo* At(std.cn* e, ulong _Pos)
    { return (FlowSshCpp.FileInfo*)((long)(_Pos * 192ul) + *(long*)e); }

    internal static unsafe FlowSshCpp.FileInfo** FirstPtrConst(std.eq* e)
    { return (FlowSshCpp.FileInfo**)e; }

    internal static unsafe std.fd* GetDataConst(std.eq* e)
    { return (std.fd*)e; }

    internal static unsafe std.fd* GetDataConst(std.fc* e)
    { return (std.fd*)e; }

    internal static unsafe void Adopt(std._Iterator_base0* e, void* parent)
    { }

    internal static unsafe FlowSshCpp.NoCopy* Construct(FlowSshCpp.NoCopy* e)
    { return e; }

    /// <summary>
    /// Calls dzp with a null pointer, the same call Assign makes with ptr, so destroying behaves
    /// like assigning null.
    /// </summary>
    internal static unsafe void Destruct(FlowSshCpp.cb* e)
    { dzp((FlowSshCpp.ei*)e, (FlowSshCpp.Exception.Buffers*)0L); }

    /// <summary>
    /// Must run before any Enter or Leave. Destruct must follow the last Leave. Under Win32 rules a
    /// thread may Enter again while holding the section, but it needs one Leave for each Enter.
    /// </summary>
    internal static unsafe FlowSshCpp.CriticalSection* Construct(FlowSshCpp.CriticalSection* e)
    { InitializeCriticalSection((_RTL_CRITICAL_SECTION*)e); return e; }

    internal static unsafe void Destruct(FlowSshCpp.CriticalSection* e)
    { DeleteCriticalSection((_RTL_CRITICAL_SECTION*)e); }

    internal static unsafe void Enter(FlowSshCpp.CriticalSection* e)
    { EnterCriticalSection((_RTL_CRITICAL_SECTION*)e); }

    internal static unsafe void Leave(FlowSshCpp.CriticalSection* e)
    { LeaveCriticalSection((_RTL_CRITICAL_SECTION*)e); }

    /// <summary>
    /// For a non-null BSTR, SysStringByteLen gives the byte length without the terminating null, so
    /// a two-character string reports 4. The same pointer is returned as bytes, so nothing is
    /// copied. A null bstr gives size 0 and a null result.
    /// </summary>
    internal static unsafe byte* BstrBytes(char* bstr, uint* size)
    {
        if (bstr == null)
        {
            *size = 0;
            return null;
        }

        *size = (uint)SysStringByteLen(bstr);
        return (byte*)bstr;
    }

    internal static unsafe void Destruct(FlowSshCpp.cr* e)
    { dzp((FlowSshCpp.ei*)e, (FlowSshCpp.Exception.Buffers*)0L); }

    /// <summary>
    /// Returns the pointer stored in the first 8 bytes; Deref below gives the same value.
    /// </summary>
    internal static unsafe FlowSshCpp.Exception.Buffers* Get(FlowSshCpp.cb* e)
    { return (FlowSshCpp.Exception.Buffers*)*(long*)e; }

    internal static unsafe FlowSshCpp.Exception.Buffers* Deref(FlowSshCpp.cb* e)
    { return (FlowSshCpp.Exception.Buffers*)*(long*)e; }

    internal static unsafe FlowSshCpp.cb* Assign(FlowSshCpp.cb* e, FlowSshCpp.Exception.Buffers* ptr)
    { dzp((FlowSshCpp.ei*)e, ptr); return e; }

    /// <summary>
    /// e is zeroed before eag runs, so eag sees an empty destination alongside sp.
    /// </summary>
    [SpecialName]
    internal static unsafe FlowSshCpp.cb* Construct(FlowSshCpp.cb* e, FlowSshCpp.cb* sp)
    { *(long*)e = 0L; eag((FlowSshCpp.ei*)e, (FlowSshCpp.ei*)sp); return e; }

    internal static unsafe FlowSshCpp.cb* Construct(FlowSshCpp.cb* e)
    { *(long*)e = 0L; return e; }

    /// <summary>
    /// Self-assignment is skipped. Otherwise dnk(e, true, 0) runs on e's current contents before
    /// dno copies from _Right.
    /// </summary>
    internal static unsafe std.cc* Assign(std.cc* e, std.cc* _Right)
    { if (e != _Right) { dnk(e, true, 0ul); dno(e, _Right); } return e; }

    [SpecialName]
    internal static unsafe FlowSshCpp.cr* Construct(FlowSshCpp.cr* e, FlowSshCpp.cr* sp)
    { *(long*)e = 0L; eag((FlowSshCpp.ei*)e, (FlowSshCpp.ei*)sp); return e; }

    internal static unsafe FlowSshCpp.cr* Construct(FlowSshCpp.cr* e)
    { *(long*)e = 0L; return e; }

    internal static unsafe void AllocProxy(std.dv* e, std.ev* _Al)
    { }

    internal static unsafe FlowSshCpp.ei* Construct(FlowSshCpp.ei* e)
    { *(long*)e = 0L; return e; }

    /// <summary>
    /// Stores only the char pointer; _Pstring is not recorded, so the iterator keeps no link to its
    /// string.
    /// </summary>
    internal static unsafe std.ne* Construct(std.ne* e, char* _Parg, std._Container_base0* _Pstring)
    { *(long*)e = (long)_Parg; return e; }

    internal static unsafe char* Address(std.ev* e, char* _Val)
    { return _Val; }

    internal static unsafe char* Move(char* _Val)
    { return _Val; }

    internal static unsafe std.nf* Construct(std.nf* e, char* _Parg, std._Container_base0* _Pstring)
    { *(long*)e = (long)_Parg; return e; }

    /// <summary>
    /// Returns the pointer to the smaller value, and _Left on a tie. With 7 and 7 it returns _Left;
    /// with 9 and 4 it returns _Right.
    /// </summary>
    internal static unsafe uint* Min(uint* _Left, uint* _Right)
    { return *_Right >= *_Left ? _Left : _Right; }

    /// <summary>
    /// Always returns false, so any two allocators of this type count as interchangeable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ev* _Left, std.ev* _Right)
    { return false; }

    internal static unsafe void PropagateOnCopy(std.ev* _Left, std.ev* _Right)
    { }

    internal static unsafe char* Forward(char* _Val)
    { return _Val; }

    /// <summary>
    /// Two iterators are equal exactly when they store the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.nf* e, std.nf* _Right)
    { return *(long*)e == *(long*)_Right; }

    /// <summary>
    /// Subtracts the stored byte addresses and shifts right by one to count 2-byte chars. For
    /// example, 0x1010 minus 0x1000 is 16 bytes, which gives 8.
    /// </summary>
    internal static unsafe long Difference(std.nf* e, std.nf* _Right)
    { return (*(long*)e - *(long*)_Right) >> 1; }

    internal static unsafe long Difference(std.ne* e, std.nf* _Right)
    { return (*(long*)e - *(long*)_Right) >> 1; }

    /// <summary>
    /// Returns the stored pointer itself, not the char it points at.
    /// </summary>
    internal static unsafe char* Deref(std.ne* e)
    { return (char*)*(long*)e; }

    /// <summary>
    /// Does nothing, so iterators from different strings are not rejected here.
    /// </summary>
    internal static unsafe void CompatCheck(std.nf* e, std.nf* other)
    { }

    internal static unsafe char* Deref(std.nf* e)
    { return (char*)*(long*)e; }

    internal static unsafe std.cc* Move(std.cc* _Arg)
    { return _Arg; }
}
