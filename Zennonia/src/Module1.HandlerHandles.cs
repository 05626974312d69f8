/*
 * Keeps managed objects reachable from native structs by writing a GCHandle's value into the
 * struct's first 8 bytes, and manages those slots. Handlers and channels go in as Weak handles,
 * which do not keep the object alive, or as Normal handles, which do. Empty Normal handles can be
 * created first and are later emptied by take methods that return the object and clear Target.
 * Free methods release a handle and zero its slot. Other helpers zero a slot before passing it to
 * an initializer, reinterpret one struct pointer as another, or read a stored native pointer back
 * out.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Rebuilds the GCHandle from the 64-bit value in the kq slot, frees it, then zeroes the slot.
    /// A slot that is already zero makes the IntPtr-to-GCHandle conversion throw
    /// InvalidOperationException, so a slot can be freed only once per allocation.
    /// </summary>
    internal static unsafe void djc(Zennonia.FlowSshNet.kq* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Allocates a Weak handle to the StatHandler and stores it in the kq slot, returning e so the
    /// call can be chained. The handle does not root the handler: once the handler is collected,
    /// Target reads null, but the handle stays allocated until djc frees it. The slot is
    /// overwritten without freeing any handle it held before.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kq* djd(Zennonia.FlowSshNet.kq* e, Zennonia.FlowSshNet.StatHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Takes the object out of a kr slot once. It reads Target, then sets Target to null, so the
    /// Normal handle stops rooting the handler but stays allocated. A second call before Target is
    /// refilled returns null, and casting null succeeds. The slot value is not changed, so djf
    /// still has to free the handle.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.StatHandler dje(Zennonia.FlowSshNet.kr* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        Object x = t.Target;
        // Without this clear, the handler would stay reachable through the Normal handle until the
        // handle is freed.
        t.Target = null;
        return (Zennonia.FlowSshNet.StatHandler)x;
    }
    /// <summary>
    /// Frees the kr handle whether or not dje has already taken its object, then zeroes the slot.
    /// </summary>
    internal static unsafe void djf(Zennonia.FlowSshNet.kr* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Allocates a Normal handle whose Target starts as null, so dje on this slot returns null
    /// until something assigns Target. dmo instead allocates a kr handle that already holds the
    /// handler.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kr* djg(Zennonia.FlowSshNet.kr* e)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes ks slots, which dji and dmp fill with Weak handles.
    /// </summary>
    internal static unsafe void djh(Zennonia.FlowSshNet.ks* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle to a RealPathHandler; its Target reads null after the handler is collected.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ks* dji(Zennonia.FlowSshNet.ks* e, Zennonia.FlowSshNet.RealPathHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Does the same one-shot take as dje, for the RealPathHandler held in a kt slot's Normal
    /// handle.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.RealPathHandler djj(Zennonia.FlowSshNet.kt* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        Object x = t.Target;
        t.Target = null;
        return (Zennonia.FlowSshNet.RealPathHandler)x;
    }
    /// <summary>
    /// Frees a kt handle after or instead of a take, and zeroes the slot.
    /// </summary>
    internal static unsafe void djk(Zennonia.FlowSshNet.kt* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Empty Normal handle for a kt slot, filled later through Target; dmq allocates one that
    /// already holds the handler.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kt* djl(Zennonia.FlowSshNet.kt* e)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes a ku slot.
    /// </summary>
    internal static unsafe void djm(Zennonia.FlowSshNet.ku* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle, so the ClientSessionChannel stays alive only through other references.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ku* djn(Zennonia.FlowSshNet.ku* e, Zennonia.FlowSshNet.ClientSessionChannel t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes a kv slot, which djp and dms fill with Weak handles.
    /// </summary>
    internal static unsafe void djo(Zennonia.FlowSshNet.kv* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle to a ReceiveHandler written into the kv slot.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kv* djp(Zennonia.FlowSshNet.kv* e, Zennonia.FlowSshNet.ReceiveHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// One-shot take of the ReceiveHandler from a kw slot: it clears Target, so a repeat call
    /// returns null.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ReceiveHandler djq(Zennonia.FlowSshNet.kw* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        Object x = t.Target;
        t.Target = null;
        return (Zennonia.FlowSshNet.ReceiveHandler)x;
    }
    /// <summary>
    /// Frees the kw handle and zeroes the slot.
    /// </summary>
    internal static unsafe void djr(Zennonia.FlowSshNet.kw* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Empty Normal handle for kw; dmt is the variant that stores the handler at once.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kw* djs(Zennonia.FlowSshNet.kw* e)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes a kx slot.
    /// </summary>
    internal static unsafe void djt(Zennonia.FlowSshNet.kx* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle to the ClientBase.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kx* dju(Zennonia.FlowSshNet.kx* e, Zennonia.FlowSshNet.ClientBase t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes a ky slot.
    /// </summary>
    internal static unsafe void djv(Zennonia.FlowSshNet.ky* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle to the ForwardingHandler.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ky* djw(Zennonia.FlowSshNet.ky* e, Zennonia.FlowSshNet.ForwardingHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// One-shot take of the ForwardingHandler from a kz slot.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ForwardingHandler djx(Zennonia.FlowSshNet.kz* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        Object x = t.Target;
        t.Target = null;
        return (Zennonia.FlowSshNet.ForwardingHandler)x;
    }
    /// <summary>
    /// Frees and zeroes a kz slot.
    /// </summary>
    internal static unsafe void djy(Zennonia.FlowSshNet.kz* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Empty Normal handle for a kz slot.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.kz* djz(Zennonia.FlowSshNet.kz* e)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Frees and zeroes an la slot.
    /// </summary>
    internal static unsafe void dka(Zennonia.FlowSshNet.la* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Weak handle to the ProgressHandler.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.la* dkb(Zennonia.FlowSshNet.la* e, Zennonia.FlowSshNet.ProgressHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// One-shot take of the ProgressHandler from an lb slot.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ProgressHandler dkc(Zennonia.FlowSshNet.lb* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        Object x = t.Target;
        t.Target = null;
        return (Zennonia.FlowSshNet.ProgressHandler)x;
    }
    /// <summary>
    /// Frees and zeroes an lb slot.
    /// </summary>
    internal static unsafe void dkd(Zennonia.FlowSshNet.lb* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// Empty Normal handle for an lb slot; dmy stores the handler directly.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.lb* dke(Zennonia.FlowSshNet.lb* e)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    /// <summary>
    /// Unlike the take methods, this reads the ld slot's Target without clearing it. The handle
    /// keeps rooting the object, and repeated calls return the same object until dkg frees the
    /// handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Object dkf(ld* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        return t.Target;
    }
    /// <summary>
    /// Frees the ld handle and zeroes the slot; DebuggerStepThrough makes the debugger step over
    /// this body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void dkg(ld* e)
    {
        IntPtr s = new IntPtr(*(long*)e);
        var t = (System.Runtime.InteropServices.GCHandle)s;
        t.Free();
        *(long*)e = 0;
    }
    /// <summary>
    /// GCHandle.Alloc with no type argument makes a Normal handle, so the object stays reachable
    /// until dkg frees it. If t is null, the handle is empty and dkf returns null.
    /// </summary>
    internal static unsafe ld* dkh(ld* e, Object t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)e = (long)s.ToPointer();
        return e;
    }
    internal static unsafe void dki(std.cn* e)
    {
        dmz(e);
    }
    /// <summary>
    /// The cast to lz changes only the pointer's type, not its address; dna receives null as its
    /// second argument.
    /// </summary>
    internal static unsafe void dkj(FlowSshCpp.le* e)
    {
        dna((FlowSshCpp.lz*)e, null);
    }
    /// <summary>
    /// Passes null to dnb on the ef view of the same memory.
    /// </summary>
    internal static unsafe void dkk(FlowSshCpp.co* e)
    {
        dnb((FlowSshCpp.ef*)e, null);
    }
    /// <summary>
    /// Passes null to dnc on the eg view; dkp's and dnd's pointer overloads call dnc with a
    /// PublicKey pointer instead.
    /// </summary>
    internal static unsafe void dkl(FlowSshCpp.cp* e)
    {
        dnc((FlowSshCpp.eg*)e, null);
    }
    /// <summary>
    /// Reads the il struct's first 8 bytes as a ForwardingLog pointer without any check, so a
    /// zeroed slot yields null.
    /// </summary>
    internal static unsafe FlowSshCpp.ForwardingLog* dkn(FlowSshCpp.il* e)
    {
        return *(FlowSshCpp.ForwardingLog**)e;
    }
    /// <summary>
    /// Reads cf's first 8 bytes as a PublicKey pointer; a zero slot gives null.
    /// </summary>
    internal static unsafe FlowSshCpp.PublicKey* dko(FlowSshCpp.cf* e)
    {
        return *(FlowSshCpp.PublicKey**)e;
    }
    /// <summary>
    /// Zeroes e's first 8 bytes, then passes e and sp, both viewed as eg, to dsx. dsx therefore
    /// starts from an empty slot rather than from whatever bytes e held.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.cf* dkp(FlowSshCpp.cf* e, FlowSshCpp.cf* sp)
    {
        *(long*)e = 0;
        dsx((FlowSshCpp.eg*)e, (FlowSshCpp.eg*)sp);
        return e;
    }
    /// <summary>
    /// Uses the same zero-then-initialize order, but dnc receives the raw PublicKey pointer, which
    /// may be null, as dkk passes it.
    /// </summary>
    internal static unsafe FlowSshCpp.cf* dkp(FlowSshCpp.cf* e, FlowSshCpp.PublicKey* ptr)
    {
        *(long*)e = 0;
        dnc((FlowSshCpp.eg*)e, ptr);
        return e;
    }
    /// <summary>
    /// Passes null to dmb on the lw view; dne's Keypair overload calls dmb with a real pointer.
    /// </summary>
    internal static unsafe void dkq(FlowSshCpp.lf* e)
    {
        dmb((FlowSshCpp.lw*)e, null);
    }
    /// <summary>
    /// Zeroes jk, then calls dme on its ly view with the ProgressHandler pointer. dmf does the same
    /// for ki, so both types reach one initializer.
    /// </summary>
    internal static unsafe FlowSshCpp.jk* dkr(FlowSshCpp.jk* e, FlowSshCpp.ProgressHandler* ptr)
    {
        *(long*)e = 0;
        dme((FlowSshCpp.ly*)e, ptr);
        return e;
    }
    /// <summary>
    /// Passes null to dnf on the eh view.
    /// </summary>
    internal static unsafe void dks(FlowSshCpp.cq* e)
    {
        dnf((FlowSshCpp.eh*)e, null);
    }
    internal static unsafe void dky(std.dv* e)
    {

    }
    internal static unsafe void dkz(std.dz* e)
    {

    }
    internal static unsafe void dla(std.ed* e)
    {

    }
    /// <summary>
    /// Follows the same pattern as dkp: the slot is zeroed, then dsm fills it from sp, both seen as
    /// lg. dlj, dll, dln, dlp, dlr, dlt, dlv, dlx, dma and dmd repeat this pair of overloads for
    /// their own types.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.jr* dlc(FlowSshCpp.jr* e, FlowSshCpp.jr* sp)
    {
        *(long*)e = 0;
        dsm((FlowSshCpp.lg*)e, (FlowSshCpp.lg*)sp);
        return e;
    }
    /// <summary>
    /// Pointer overload: zeroes the slot, then dlb takes the ClientSftpChannelCpp pointer.
    /// </summary>
    internal static unsafe FlowSshCpp.jr* dlc(FlowSshCpp.jr* e, Zennonia.FlowSshNet.ClientSftpChannelCpp* ptr)
    {
        *(long*)e = 0;
        dlb((FlowSshCpp.lg*)e, ptr);
        return e;
    }
    /// <summary>
    /// Zeroes jx, then dsn fills it from sp on the lm view.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.jx* dlj(FlowSshCpp.jx* e, FlowSshCpp.jx* sp)
    {
        *(long*)e = 0;
        dsn((FlowSshCpp.lm*)e, (FlowSshCpp.lm*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the TransferHandlerCpp pointer to dli.
    /// </summary>
    internal static unsafe FlowSshCpp.jx* dlj(FlowSshCpp.jx* e, Zennonia.FlowSshNet.TransferHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dli((FlowSshCpp.lm*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.jy* dll(FlowSshCpp.jy* e, FlowSshCpp.jy* sp)
    {
        *(long*)e = 0;
        dso((FlowSshCpp.ln*)e, (FlowSshCpp.ln*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ListHandlerCpp pointer to dlk.
    /// </summary>
    internal static unsafe FlowSshCpp.jy* dll(FlowSshCpp.jy* e, Zennonia.FlowSshNet.ListHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlk((FlowSshCpp.ln*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.jz* dln(FlowSshCpp.jz* e, FlowSshCpp.jz* sp)
    {
        *(long*)e = 0;
        dsp((FlowSshCpp.lo*)e, (FlowSshCpp.lo*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the SftpHandlerCpp pointer to dlm.
    /// </summary>
    internal static unsafe FlowSshCpp.jz* dln(FlowSshCpp.jz* e, Zennonia.FlowSshNet.SftpHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlm((FlowSshCpp.lo*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.ka* dlp(FlowSshCpp.ka* e, FlowSshCpp.ka* sp)
    {
        *(long*)e = 0;
        dsq((FlowSshCpp.lp*)e, (FlowSshCpp.lp*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the StatHandlerCpp pointer to dlo.
    /// </summary>
    internal static unsafe FlowSshCpp.ka* dlp(FlowSshCpp.ka* e, Zennonia.FlowSshNet.StatHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlo((FlowSshCpp.lp*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.kb* dlr(FlowSshCpp.kb* e, FlowSshCpp.kb* sp)
    {
        *(long*)e = 0;
        dsr((FlowSshCpp.lq*)e, (FlowSshCpp.lq*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the RealPathHandlerCpp pointer to dlq.
    /// </summary>
    internal static unsafe FlowSshCpp.kb* dlr(FlowSshCpp.kb* e, Zennonia.FlowSshNet.RealPathHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlq((FlowSshCpp.lq*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.kc* dlt(FlowSshCpp.kc* e, FlowSshCpp.kc* sp)
    {
        *(long*)e = 0;
        dss((FlowSshCpp.lr*)e, (FlowSshCpp.lr*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ClientSessionChannelCpp pointer to dls.
    /// </summary>
    internal static unsafe FlowSshCpp.kc* dlt(FlowSshCpp.kc* e, Zennonia.FlowSshNet.ClientSessionChannelCpp* ptr)
    {
        *(long*)e = 0;
        dls((FlowSshCpp.lr*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.kd* dlv(FlowSshCpp.kd* e, FlowSshCpp.kd* sp)
    {
        *(long*)e = 0;
        dst((FlowSshCpp.ls*)e, (FlowSshCpp.ls*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ReceiveHandlerCpp pointer to dlu.
    /// </summary>
    internal static unsafe FlowSshCpp.kd* dlv(FlowSshCpp.kd* e, Zennonia.FlowSshNet.ReceiveHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlu((FlowSshCpp.ls*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.ke* dlx(FlowSshCpp.ke* e, FlowSshCpp.ke* sp)
    {
        *(long*)e = 0;
        dsu((FlowSshCpp.lt*)e, (FlowSshCpp.lt*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ClientCpp pointer to dlw.
    /// </summary>
    internal static unsafe FlowSshCpp.ke* dlx(FlowSshCpp.ke* e, Zennonia.FlowSshNet.ClientCpp* ptr)
    {
        *(long*)e = 0;
        dlw((FlowSshCpp.lt*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.kg* dma(FlowSshCpp.kg* e, FlowSshCpp.kg* sp)
    {
        *(long*)e = 0;
        dsv((FlowSshCpp.lv*)e, (FlowSshCpp.lv*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ForwardingHandlerCpp pointer to dlz.
    /// </summary>
    internal static unsafe FlowSshCpp.kg* dma(FlowSshCpp.kg* e, Zennonia.FlowSshNet.ForwardingHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dlz((FlowSshCpp.lv*)e, ptr);
        return e;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.kh* dmd(FlowSshCpp.kh* e, FlowSshCpp.kh* sp)
    {
        *(long*)e = 0;
        dsw((FlowSshCpp.lx*)e, (FlowSshCpp.lx*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes the slot, then passes the ProgressHandlerCpp pointer to dmc.
    /// </summary>
    internal static unsafe FlowSshCpp.kh* dmd(FlowSshCpp.kh* e, Zennonia.FlowSshNet.ProgressHandlerCpp* ptr)
    {
        *(long*)e = 0;
        dmc((FlowSshCpp.lx*)e, ptr);
        return e;
    }
    /// <summary>
    /// Shares dme with dkr; ki and jk both reach it through the ly view.
    /// </summary>
    internal static unsafe FlowSshCpp.ki* dmf(FlowSshCpp.ki* e, FlowSshCpp.ProgressHandler* ptr)
    {
        *(long*)e = 0;
        dme((FlowSshCpp.ly*)e, ptr);
        return e;
    }
    /// <summary>
    /// Same allocation as djn-style methods, but it returns nothing. The Weak handle to the
    /// ClientSftpChannel overwrites the kj slot without freeing a previous handle, so the slot
    /// should be empty or already freed.
    /// </summary>
    internal static unsafe void dmg(Zennonia.FlowSshNet.kj* e, Zennonia.FlowSshNet.ClientSftpChannel t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak handle to the TransferHandler in a kk slot; the handler can still be collected.
    /// </summary>
    internal static unsafe void dmh(Zennonia.FlowSshNet.kk* e, Zennonia.FlowSshNet.TransferHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal handle: keeps the TransferHandler reachable until the handle is freed, unlike dmh's
    /// Weak handle for kk.
    /// </summary>
    internal static unsafe void dmi(Zennonia.FlowSshNet.kl* e, Zennonia.FlowSshNet.TransferHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak handle to the ListHandler in a km slot.
    /// </summary>
    internal static unsafe void dmj(Zennonia.FlowSshNet.km* e, Zennonia.FlowSshNet.ListHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal handle rooting the ListHandler in a kn slot.
    /// </summary>
    internal static unsafe void dmk(Zennonia.FlowSshNet.kn* e, Zennonia.FlowSshNet.ListHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak handle to the SftpHandler in a ko slot.
    /// </summary>
    internal static unsafe void dml(Zennonia.FlowSshNet.ko* e, Zennonia.FlowSshNet.SftpHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal handle rooting the SftpHandler in a kp slot.
    /// </summary>
    internal static unsafe void dmm(Zennonia.FlowSshNet.kp* e, Zennonia.FlowSshNet.SftpHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak StatHandler handle for kq, the same as djd but without returning e; djc frees it.
    /// </summary>
    internal static unsafe void dmn(Zennonia.FlowSshNet.kq* e, Zennonia.FlowSshNet.StatHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal handle that already holds the StatHandler, so dje returns it on the first take and
    /// djf frees it.
    /// </summary>
    internal static unsafe void dmo(Zennonia.FlowSshNet.kr* e, Zennonia.FlowSshNet.StatHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak RealPathHandler handle for ks; djh frees it.
    /// </summary>
    internal static unsafe void dmp(Zennonia.FlowSshNet.ks* e, Zennonia.FlowSshNet.RealPathHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal kt handle holding the RealPathHandler; djj takes it and djk frees it.
    /// </summary>
    internal static unsafe void dmq(Zennonia.FlowSshNet.kt* e, Zennonia.FlowSshNet.RealPathHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak ClientSessionChannel handle for ku; djm frees it.
    /// </summary>
    internal static unsafe void dmr(Zennonia.FlowSshNet.ku* e, Zennonia.FlowSshNet.ClientSessionChannel t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak ReceiveHandler handle for kv; djo frees it.
    /// </summary>
    internal static unsafe void dms(Zennonia.FlowSshNet.kv* e, Zennonia.FlowSshNet.ReceiveHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal kw handle holding the ReceiveHandler; djq takes it and djr frees it.
    /// </summary>
    internal static unsafe void dmt(Zennonia.FlowSshNet.kw* e, Zennonia.FlowSshNet.ReceiveHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak ClientBase handle for kx; djt frees it.
    /// </summary>
    internal static unsafe void dmu(Zennonia.FlowSshNet.kx* e, Zennonia.FlowSshNet.ClientBase t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak ForwardingHandler handle for ky; djv frees it.
    /// </summary>
    internal static unsafe void dmv(Zennonia.FlowSshNet.ky* e, Zennonia.FlowSshNet.ForwardingHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal kz handle holding the ForwardingHandler; djx takes it and djy frees it.
    /// </summary>
    internal static unsafe void dmw(Zennonia.FlowSshNet.kz* e, Zennonia.FlowSshNet.ForwardingHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Weak ProgressHandler handle for la; dka frees it.
    /// </summary>
    internal static unsafe void dmx(Zennonia.FlowSshNet.la* e, Zennonia.FlowSshNet.ProgressHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Normal lb handle holding the ProgressHandler; dkc takes it and dkd frees it.
    /// </summary>
    internal static unsafe void dmy(Zennonia.FlowSshNet.lb* e, Zennonia.FlowSshNet.ProgressHandler t)
    {
        IntPtr s = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Normal);
        *(long*)e = (long)s.ToPointer();
    }
    /// <summary>
    /// Same body as dkp's sp overload, applied to cp: zero, then dsx on the eg view.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.cp* dnd(FlowSshCpp.cp* e, FlowSshCpp.cp* sp)
    {
        *(long*)e = 0;
        dsx((FlowSshCpp.eg*)e, (FlowSshCpp.eg*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes cp, then dnc takes the PublicKey pointer; dkl calls dnc on cp with null.
    /// </summary>
    internal static unsafe FlowSshCpp.cp* dnd(FlowSshCpp.cp* e, FlowSshCpp.PublicKey* ptr)
    {
        *(long*)e = 0;
        dnc((FlowSshCpp.eg*)e, ptr);
        return e;
    }
    /// <summary>
    /// Zeroes lf, then dsy fills it from sp on the lw view.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FlowSshCpp.lf* dne(FlowSshCpp.lf* e, FlowSshCpp.lf* sp)
    {
        *(long*)e = 0;
        dsy((FlowSshCpp.lw*)e, (FlowSshCpp.lw*)sp);
        return e;
    }
    /// <summary>
    /// Zeroes lf, then dmb takes the Keypair pointer.
    /// </summary>
    internal static unsafe FlowSshCpp.lf* dne(FlowSshCpp.lf* e, FlowSshCpp.Keypair* ptr)
    {
        *(long*)e = 0;
        dmb((FlowSshCpp.lw*)e, ptr);
        return e;
    }
    internal static unsafe void dng(std.ed._Bxty* e)
    {

    }
    /// <summary>
    /// Returns the same address typed as std.ev, with no offset, so the ev view begins at dv's
    /// first byte.
    /// </summary>
    internal static unsafe std.ev* dnh(std.dv* e)
    {
        return (std.ev*)e;
    }
    /// <summary>
    /// Zeroes the first 8 bytes and returns e. dnx, dnz, dob, dod, dof, doh, doj, dol, doo, doq,
    /// dos and dou do the same for their own types.
    /// </summary>
    internal static unsafe FlowSshCpp.lg* dnq(FlowSshCpp.lg* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lm* dnx(FlowSshCpp.lm* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.ln* dnz(FlowSshCpp.ln* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lo* dob(FlowSshCpp.lo* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lp* dod(FlowSshCpp.lp* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lq* dof(FlowSshCpp.lq* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lr* doh(FlowSshCpp.lr* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.ls* doj(FlowSshCpp.ls* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lt* dol(FlowSshCpp.lt* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lv* doo(FlowSshCpp.lv* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lw* doq(FlowSshCpp.lw* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.lx* dos(FlowSshCpp.lx* e)
    {
        *(long*)e = 0;
        return e;
    }
    internal static unsafe FlowSshCpp.ly* dou(FlowSshCpp.ly* e)
    {
        *(long*)e = 0;
        return e;
    }
    /// <summary>
    /// Reads jh's first 8 bytes as a TransferHandlerCpp pointer; dow is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.TransferHandlerCpp* dov(FlowSshCpp.jh* e)
    {
        return *(Zennonia.FlowSshNet.TransferHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.TransferHandlerCpp* dow(FlowSshCpp.jh* e)
    {
        return *(Zennonia.FlowSshNet.TransferHandlerCpp**)e;
    }
    /// <summary>
    /// Reads jg's first 8 bytes as a ListHandlerCpp pointer; doy is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ListHandlerCpp* dox(FlowSshCpp.jg* e)
    {
        return *(Zennonia.FlowSshNet.ListHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.ListHandlerCpp* doy(FlowSshCpp.jg* e)
    {
        return *(Zennonia.FlowSshNet.ListHandlerCpp**)e;
    }
    /// <summary>
    /// Reads jf's first 8 bytes as an SftpHandlerCpp pointer; dpa is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.SftpHandlerCpp* doz(FlowSshCpp.jf* e)
    {
        return *(Zennonia.FlowSshNet.SftpHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.SftpHandlerCpp* dpa(FlowSshCpp.jf* e)
    {
        return *(Zennonia.FlowSshNet.SftpHandlerCpp**)e;
    }
    /// <summary>
    /// Reads je's first 8 bytes as a StatHandlerCpp pointer; dpc is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.StatHandlerCpp* dpb(FlowSshCpp.je* e)
    {
        return *(Zennonia.FlowSshNet.StatHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.StatHandlerCpp* dpc(FlowSshCpp.je* e)
    {
        return *(Zennonia.FlowSshNet.StatHandlerCpp**)e;
    }
    /// <summary>
    /// Reads jd's first 8 bytes as a RealPathHandlerCpp pointer; dpe is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.RealPathHandlerCpp* dpd(FlowSshCpp.jd* e)
    {
        return *(Zennonia.FlowSshNet.RealPathHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.RealPathHandlerCpp* dpe(FlowSshCpp.jd* e)
    {
        return *(Zennonia.FlowSshNet.RealPathHandlerCpp**)e;
    }
    /// <summary>
    /// Reads jb's first 8 bytes as a ReceiveHandlerCpp pointer; dpg is identical.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ReceiveHandlerCpp* dpf(FlowSshCpp.jb* e)
    {
        return *(Zennonia.FlowSshNet.ReceiveHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.ReceiveHandlerCpp* dpg(FlowSshCpp.jb* e)
    {
        return *(Zennonia.FlowSshNet.ReceiveHandlerCpp**)e;
    }
    /// <summary>
    /// Reads iz's first 8 bytes as a ForwardingHandlerCpp pointer; dpi is identical, and a zeroed
    /// slot gives null.
    /// </summary>
    internal static unsafe Zennonia.FlowSshNet.ForwardingHandlerCpp* dph(FlowSshCpp.iz* e)
    {
        return *(Zennonia.FlowSshNet.ForwardingHandlerCpp**)e;
    }
    internal static unsafe Zennonia.FlowSshNet.ForwardingHandlerCpp* dpi(FlowSshCpp.iz* e)
    {
        return *(Zennonia.FlowSshNet.ForwardingHandlerCpp**)e;
    }
}
