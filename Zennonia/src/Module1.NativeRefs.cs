/*
 * Static helpers for the Module1 partial class that sit between managed code and native FlowSsh
 * objects held as raw memory. Most wrappers keep one pointer in their first eight bytes.
 * Constructor forms store or clear it, accessors read it back as a typed pointer, copy forms zero
 * the destination before handing both slots to a shared helper, and release forms pass a nonzero
 * pointer to a free or release routine. Another group treats a block of FileInfo records as an
 * array with a 192-byte stride, doing index, offset and distance arithmetic on the stored base
 * address and guarding per-record construction with try/finally. The last group drives module load
 * and unload: it throws ModuleLoadException variants, registers euh for unload events through etg,
 * and uses the counter ctg with flags such as cth, csy, cti and ctl to decide when eue, eug and
 * _cexit run.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using CrtImplementationDetails;

internal partial class Module1
{
    /// <summary>
    /// Returns true for any pair of arguments; neither pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool eau(std.ev* _Left, std.ev* _Right)
    {
        return true;
    }

    internal unsafe static void eah(std.ev* _Left, std.ev* _Right, std.ng tag)
    {
    }

    /// <summary>
    /// Returns e unchanged; _Right is not read, so nothing is copied into e.
    /// </summary>
    internal unsafe static std.ev* eav(std.ev* e, std.ev* _Right)
    {
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool eax(std.ez* _Left, std.ez* _Right)
    {
        return true;
    }

    internal unsafe static char* eaz(char* _Src)
    {
        return _Src;
    }

    internal unsafe static std.ez* eba(std.ez* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ev* ebc(std.ev* e, std.ez* _Right)
    {
        return e;
    }

    internal unsafe static void delete(void* ptr, void* place)
    {
    }

    internal unsafe static void ebd(FlowSshCpp.CriticalSectionLocker* e)
    {
        dyx(e);
    }

    /// <summary>
    /// Stores the raw RefCountable address in the first eight bytes of e, the slot that ebf later
    /// reads and releases; no release or add happens here.
    /// </summary>
    internal unsafe static FlowSshCpp.AutoReleaseRef* ebe(FlowSshCpp.AutoReleaseRef* e, FlowSshCpp.RefCountable* refCountable)
    {
        *(long*)e = (long)refCountable;
        return e;
    }

    /// <summary>
    /// Reads the stored pointer and passes it to dyz only when nonzero, then clears the slot, so a
    /// second call finds zero and does nothing.
    /// </summary>
    internal unsafe static void ebf(FlowSshCpp.AutoReleaseRef* e)
    {
        ulong num = (ulong)(*(long*)e);
        if (num != 0ul)
        {
            dyz(num);
        }
        *(long*)e = 0L;
    }

    /// <summary>
    /// Overwrites the slot without passing the previous pointer to dyz, so whatever it held must
    /// already be released or owned elsewhere.
    /// </summary>
    internal unsafe static void ebg(FlowSshCpp.AutoReleaseRef* e, FlowSshCpp.RefCountable* refCountable)
    {
        *(long*)e = (long)refCountable;
    }

    /// <summary>
    /// Stores the BSTR pointer in the first eight bytes for ech to free later, and returns e.
    /// </summary>
    internal unsafe static FlowSshCpp.AutoSysFreeString* ecg(FlowSshCpp.AutoSysFreeString* e, char* bstr)
    {
        *(long*)e = (long)bstr;
        return e;
    }

    /// <summary>
    /// Frees the stored BSTR through SysFreeString when nonzero but leaves the slot as it is, so it
    /// must run only once per stored string.
    /// </summary>
    internal unsafe static void ech(FlowSshCpp.AutoSysFreeString* e)
    {
        ulong num = (ulong)(*(long*)e);
        if (num != 0ul)
        {
            SysFreeString(num);
        }
    }

    /// <summary>
    /// Reinterprets e as FlowSshCpp.pu and passes it to eoi with a null pointer; ekl and ekm do the
    /// same for FlowSshCpp.pq.
    /// </summary>
    internal unsafe static void ecm(FlowSshCpp.po* e)
    {
        eoi((FlowSshCpp.pu*)e, 0L);
    }

    internal static _FlowSshC_Version eco()
    {
        return FlowSshC_GetVersion();
    }

    /// <summary>
    /// The Initializer pointer is not read; only the activation code string reaches
    /// FlowSshC_SetActCode.
    /// </summary>
    internal unsafe static void ecp(FlowSshCpp.Initializer* e, char* actCodeHex)
    {
        FlowSshC_SetActCode(actCodeHex);
    }

    /// <summary>
    /// Also ignores e and calls FlowSshC_Shutdown, which takes no argument, so nothing ties the
    /// call to this one Initializer.
    /// </summary>
    internal unsafe static void ecq(FlowSshCpp.Initializer* e)
    {
        FlowSshC_Shutdown();
    }

    /// <summary>
    /// Registers ect with _atexit_m so that ect runs during module exit processing.
    /// </summary>
    internal unsafe static void ecs()
    {
        _atexit_m(&ect);
    }

    /// <summary>
    /// Passes e to eog as FlowSshCpp.pt with a null pointer; ems does the same for FlowSshCpp.il.
    /// </summary>
    internal unsafe static void eei(FlowSshCpp.pp* e)
    {
        eog((FlowSshCpp.pt*)e, 0L);
    }

    /// <summary>
    /// Hands the closed-log record to eeo reinterpreted as a ForwardingLog_X2Y pointer.
    /// </summary>
    internal unsafe static void eeu(FlowSshCpp.ForwardingLog_X2YClosed* e)
    {
        eeo((FlowSshCpp.ForwardingLog_X2Y*)e);
    }

    /// <summary>
    /// FurtherAuth keeps the native handle in its first eight bytes. This stores it, and eha
    /// through ehf read it back as unsigned and pass it as long to the matching
    /// FlowSshC_FurtherAuth call.
    /// </summary>
    internal unsafe static FlowSshCpp.Client.FurtherAuth* egz(FlowSshCpp.Client.FurtherAuth* e, _FlowSshC_FurtherAuth* flowSshC)
    {
        *(long*)e = (long)flowSshC;
        return e;
    }

    internal unsafe static void eha(FlowSshCpp.Client.FurtherAuth* e, char* userName)
    {
        FlowSshC_FurtherAuth_SetUserName((long)(*(ulong*)e), userName);
    }

    internal unsafe static void ehb(FlowSshCpp.Client.FurtherAuth* e, char* password)
    {
        FlowSshC_FurtherAuth_SetPassword((long)(*(ulong*)e), password);
    }

    /// <summary>
    /// Returns the library answer directly; the U1 marshal attribute makes the bool cross as a
    /// single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ehd(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_HavePartialSuccess((long)(*(ulong*)e));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ehe(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_IsPasswordRemaining((long)(*(ulong*)e));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ehf(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_IsPublicKeyRemaining((long)(*(ulong*)e));
    }

    /// <summary>
    /// Same one-slot layout as FurtherAuth; ehi reads the handle back for
    /// FlowSshC_PasswordChange_SetNewPassword.
    /// </summary>
    internal unsafe static FlowSshCpp.Client.PasswordChange* ehg(FlowSshCpp.Client.PasswordChange* e, _FlowSshC_PasswordChange* flowSshC)
    {
        *(long*)e = (long)flowSshC;
        return e;
    }

    internal unsafe static void ehi(FlowSshCpp.Client.PasswordChange* e, char* password)
    {
        FlowSshC_PasswordChange_SetNewPassword((long)(*(ulong*)e), password);
    }

    internal unsafe static void ekl(FlowSshCpp.pq* e)
    {
        eoi((FlowSshCpp.pu*)e, 0L);
    }

    internal unsafe static void ekm(FlowSshCpp.pq* e)
    {
        eoi((FlowSshCpp.pu*)e, 0L);
    }

    /// <summary>
    /// Returns the stored character pointer itself, not a copy.
    /// </summary>
    internal unsafe static char* ekn(FlowSshCpp.pr* e)
    {
        return (char*)(*(long*)e);
    }

    /// <summary>
    /// Passes the stored pointer to evk only when nonzero; the slot is not cleared afterwards.
    /// </summary>
    internal unsafe static void eko(FlowSshCpp.pr* e)
    {
        ulong num = (ulong)(*(long*)e);
        if (num != 0ul)
        {
            evk(num);
        }
    }

    /// <summary>
    /// Stores ptr as the new slot value and returns e; any earlier value is overwritten without
    /// going to evk.
    /// </summary>
    internal unsafe static FlowSshCpp.pr* ekp(FlowSshCpp.pr* e, char* ptr)
    {
        *(long*)e = (long)ptr;
        return e;
    }

    /// <summary>
    /// Reads the first eight bytes of the jq wrapper as a TransferHandler pointer; eok repeats this
    /// read, and the similar accessors below do it for the other handler types.
    /// </summary>
    internal unsafe static FlowSshCpp.TransferHandler* ekq(FlowSshCpp.jq* e)
    {
        return (FlowSshCpp.TransferHandler*)(*(long*)e);
    }

    /// <summary>
    /// Copy form: clears the destination slot first so eqv starts from zero rather than whatever
    /// bytes e held, then passes both as FlowSshCpp.lh. The same zero-then-copy pattern repeats in
    /// every SpecialName method below.
    /// </summary>
    [SpecialName]
    internal unsafe static FlowSshCpp.jq* ekr(FlowSshCpp.jq* e, FlowSshCpp.jq* sp)
    {
        *(long*)e = 0L;
        eqv((FlowSshCpp.lh*)e, (FlowSshCpp.lh*)sp);
        return e;
    }

    /// <summary>
    /// Indexes a block of 192-byte FileInfo records whose base address is the first eight bytes of
    /// e: position 3 yields base + 576. No bounds check is made against any element count.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* fry(std.cn* e, ulong _Pos)
    {
        return (FlowSshCpp.FileInfo*)((ulong)((long)_Pos * 192L) + (*(ulong*)e));
    }

    /// <summary>
    /// Copies the first eight bytes of e into s, so s starts at the same base address that fry
    /// indexes from; the std.ps overload below does the same.
    /// </summary>
    internal unsafe static std.pb* ekz(std.cn* e, std.pb* s)
    {
        *(ulong*)s = *(ulong*)e;
        return s;
    }

    internal unsafe static FlowSshCpp.ListHandler* elc(FlowSshCpp.jp* e)
    {
        return (FlowSshCpp.ListHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jp* eld(FlowSshCpp.jp* e, FlowSshCpp.jp* sp)
    {
        *(long*)e = 0L;
        eqw((FlowSshCpp.li*)e, (FlowSshCpp.li*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.SftpHandler* elk(FlowSshCpp.jo* e)
    {
        return (FlowSshCpp.SftpHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jo* ell(FlowSshCpp.jo* e, FlowSshCpp.jo* sp)
    {
        *(long*)e = 0L;
        eqx((FlowSshCpp.lj*)e, (FlowSshCpp.lj*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.StatHandler* elr(FlowSshCpp.jn* e)
    {
        return (FlowSshCpp.StatHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jn* els(FlowSshCpp.jn* e, FlowSshCpp.jn* sp)
    {
        *(long*)e = 0L;
        eqy((FlowSshCpp.lk*)e, (FlowSshCpp.lk*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.RealPathHandler* ely(FlowSshCpp.jm* e)
    {
        return (FlowSshCpp.RealPathHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jm* elz(FlowSshCpp.jm* e, FlowSshCpp.jm* sp)
    {
        *(long*)e = 0L;
        eqz((FlowSshCpp.ll*)e, (FlowSshCpp.ll*)sp);
        return e;
    }

    /// <summary>
    /// emf and emg perform the identical read.
    /// </summary>
    internal unsafe static FlowSshCpp.Client* emf(FlowSshCpp.co* e)
    {
        return (FlowSshCpp.Client*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.Client* emg(FlowSshCpp.co* e)
    {
        return (FlowSshCpp.Client*)(*(long*)e);
    }

    /// <summary>
    /// Unlike the SpecialName copy forms, this does not clear e before calling eqs, so eqs receives
    /// whatever e already holds.
    /// </summary>
    internal unsafe static FlowSshCpp.co* emh(FlowSshCpp.co* e, FlowSshCpp.co* sp)
    {
        eqs((FlowSshCpp.ef*)e, (FlowSshCpp.ef*)sp);
        return e;
    }

    /// <summary>
    /// Sets the slot to zero and returns e; eoh, eqg, eqj and the one-argument emu, emt and eqa do
    /// the same.
    /// </summary>
    internal unsafe static FlowSshCpp.co* emi(FlowSshCpp.co* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static FlowSshCpp.ReceiveHandler* emj(FlowSshCpp.gt* e)
    {
        return (FlowSshCpp.ReceiveHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.gt* emk(FlowSshCpp.gt* e, FlowSshCpp.gt* sp)
    {
        *(long*)e = 0L;
        ere((FlowSshCpp.lz*)e, (FlowSshCpp.lz*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.ForwardingLog* emr(FlowSshCpp.il* e)
    {
        return (FlowSshCpp.ForwardingLog*)(*(long*)e);
    }

    internal unsafe static void ems(FlowSshCpp.il* e)
    {
        eog((FlowSshCpp.pt*)e, 0L);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.il* emt(FlowSshCpp.il* e, FlowSshCpp.il* sp)
    {
        *(long*)e = 0L;
        eqt((FlowSshCpp.pt*)e, (FlowSshCpp.pt*)sp);
        return e;
    }

    /// <summary>
    /// Clears the slot before eog so eog never sees leftover bytes, then passes the ForwardingLog
    /// pointer.
    /// </summary>
    internal unsafe static FlowSshCpp.pp* emu(FlowSshCpp.pp* e, FlowSshCpp.ForwardingLog* ptr)
    {
        *(long*)e = 0L;
        eog((FlowSshCpp.pt*)e, ptr);
        return e;
    }

    internal unsafe static FlowSshCpp.pp* emu(FlowSshCpp.pp* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static FlowSshCpp.ForwardingHandler* emv(FlowSshCpp.jl* e)
    {
        return (FlowSshCpp.ForwardingHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jl* emw(FlowSshCpp.jl* e, FlowSshCpp.jl* sp)
    {
        *(long*)e = 0L;
        era((FlowSshCpp.lu*)e, (FlowSshCpp.lu*)sp);
        return e;
    }

    /// <summary>
    /// enc and end perform the identical read.
    /// </summary>
    internal unsafe static FlowSshCpp.Keypair* enc(FlowSshCpp.lf* e)
    {
        return (FlowSshCpp.Keypair*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.Keypair* end(FlowSshCpp.lf* e)
    {
        return (FlowSshCpp.Keypair*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.ProgressHandler* ene(FlowSshCpp.jk* e)
    {
        return (FlowSshCpp.ProgressHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jk* dkr(FlowSshCpp.jk* e, FlowSshCpp.jk* sp)
    {
        *(long*)e = 0L;
        erb((FlowSshCpp.ly*)e, (FlowSshCpp.ly*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.ErrorHandler* enk(FlowSshCpp.po* e)
    {
        return (FlowSshCpp.ErrorHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.ErrorHandler* enl(FlowSshCpp.po* e)
    {
        return (FlowSshCpp.ErrorHandler*)(*(long*)e);
    }

    /// <summary>
    /// Assignment form: no clearing, so equ receives the current contents of e as they are.
    /// </summary>
    internal unsafe static FlowSshCpp.po* enm(FlowSshCpp.po* e, FlowSshCpp.po* sp)
    {
        equ((FlowSshCpp.pu*)e, (FlowSshCpp.pu*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.po* enn(FlowSshCpp.po* e, FlowSshCpp.po* sp)
    {
        *(long*)e = 0L;
        equ((FlowSshCpp.pu*)e, (FlowSshCpp.pu*)sp);
        return e;
    }

    /// <summary>
    /// Clears the slot, then passes ptr to eoi; eoj below does the same for FlowSshCpp.pq.
    /// </summary>
    internal unsafe static FlowSshCpp.po* enn(FlowSshCpp.po* e, FlowSshCpp.ErrorHandler* ptr)
    {
        *(long*)e = 0L;
        eoi((FlowSshCpp.pu*)e, ptr);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.js* enz(FlowSshCpp.js* e, FlowSshCpp.js* sp)
    {
        *(long*)e = 0L;
        eqv((FlowSshCpp.lh*)e, (FlowSshCpp.lh*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jt* eoa(FlowSshCpp.jt* e, FlowSshCpp.jt* sp)
    {
        *(long*)e = 0L;
        eqw((FlowSshCpp.li*)e, (FlowSshCpp.li*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.ju* eob(FlowSshCpp.ju* e, FlowSshCpp.ju* sp)
    {
        *(long*)e = 0L;
        eqx((FlowSshCpp.lj*)e, (FlowSshCpp.lj*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jv* eoc(FlowSshCpp.jv* e, FlowSshCpp.jv* sp)
    {
        *(long*)e = 0L;
        eqy((FlowSshCpp.lk*)e, (FlowSshCpp.lk*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.jw* eod(FlowSshCpp.jw* e, FlowSshCpp.jw* sp)
    {
        *(long*)e = 0L;
        eqz((FlowSshCpp.ll*)e, (FlowSshCpp.ll*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.kf* eoe(FlowSshCpp.kf* e, FlowSshCpp.kf* sp)
    {
        *(long*)e = 0L;
        era((FlowSshCpp.lu*)e, (FlowSshCpp.lu*)sp);
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.ki* dmf(FlowSshCpp.ki* e, FlowSshCpp.ki* sp)
    {
        *(long*)e = 0L;
        erb((FlowSshCpp.ly*)e, (FlowSshCpp.ly*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.pt* eoh(FlowSshCpp.pt* e)
    {
        *(long*)e = 0L;
        return e;
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.pq* eoj(FlowSshCpp.pq* e, FlowSshCpp.pq* sp)
    {
        *(long*)e = 0L;
        equ((FlowSshCpp.pu*)e, (FlowSshCpp.pu*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.pq* eoj(FlowSshCpp.pq* e, FlowSshCpp.ErrorHandler* ptr)
    {
        *(long*)e = 0L;
        eoi((FlowSshCpp.pu*)e, ptr);
        return e;
    }

    internal unsafe static FlowSshCpp.TransferHandler* eok(FlowSshCpp.jq* e)
    {
        return (FlowSshCpp.TransferHandler*)(*(long*)e);
    }

    /// <summary>
    /// Stores only _Parg; _Pvector is accepted but not read, so the result records no link to any
    /// vector. eop does the same for std.ps.
    /// </summary>
    internal unsafe static std.pb* eoo(std.pb* e, FlowSshCpp.FileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)e = (long)_Parg;
        return e;
    }

    internal unsafe static std.ps* eop(std.ps* e, FlowSshCpp.FileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)e = (long)_Parg;
        return e;
    }

    /// <summary>
    /// Returns the same fixed constant whatever e is; eqh, eqn and eqp return that value too.
    /// </summary>
    internal unsafe static ulong eou(std.cn* e)
    {
        return 96076792050570581uL;
    }

    internal unsafe static FlowSshCpp.ListHandler* eow(FlowSshCpp.jp* e)
    {
        return (FlowSshCpp.ListHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.SftpHandler* epa(FlowSshCpp.jo* e)
    {
        return (FlowSshCpp.SftpHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.StatHandler* epe(FlowSshCpp.jn* e)
    {
        return (FlowSshCpp.StatHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.RealPathHandler* epi(FlowSshCpp.jm* e)
    {
        return (FlowSshCpp.RealPathHandler*)(*(long*)e);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.le* epm(FlowSshCpp.le* e, FlowSshCpp.le* sp)
    {
        *(long*)e = 0L;
        ere((FlowSshCpp.lz*)e, (FlowSshCpp.lz*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.ReceiveHandler* epn(FlowSshCpp.gt* e)
    {
        return (FlowSshCpp.ReceiveHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.il* emt(FlowSshCpp.il* e, FlowSshCpp.ForwardingLog* ptr)
    {
        *(long*)e = 0L;
        eog((FlowSshCpp.pt*)e, ptr);
        return e;
    }

    internal unsafe static FlowSshCpp.il* emt(FlowSshCpp.il* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static FlowSshCpp.ForwardingHandler* epr(FlowSshCpp.jl* e)
    {
        return (FlowSshCpp.ForwardingHandler*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.ProgressHandler* epv(FlowSshCpp.jk* e)
    {
        return (FlowSshCpp.ProgressHandler*)(*(long*)e);
    }

    /// <summary>
    /// Passes e to dnf as FlowSshCpp.eh with a null pointer.
    /// </summary>
    internal unsafe static void epz(FlowSshCpp.cq* e)
    {
        dnf((FlowSshCpp.eh*)e, 0L);
    }

    [SpecialName]
    internal unsafe static FlowSshCpp.cq* eqa(FlowSshCpp.cq* e, FlowSshCpp.cq* sp)
    {
        *(long*)e = 0L;
        erf((FlowSshCpp.eh*)e, (FlowSshCpp.eh*)sp);
        return e;
    }

    internal unsafe static FlowSshCpp.cq* eqa(FlowSshCpp.cq* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static std.ev* eqb(std.ev* e, std.ev* s, std._Nil nil)
    {
        return s;
    }

    /// <summary>
    /// Forwards to the four-argument eqm with 0 and ulong.MaxValue as the last two arguments; the
    /// two-argument eqm below does exactly the same.
    /// </summary>
    internal unsafe static std.cc* eqd(std.cc* e, std.cc* _Right)
    {
        return eqm(e, _Right, 0ul, ulong.MaxValue);
    }

    internal unsafe static FlowSshCpp.pu* eqg(FlowSshCpp.pu* e)
    {
        *(long*)e = 0L;
        return e;
    }

    internal unsafe static ulong eqh(std.eo* e, std._Nil nil)
    {
        return 96076792050570581uL;
    }

    /// <summary>
    /// Requests _Count blocks of 192 bytes from cxi, the same stride that fry and erl use; e itself
    /// is not read. eqo is identical.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* eqi(std.eo* e, ulong _Count)
    {
        return (FlowSshCpp.FileInfo*)cxi(_Count, 192ul, true);
    }

    internal unsafe static std.eo* frp(std.eq* e)
    {
        return (std.eo*)e;
    }

    internal unsafe static FlowSshCpp.eh* eqj(FlowSshCpp.eh* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Unlike emu and enn, does not zero e before dnf, so dnf receives the existing contents.
    /// </summary>
    internal unsafe static FlowSshCpp.cq* eqk(FlowSshCpp.cq* e, FlowSshCpp.MainBase* ptr)
    {
        dnf((FlowSshCpp.eh*)e, ptr);
        return e;
    }

    internal unsafe static std.ez* eql(std.ez* e, std.ez* _Al)
    {
        return e;
    }

    internal unsafe static std.cc* eqm(std.cc* e, std.cc* _Right)
    {
        return eqm(e, _Right, 0ul, ulong.MaxValue);
    }

    internal unsafe static std.eo* fru(std.fc* e)
    {
        return (std.eo*)e;
    }

    internal unsafe static ulong eqn(std.fe* _Al)
    {
        return 96076792050570581uL;
    }

    internal unsafe static FlowSshCpp.FileInfo* eqo(std.fe* e, ulong _Count)
    {
        return (FlowSshCpp.FileInfo*)cxi(_Count, 192ul, true);
    }

    internal unsafe static ulong eqp(std.fe* e)
    {
        return 96076792050570581uL;
    }

    /// <summary>
    /// Passes a default-initialized std.ar as the last argument to erp, together with the range
    /// start, count and _Al.
    /// </summary>
    internal unsafe static void eqr(FlowSshCpp.FileInfo* _First, ulong _Count, std.eo* _Al)
    {
        std.ar ar = default(std.ar);
        erp(_First, _Count, _Al, ar);
    }

    /// <summary>
    /// Reinterprets e as std.eo* for erq; erw does the same for esd, taking iterator values instead
    /// of raw pointers.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* erd(std.cn* e, FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, FlowSshCpp.FileInfo* _Ptr)
    {
        return erq(_First, _Last, _Ptr, (std.eo*)e);
    }

    internal unsafe static std.ev* erg(std.ev* e, std.ez* _Right)
    {
        return e;
    }

    internal unsafe static std.eo* erj(std.eo* e)
    {
        return e;
    }

    internal unsafe static std.ps* ekz(std.cn* e, std.ps* s)
    {
        *(ulong*)s = *(ulong*)e;
        return s;
    }

    /// <summary>
    /// Moves the stored address by _Off whole records: _Off = 2 adds 384 bytes, and _Off = -1
    /// subtracts 192. ern applies the same step to std.pb.
    /// </summary>
    internal unsafe static std.ps* erl(std.ps* e, long _Off)
    {
        *(long*)e = *(long*)e + _Off * 192L;
        return e;
    }

    internal unsafe static std.fe* erm(std.fe* e)
    {
        return e;
    }

    internal unsafe static std.pb* ern(std.pb* e, long _Off)
    {
        *(long*)e = *(long*)e + _Off * 192L;
        return e;
    }

    internal unsafe static std.ez* err(std.ez* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ers(std.cn* e, FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last)
    {
    }

    internal unsafe static FlowSshCpp.FileInfo* erw(std.cn* e, std.pb _First, std.pb _Last, FlowSshCpp.FileInfo* _Ptr)
    {
        return esd(_First, _Last, _Ptr, (std.eo*)e);
    }

    /// <summary>
    /// For a null _Ptr only the flag is set. Otherwise ecc runs, and the flag becomes true once it
    /// returns. The flag stays false only if ecc throws, and then the finally block calls delete
    /// with the same pointer as both arguments before the exception continues upward. esf, esp,
    /// esx, etb and etd follow this shape.
    /// </summary>
    internal unsafe static void ery(std.eo* e, FlowSshCpp.FileInfo* _Ptr)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal unsafe static FlowSshCpp.FileInfo* erz(FlowSshCpp.FileInfo* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Writes _Src into the slot that _Dest points to and returns _Dest.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo** esb(FlowSshCpp.FileInfo** _Dest, FlowSshCpp.FileInfo* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static void esf(std.fe* _Al, FlowSshCpp.FileInfo* _Ptr)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal unsafe static std._Any_tag* esi(std._Any_tag* e, std.ng* tag)
    {
        return e;
    }

    /// <summary>
    /// Gives the signed distance in records: iterators 960 bytes apart give 5, and swapping them
    /// gives -5. Integer division truncates any byte gap that is not a multiple of 192.
    /// </summary>
    internal unsafe static long esj(std.pb* e, std.pb* _Right)
    {
        return ((long)(*(ulong*)e) - (long)(*(ulong*)_Right)) / 192L;
    }

    internal unsafe static void esk(std.pb* e, std.pb* _Right)
    {
    }

    internal unsafe static FlowSshCpp.FileInfo* esl(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void esp(std.fe* e, FlowSshCpp.FileInfo* _Ptr)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Calls fsa only for a non-null _Ptr, so a null target is skipped without error; esw and esz
    /// behave the same.
    /// </summary>
    internal unsafe static void esq(std.eo* e, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* s)
    {
        if (_Ptr != null)
        {
            fsa(_Ptr, s);
        }
    }

    internal unsafe static FlowSshCpp.FileInfo* esr(std.pb* e)
    {
        return (FlowSshCpp.FileInfo*)(*(long*)e);
    }

    internal unsafe static FlowSshCpp.FileInfo* esv(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void esw(std.fe* _Al, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* e)
    {
        if (_Ptr != null)
        {
            fsa(_Ptr, e);
        }
    }

    /// <summary>
    /// Same guarded pattern as ery, but ecc also receives s.
    /// </summary>
    internal unsafe static void esx(std.eo* e, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* s)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr, s);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Forwards both records to etc.
    /// </summary>
    internal unsafe static void esy(FlowSshCpp.FileInfo* _Left, FlowSshCpp.FileInfo* _Right)
    {
        etc(_Left, _Right);
    }

    internal unsafe static void esz(std.fe* e, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* s)
    {
        if (_Ptr != null)
        {
            fsa(_Ptr, s);
        }
    }

    internal unsafe static FlowSshCpp.FileInfo* eta(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void etb(std.fe* _Al, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* e)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr, e);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal unsafe static void etd(std.fe* e, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* s)
    {
        FlowSshCpp.FileInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ecc(_Ptr, s);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Always throws ModuleLoadExceptionHandlerException carrying both exceptions; nestedException
    /// may be null, which eui passes when the caught object is not an Exception.
    /// </summary>
    internal static void ete(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Neither overload returns normally, so code placed after a call to etf never runs.
    /// </summary>
    internal static void etf(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void etf(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the ModuleUninitializer list; euc uses this to register euh.
    /// </summary>
    internal static void etg(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// True only when __scrt_native_dllmain_reason is 2 or higher; the values 0 and 1 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason > 1u;
    }

    /// <summary>
    /// The cookie is not read, and the method always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int etk(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the result is true when etl() holds and ctf is
    /// false, or else when etm() holds, ctl is false and the startup state is 0. With etl() true
    /// and ctf true, the first part fails and the second part alone decides the result.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool etn()
    {
        return etl() && !ctf || (etm() && !ctl && (int)__scrt_current_native_startup_state == 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eto()
    {
        // Returns ctd as it is.
        return ctd;
    }

    /// <summary>
    /// Clearing cth makes euh skip its whole body, since euh acts only while cth is nonzero.
    /// </summary>
    internal static void etq()
    {
        cth = 0;
    }

    /// <summary>
    /// Resetting csy to 0 lets the next euh call succeed with Interlocked.Exchange again.
    /// </summary>
    internal static void etr()
    {
        csy = 0;
    }

    internal static void ets()
    {
        ctj = false;
    }

    /// <summary>
    /// ett, etu, etv and etw set ctk, cta, ctm and ctc back to Progress.None.
    /// </summary>
    internal static void ett()
    {
        ctk = Progress.None;
    }

    internal static void etu()
    {
        cta = Progress.None;
    }

    internal static void etv()
    {
        ctm = Progress.None;
    }

    internal static void etw()
    {
        ctc = Progress.None;
    }

    /// <summary>
    /// eun receives the default-appdomain failure message first, and only then does etp run.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void ety(LanguageSupport* e)
    {
        eun((qd*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        etp();
    }

    /// <summary>
    /// Sets the registration failure message through eun, then registers euh for unload events
    /// through etg.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void euc(LanguageSupport* e)
    {
        eun((qd*)e, "The C++ module failed to load during registration for the unload events.\n");
        etg(euh);
    }

    [SecurityCritical]
    internal static void eue()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// _exit_callback runs first, then ctf is cleared. _cexit runs only if cti is set, after which
    /// the startup state returns to uninitialized and cti is cleared, so a repeat call skips
    /// _cexit. ctl is cleared in every case, and the cookie is not read.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int euf(void* cookie)
    {
        _exit_callback();
        ctf = false;
        if (cti)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            cti = false;
        }
        ctl = false;
        return 0;
    }

    /// <summary>
    /// Runs at most once per reset of csy: cth must be nonzero, and the caller must be the first to
    /// swap csy from 0 to 1. It then decrements ctg; only the caller that takes ctg to zero calls
    /// eug, and always after eue. With ctg at 2, this call leaves 1 and skips eug.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void euh(object sender, EventArgs args)
    {
        // The && stops before Interlocked.Exchange when cth is 0, so csy is left untouched in that
        // case.
        if (cth != 0 && Interlocked.Exchange(ref csy, 1) == 0)
        {
            // The decrement happens before eue, and the zero test uses the value this call's own
            // atomic decrement returned, so only one caller can see zero even when several threads
            // decrement together.
            bool pFinalManagedUninitialize = Interlocked.Decrement(ref ctg) == 0;
            eue();
            if (pFinalManagedUninitialize)
            {
                eug();
            }
        }
    }

    /// <summary>
    /// Same decrement and eue/eug sequence as euh, but with no cth or csy guard.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void eui(LanguageSupport* e, Exception innerException)
    {
        try
        {
            bool pFinalManagedUninitialize = Interlocked.Decrement(ref ctg) == 0;
            eue();
            if (pFinalManagedUninitialize)
            {
                eug();
            }
        }
        catch (Exception ex)
        {
            // Any exception from the cleanup is wrapped together with innerException by ete and
            // thrown again; a throw of a non-Exception object passes null as the nested part.
            ete(innerException, ex);
        }
        catch
        {
            ete(innerException, null);
        }
    }

    /// <summary>
    /// Runs eup on e reinterpreted as qd and returns e; euk below runs euo on the same
    /// reinterpretation.
    /// </summary>
    [SecurityCritical]
    internal unsafe static LanguageSupport* euj(LanguageSupport* e)
    {
        eup((qd*)e);
        return e;
    }

    [SecurityCritical]
    internal unsafe static void euk(LanguageSupport* e)
    {
        euo((qd*)e);
    }
}
