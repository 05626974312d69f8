/*
 * Supplies the unmanaged helper routines that a managed wrapper over the FlowSshCpp layer calls,
 * as flat static methods that take the object pointer as their first argument. Standard-library
 * style helpers copy characters, expose allocators and buffers at the same address, and copy
 * pointer-sized slots. Default event handlers for client, channel, SFTP and transfer callbacks
 * ignore their arguments and return fixed answers. Release and Construct pairs drive native
 * routines on an 8-byte slot at the start of each holder type, and HandleError turns native error
 * reports into managed exceptions or events. The closing section stores GCHandles to managed
 * handler objects in such slots, and each handle has to be allocated before TakeTarget or
 * FreeHandle reads it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Passes the exception_ptr storage untyped to __ExceptionPtrDestroy; this method does nothing
	/// else with the pointer.
	/// </summary>
	internal static unsafe void	DestroyExceptionPtr(std.exception_ptr* ptr)
	{
		Module1.__ExceptionPtrDestroy((void*)ptr);
	}

	/// <summary>
	/// Copies _Rhs into ptr through __ExceptionPtrCopy and then returns ptr, so callers get the
	/// destination back the way a constructor returns this.
	/// </summary>
	[SpecialName]
	internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* ptr, std.exception_ptr* _Rhs)
	{
		Module1.__ExceptionPtrCopy((void*)ptr, (void*)_Rhs);
		return ptr;
	}

	/// <summary>
	/// Placement form of new: it allocates nothing and returns _Where unchanged, and _Size is
	/// ignored, so the caller must already own at least _Size bytes at that address.
	/// </summary>
	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Byte copy through memmove, so overlapping source and destination ranges are allowed; memmove
	/// returns its destination, so _Result is _First1 in both branches.
	/// </summary>
	internal static unsafe sbyte*	CopyChars(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		sbyte* _Result;
		// A zero count skips the memmove call entirely; for example, copying 5 bytes moves
		// _First2[0..4] into _First1[0..4] and returns _First1.
		if (_Count == 0ul)
		{
			_Result = _First1;
		}
		else
		{
			_Result = (sbyte*)Module1.memmove((void*)_First1, (void*)_First2, _Count);
		}
		return _Result;
	}

	/// <summary>
	/// Copies a single byte from _Right into _Left; neither pointer is checked for null.
	/// </summary>
	internal static unsafe void	AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Writes zero into the container's first 8-byte field and never reads other, so the new
	/// container does not share that field with the one it is copied from.
	/// </summary>
	[SpecialName]
	internal static unsafe std._Container_base12* ConstructContainerBase(std._Container_base12* container, std._Container_base12* other)
	{
		*(long*)container = 0L;
		return container;
	}

	/// <summary>
	/// Copies the parent's first 8-byte field into the iterator; when _Parent is null the iterator
	/// is left exactly as it was.
	/// </summary>
	internal static unsafe void	AdoptParent(std._Iterator_base12* iterator, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)iterator = *(long*)_Parent;
		}
	}

	/// <summary>
	/// Nothing is read from other; self is returned as is, and the ez and ey overloads below behave
	/// the same way.
	/// </summary>
	[SpecialName]
	internal static unsafe std.bq* CopyConstruct(std.bq* self, std.bq* other)
	{
		return self;
	}

	/// <summary>
	/// No teardown runs for dw, ea, ee or ee._Bxty; each of these Destroy overloads returns at
	/// once, and so does the _Container_base0 overload further down.
	/// </summary>
	internal static unsafe void	Destroy(std.dw* self)
	{
		return;
	}

	internal static unsafe void	Destroy(std.ea* self)
	{
		return;
	}

	internal static unsafe void	Destroy(std.ee* self)
	{
		return;
	}

	internal static unsafe void	Destroy(std.ee._Bxty* self)
	{
		return;
	}

	/// <summary>
	/// Returns source rather than self, and the _Nil argument is ignored.
	/// </summary>
	internal static unsafe std.ej* ReturnSource(std.ej* self, std.ej* source, std._Nil nil)
	{
		return source;
	}

	/// <summary>
	/// Each of these accessors returns self's own address reinterpreted as the allocator type with
	/// no offset, so the allocator is read from offset 0 of the dw or ea object.
	/// </summary>
	internal static unsafe std.ej* GetAllocator(std.dw* self)
	{
		return (std.ej*)self;
	}

	internal static unsafe std.ej* GetAllocatorConst(std.dw* self)
	{
		return (std.ej*)self;
	}

	internal static unsafe std.ej* GetAllocator(std.ea* self)
	{
		return (std.ej*)self;
	}

	internal static unsafe std.ej* GetAllocatorConst(std.ea* self)
	{
		return (std.ej*)self;
	}

	/// <summary>
	/// Returns self unchanged; _Al is not read.
	/// </summary>
	internal static unsafe std.ey* RebindAllocator(std.ey* self, std.ey* _Al)
	{
		return self;
	}

	/// <summary>
	/// Hands the pointer and its byte count to cxj with a fixed third argument of 1. This is the
	/// same argument Allocate passes to cxi, so a release has to use the count that was allocated.
	/// </summary>
	internal static unsafe void	Deallocate(std.ej* self, sbyte* _Ptr, ulong _Count)
	{
		Module1.cxj((void*)_Ptr, _Count, 1ul);
	}

	/// <summary>
	/// The buffer, the value and the owning object all share one address here: GetBuffer and every
	/// GetValue overload only change the pointer type.
	/// </summary>
	internal static unsafe std.ee._Bxty* GetBuffer(std.dw* self)
	{
		return (std.ee._Bxty*)self;
	}

	internal static unsafe std.ee* GetValue(std.dw* self)
	{
		return (std.ee*)self;
	}

	internal static unsafe std.ee* GetValueConst(std.dw* self)
	{
		return (std.ee*)self;
	}

	internal static unsafe std.ee* GetValue(std.ea* self)
	{
		return (std.ee*)self;
	}

	internal static unsafe std.ee* GetValueConst(std.ea* self)
	{
		return (std.ee*)self;
	}

	/// <summary>
	/// Returns ulong.MaxValue - 1, one less than the ulong.MaxValue that the ej and ey overloads
	/// below report.
	/// </summary>
	internal static unsafe ulong	GetMaxSize(std.br* self)
	{
		return 18446744073709551614ul;
	}

	[SpecialName]
	internal static unsafe std.ez* CopyConstruct(std.ez* self, std.ez* other)
	{
		return self;
	}

	internal static unsafe void	Deallocate(std.ey* self, sbyte* _Ptr, ulong _Count)
	{
		Module1.cxj((void*)_Ptr, _Count, 1ul);
	}

	[SpecialName]
	internal static unsafe std.ey* CopyConstruct(std.ey* self, std.ey* other)
	{
		return self;
	}

	/// <summary>
	/// Reports ulong.MaxValue without looking at self or the _Nil argument.
	/// </summary>
	internal static unsafe ulong	GetMaxSize(std.ej* self, std._Nil nil)
	{
		return 18446744073709551615ul;
	}

	/// <summary>
	/// Requests _Count bytes from cxi with 1 and true as the remaining arguments; the result must
	/// later go back through Deallocate with the same _Count.
	/// </summary>
	internal static unsafe sbyte*	Allocate(std.ej* self, ulong _Count)
	{
		return (sbyte*)Module1.cxi(_Count, 1ul, true);
	}

	/// <summary>
	/// Like the other ey overload, this returns ulong.MaxValue whatever _Al is.
	/// </summary>
	internal static unsafe ulong	GetAllocatorMaxSize(std.ey* _Al)
	{
		return 18446744073709551615ul;
	}

	internal static unsafe sbyte*	Allocate(std.ey* self, ulong _Count)
	{
		return (sbyte*)Module1.cxi(_Count, 1ul, true);
	}

	internal static unsafe ulong	GetMaxSize(std.ey* self)
	{
		return 18446744073709551615ul;
	}

	/// <summary>
	/// Forward and Move overloads are identity functions: each returns its argument pointer
	/// unchanged.
	/// </summary>
	internal static unsafe std.ej* Forward(std.ej* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Leaves self untouched and ignores _Right; ConstructFrom below does the same.
	/// </summary>
	internal static unsafe std.ej* ConstructWithAllocator(std.ej* self, std.ey* _Right)
	{
		return self;
	}

	internal static unsafe sbyte** Forward(sbyte** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroying a raw sbyte* slot does nothing here; the pointed-to bytes are not released.
	/// </summary>
	internal static unsafe void	DestroyPointer(std.ej* self, sbyte** _Ptr)
	{
		return;
	}

	internal static unsafe sbyte*	Unfancy(sbyte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes the 8-byte pointer value stored at source into _Ptr. A null _Ptr skips the write, but
	/// source is dereferenced whenever _Ptr is non-null.
	/// </summary>
	internal static unsafe void	ConstructPointer(std.ej* self, sbyte** _Ptr, sbyte** source)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)source;
		}
	}

	/// <summary>
	/// Returns self unchanged, which gives an address without any operator overloading getting
	/// involved.
	/// </summary>
	internal static unsafe std.ee._Bxty* AddressOf(std.ee._Bxty* self)
	{
		return self;
	}

	internal static unsafe std.ej* Move(std.ej* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ey* Forward(std.ey* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void	DestroyAllocatorPointer(std.ey* _Al, sbyte** _Ptr)
	{
		return;
	}

	internal static unsafe sbyte** Move(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same slot copy as ConstructPointer: a null _Ptr means nothing is written, and _Al is not
	/// used.
	/// </summary>
	internal static unsafe void	ConstructAllocatorPointer(std.ey* _Al, sbyte** _Ptr, sbyte** source)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)source;
		}
	}

	internal static unsafe std.ej* ConstructFrom(std.ej* self, std.ej* _Right)
	{
		return self;
	}

	internal static unsafe void	DestroyPointer(std.ey* self, sbyte** _Ptr)
	{
		return;
	}

	internal static unsafe void	ConstructPointer(std.ey* self, sbyte** _Ptr, sbyte** source)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)source;
		}
	}

	/// <summary>
	/// _N counts 2-byte chars, so the byte count is doubled: 10 chars move 20 bytes. Unlike
	/// CopyWideChars, a zero _N still calls memmove, with a length of 0.
	/// </summary>
	internal static unsafe char*	wmemmove(char* _S1, char* _S2, ulong _N)
	{
		return (char*)Module1.memmove((void*)_S1, (void*)_S2, _N * 2ul);
	}

	/// <summary>
	/// Same zero-count guard as CopyChars; for example, a count of 3 wide chars copies 6 bytes, and
	/// the result is _First1.
	/// </summary>
	internal static unsafe char*	CopyWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* _Result;
		if (_Count == 0ul)
		{
			_Result = _First1;
		}
		else
		{
			_Result = (char*)Module1.memmove((void*)_First1, (void*)_First2, _Count * 2ul);
		}
		return _Result;
	}

	/// <summary>
	/// Copies one 2-byte character, read and written as ushort.
	/// </summary>
	internal static unsafe void	AssignWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	internal static unsafe void	Destroy(std._Container_base0* self)
	{
		return;
	}

	/// <summary>
	/// Initializes the Data object by passing it to dzd with 0 as the second argument.
	/// </summary>
	internal static unsafe void	ConstructData(FlowSshCpp.Data* data)
	{
		Module1.dzd(data, 0u);
	}

	/// <summary>
	/// The default progress, forwarding and client callbacks that return void ignore every argument
	/// and do nothing.
	/// </summary>
	internal static unsafe void	OnProgressBegin(FlowSshCpp.ProgressHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnProgressStep(FlowSshCpp.ProgressHandler* handler, uint step)
	{
		return;
	}

	internal static unsafe void	OnProgressEnd(FlowSshCpp.ProgressHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnProgressError(FlowSshCpp.ProgressHandler* handler, uint step, std.cc* info)
	{
		return;
	}

	internal static unsafe void	OnForwardingBegin(FlowSshCpp.ForwardingHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnForwardingStep(FlowSshCpp.ForwardingHandler* handler, uint value)
	{
		return;
	}

	internal static unsafe void	OnForwardingError(FlowSshCpp.ForwardingHandler* handler, FlowSshCpp.ForwardingErr* error)
	{
		return;
	}

	internal static unsafe void	OnClientText(FlowSshCpp.Client* client, std.cc* text)
	{
		return;
	}

	/// <summary>
	/// Before returning false, this hands reader to dnc with 0, which is the same call
	/// ReleaseReference makes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool	OnClientHostKey(FlowSshCpp.Client* client, FlowSshCpp.cf* reader)
	{
		Module1.dnc((FlowSshCpp.eg*)reader, 0L);
		return false;
	}

	/// <summary>
	/// All seven arguments are ignored; this callback has no effect.
	/// </summary>
	internal static unsafe void	OnClientKeyExchange(FlowSshCpp.Client* client, ulong value, [MarshalAs(UnmanagedType.U1)] bool flag, std.cc* text1, std.cc* text2, std.cc* text3, std.cc* text4)
	{
		return;
	}

	/// <summary>
	/// Always answers false, and furtherAuth is never touched.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool	OnClientFurtherAuth(FlowSshCpp.Client* client, FlowSshCpp.Client.FurtherAuth* furtherAuth)
	{
		return false;
	}

	/// <summary>
	/// Always answers false; passwordChange is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool	OnClientPasswordChange(FlowSshCpp.Client* client, FlowSshCpp.Client.PasswordChange* passwordChange)
	{
		return false;
	}

	internal static unsafe void	OnClientBanner(FlowSshCpp.Client* client, std.cc* text)
	{
		return;
	}

	internal static unsafe void	OnClientEvent(FlowSshCpp.Client* client, uint value)
	{
		return;
	}

	internal static unsafe void	OnClientFailure(FlowSshCpp.Client* client, uint value, std.cc* text1, std.cc* text2, std.cc* text3)
	{
		return;
	}

	/// <summary>
	/// Does the same as OnClientHostKey (dnc on reader with 0, then false); flag is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool	OnClientHostKeyCheck(FlowSshCpp.Client* client, FlowSshCpp.cf* reader, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
		Module1.dnc((FlowSshCpp.eg*)reader, 0L);
		return false;
	}

	/// <summary>
	/// The disconnect info is not read and nothing happens here.
	/// </summary>
	internal static unsafe void	OnClientDisconnect(FlowSshCpp.Client* client, FlowSshCpp.il* info)
	{
		return;
	}

	internal static unsafe void	OnClientNotice(FlowSshCpp.Client* client, uint value, std.cc* text)
	{
		return;
	}

	/// <summary>
	/// Passes the object to dyy through its RefCountable view.
	/// </summary>
	internal static unsafe void	ReleaseMainBase(FlowSshCpp.MainBase* mainBase)
	{
		Module1.dyy((FlowSshCpp.RefCountable*)mainBase);
	}

	/// <summary>
	/// Passes the reference to dnc with 0, the same step the two host-key callbacks run before they
	/// return.
	/// </summary>
	internal static unsafe void	ReleaseReference(FlowSshCpp.cf* reference)
	{
		Module1.dnc((FlowSshCpp.eg*)reference, 0L);
	}

	/// <summary>
	/// The receive, channel, real-path, stat, SFTP, list and transfer defaults from here on ignore
	/// their arguments. The one exception is OnTransferProgress.
	/// </summary>
	internal static unsafe void	OnReceiveBegin(FlowSshCpp.ReceiveHandler* handler)
	{
		return;
	}

	/// <summary>
	/// The data pointer and size are never read, so incoming bytes are dropped by this default.
	/// </summary>
	internal static unsafe void	OnReceive(FlowSshCpp.ReceiveHandler* handler, [MarshalAs(UnmanagedType.U1)] bool flag, byte* data, uint size, [MarshalAs(UnmanagedType.U1)] bool last)
	{
		return;
	}

	internal static unsafe void	OnReceiveError(FlowSshCpp.ReceiveHandler* handler)
	{
		return;
	}

	/// <summary>
	/// Exit status and exit signal are ignored, and so is the close notification that follows.
	/// </summary>
	internal static unsafe void	OnExitStatus(FlowSshCpp.ClientSessionChannel* channel, _FlowSshC_ExitStatus* exitStatus)
	{
		return;
	}

	internal static unsafe void	OnExitSignal(FlowSshCpp.ClientSessionChannel* channel, FlowSshCpp.ClientSessionChannel.ExitSignal* exitSignal)
	{
		return;
	}

	internal static unsafe void	OnSessionChannelClose(FlowSshCpp.ClientSessionChannel* channel)
	{
		return;
	}

	internal static unsafe void	OnRealPathBegin(FlowSshCpp.RealPathHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnRealPath(FlowSshCpp.RealPathHandler* handler, std.cc* path)
	{
		return;
	}

	internal static unsafe void	OnRealPathError(FlowSshCpp.RealPathHandler* handler, FlowSshCpp.SftpErr* error)
	{
		return;
	}

	internal static unsafe void	OnStatBegin(FlowSshCpp.StatHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnStat(FlowSshCpp.StatHandler* handler, FlowSshCpp.FileAttrs* fileAttrs)
	{
		return;
	}

	internal static unsafe void	OnStatError(FlowSshCpp.StatHandler* handler, FlowSshCpp.SftpErr* error)
	{
		return;
	}

	internal static unsafe void	OnSftpBegin(FlowSshCpp.SftpHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnSftpSuccess(FlowSshCpp.SftpHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnSftpError(FlowSshCpp.SftpHandler* handler, FlowSshCpp.SftpErr* error)
	{
		return;
	}

	internal static unsafe void	OnListBegin(FlowSshCpp.ListHandler* handler)
	{
		return;
	}

	internal static unsafe void	OnListError(FlowSshCpp.ListHandler* handler, FlowSshCpp.ListErr* error)
	{
		return;
	}

	internal static unsafe void	OnTransferBegin(FlowSshCpp.TransferHandler* handler)
	{
		return;
	}

	/// <summary>
	/// This is the only default here that returns true. OnClientHostKey, OnClientHostKeyCheck,
	/// OnClientFurtherAuth and OnClientPasswordChange all return false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool	OnTransferProgress(FlowSshCpp.TransferHandler* handler, [MarshalAs(UnmanagedType.U1)] bool flag, _FlowSshC_TransferStat* transferStat)
	{
		return true;
	}

	internal static unsafe void	OnTransferError(FlowSshCpp.TransferHandler* handler, FlowSshCpp.TransferErr* error)
	{
		return;
	}

	/// <summary>
	/// The negotiated version number is dropped and nothing happens when the channel closes.
	/// </summary>
	internal static unsafe void	OnSftpVersion(FlowSshCpp.ClientSftpChannel* channel, uint version)
	{
		return;
	}

	internal static unsafe void	OnSftpChannelClose(FlowSshCpp.ClientSftpChannel* channel)
	{
		return;
	}

	/// <summary>
	/// Every Release overload calls one native routine with self cast to a matching view and 0 as
	/// the second argument. Most routines are shared by two holder types; for example, jk and ki
	/// both go through dme.
	/// </summary>
	internal static unsafe void	Release(FlowSshCpp.jk* self)
	{
		Module1.dme((FlowSshCpp.ly*)self, 0L);
	}

	/// <summary>
	/// Reads the shared value bbg once and passes it first to ecu and then to FlowSshC_Initialize
	/// with 0, in that order.
	/// </summary>
	internal static unsafe void	InitializeFlowSsh()
	{
		long data = Module1.bbg;
		Module1.ecu(data);
		Module1.FlowSshC_Initialize(data, 0L);
	}

	/// <summary>
	/// Writes nothing into handler and runs the same initialization sequence as InitializeFlowSsh,
	/// so every construction repeats it before returning handler.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ErrorHandler* ConstructErrorHandler(Zennonia.FlowSshNet.ErrorHandler* handler)
	{
		long data = Module1.bbg;
		Module1.ecu(data);
		Module1.FlowSshC_Initialize(data, 0L);
		return handler;
	}

	/// <summary>
	/// Turns a native error report into managed form. A flags value of exactly 1 becomes a
	/// Zennonia.FlowSshNet.Exception thrown back to the caller. Any other value is not thrown: it
	/// is prefixed and passed to Raise_OnExceptionInEvent with a null sender.
	/// </summary>
	internal static unsafe void	HandleError(void* context, uint flags, char* desc)
	{
		// The description is converted before the check so that both branches use the same managed
		// text.
		string text = Zennonia.FlowSshNet.Helper.WCharToNetStr(desc);
		if (flags == 1u)
		{
			throw new Zennonia.FlowSshNet.Exception(text);
		}
		// For example, flags 2 with the text "x" produces an exception whose message is this
		// prefix followed by "x", and nothing is thrown.
		text = "Internal FlowSshC/FlowSshCpp exception: " + text;
		Zennonia.FlowSshNet.SshNet.Raise_OnExceptionInEvent(null, true, new System.Exception(text));
	}

	/// <summary>
	/// ix and kh are released through dmc, iy through dmb and iz through dlz; the pairs continue in
	/// the same pattern below.
	/// </summary>
	internal static unsafe void	Release(FlowSshCpp.ix* self)
	{
		Module1.dmc((FlowSshCpp.lx*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.iy* self)
	{
		Module1.dmb((FlowSshCpp.lw*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.iz* self)
	{
		Module1.dlz((FlowSshCpp.lv*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jl* self)
	{
		Module1.dly((FlowSshCpp.lu*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.ja* self)
	{
		Module1.dlw((FlowSshCpp.lt*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jb* self)
	{
		Module1.dlu((FlowSshCpp.ls*)self, 0L);
	}

	/// <summary>
	/// gt is the only type released through dna; no other overload here calls it.
	/// </summary>
	internal static unsafe void	Release(FlowSshCpp.gt* self)
	{
		Module1.dna((FlowSshCpp.lz*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jc* self)
	{
		Module1.dls((FlowSshCpp.lr*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jd* self)
	{
		Module1.dlq((FlowSshCpp.lq*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.je* self)
	{
		Module1.dlo((FlowSshCpp.lp*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jf* self)
	{
		Module1.dlm((FlowSshCpp.lo*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jg* self)
	{
		Module1.dlk((FlowSshCpp.ln*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jh* self)
	{
		Module1.dli((FlowSshCpp.lm*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jm* self)
	{
		Module1.dlh((FlowSshCpp.ll*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jn* self)
	{
		Module1.dlg((FlowSshCpp.lk*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jo* self)
	{
		Module1.dlf((FlowSshCpp.lj*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jp* self)
	{
		Module1.dle((FlowSshCpp.li*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jq* self)
	{
		Module1.dld((FlowSshCpp.lh*)self, 0L);
	}

	/// <summary>
	/// ji and jr both go through dlb, which is also the routine Construct(ji) calls with a real
	/// pointer in place of 0.
	/// </summary>
	internal static unsafe void	Release(FlowSshCpp.ji* self)
	{
		Module1.dlb((FlowSshCpp.lg*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jr* self)
	{
		Module1.dlb((FlowSshCpp.lg*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.js* self)
	{
		Module1.dld((FlowSshCpp.lh*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jt* self)
	{
		Module1.dle((FlowSshCpp.li*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.ju* self)
	{
		Module1.dlf((FlowSshCpp.lj*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jv* self)
	{
		Module1.dlg((FlowSshCpp.lk*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jw* self)
	{
		Module1.dlh((FlowSshCpp.ll*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jx* self)
	{
		Module1.dli((FlowSshCpp.lm*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jy* self)
	{
		Module1.dlk((FlowSshCpp.ln*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.jz* self)
	{
		Module1.dlm((FlowSshCpp.lo*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.ka* self)
	{
		Module1.dlo((FlowSshCpp.lp*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kb* self)
	{
		Module1.dlq((FlowSshCpp.lq*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kc* self)
	{
		Module1.dls((FlowSshCpp.lr*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kd* self)
	{
		Module1.dlu((FlowSshCpp.ls*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.ke* self)
	{
		Module1.dlw((FlowSshCpp.lt*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kf* self)
	{
		Module1.dly((FlowSshCpp.lu*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kg* self)
	{
		Module1.dlz((FlowSshCpp.lv*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.kh* self)
	{
		Module1.dmc((FlowSshCpp.lx*)self, 0L);
	}

	internal static unsafe void	Release(FlowSshCpp.ki* self)
	{
		Module1.dme((FlowSshCpp.ly*)self, 0L);
	}

	/// <summary>
	/// The slot is zeroed before dsm runs, so that routine never finds leftover bytes in self when
	/// it takes its value from other.
	/// </summary>
	[SpecialName]
	internal static unsafe FlowSshCpp.ji* CopyConstruct(FlowSshCpp.ji* self, FlowSshCpp.ji* other)
	{
		*(long*)self = 0L;
		Module1.dsm((FlowSshCpp.lg*)self, (FlowSshCpp.lg*)other);
		return self;
	}

	/// <summary>
	/// Clears the slot and then calls dlb with ptr; Release(ji) calls the same routine with 0
	/// instead of a pointer.
	/// </summary>
	internal static unsafe FlowSshCpp.ji* Construct(FlowSshCpp.ji* self, Zennonia.FlowSshNet.ClientSftpChannelCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlb((FlowSshCpp.lg*)self, ptr);
		return self;
	}

	/// <summary>
	/// Each CopyConstruct and Construct pair below follows the same pattern. The first 8 bytes are
	/// zeroed, then a copy routine reads other, or the type's Release routine is given ptr in place
	/// of 0.
	/// </summary>
	[SpecialName]
	internal static unsafe FlowSshCpp.jh* CopyConstruct(FlowSshCpp.jh* self, FlowSshCpp.jh* other)
	{
		*(long*)self = 0L;
		Module1.dsn((FlowSshCpp.lm*)self, (FlowSshCpp.lm*)other);
		return self;
	}

	/// <summary>
	/// dli is given ptr here, while Release(jh) and Release(jx) pass 0 to that routine.
	/// </summary>
	internal static unsafe FlowSshCpp.jh* Construct(FlowSshCpp.jh* self, Zennonia.FlowSshNet.TransferHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dli((FlowSshCpp.lm*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.jg* CopyConstruct(FlowSshCpp.jg* self, FlowSshCpp.jg* other)
	{
		*(long*)self = 0L;
		Module1.dso((FlowSshCpp.ln*)self, (FlowSshCpp.ln*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.jg* Construct(FlowSshCpp.jg* self, Zennonia.FlowSshNet.ListHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlk((FlowSshCpp.ln*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.jf* CopyConstruct(FlowSshCpp.jf* self, FlowSshCpp.jf* other)
	{
		*(long*)self = 0L;
		Module1.dsp((FlowSshCpp.lo*)self, (FlowSshCpp.lo*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.jf* Construct(FlowSshCpp.jf* self, Zennonia.FlowSshNet.SftpHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlm((FlowSshCpp.lo*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.je* CopyConstruct(FlowSshCpp.je* self, FlowSshCpp.je* other)
	{
		*(long*)self = 0L;
		Module1.dsq((FlowSshCpp.lp*)self, (FlowSshCpp.lp*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.je* Construct(FlowSshCpp.je* self, Zennonia.FlowSshNet.StatHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlo((FlowSshCpp.lp*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.jd* CopyConstruct(FlowSshCpp.jd* self, FlowSshCpp.jd* other)
	{
		*(long*)self = 0L;
		Module1.dsr((FlowSshCpp.lq*)self, (FlowSshCpp.lq*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.jd* Construct(FlowSshCpp.jd* self, Zennonia.FlowSshNet.RealPathHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlq((FlowSshCpp.lq*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.jc* CopyConstruct(FlowSshCpp.jc* self, FlowSshCpp.jc* other)
	{
		*(long*)self = 0L;
		Module1.dss((FlowSshCpp.lr*)self, (FlowSshCpp.lr*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.jc* Construct(FlowSshCpp.jc* self, Zennonia.FlowSshNet.ClientSessionChannelCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dls((FlowSshCpp.lr*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.jb* CopyConstruct(FlowSshCpp.jb* self, FlowSshCpp.jb* other)
	{
		*(long*)self = 0L;
		Module1.dst((FlowSshCpp.ls*)self, (FlowSshCpp.ls*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.jb* Construct(FlowSshCpp.jb* self, Zennonia.FlowSshNet.ReceiveHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlu((FlowSshCpp.ls*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.ja* CopyConstruct(FlowSshCpp.ja* self, FlowSshCpp.ja* other)
	{
		*(long*)self = 0L;
		Module1.dsu((FlowSshCpp.lt*)self, (FlowSshCpp.lt*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.ja* Construct(FlowSshCpp.ja* self, Zennonia.FlowSshNet.ClientCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlw((FlowSshCpp.lt*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.iz* CopyConstruct(FlowSshCpp.iz* self, FlowSshCpp.iz* other)
	{
		*(long*)self = 0L;
		Module1.dsv((FlowSshCpp.lv*)self, (FlowSshCpp.lv*)other);
		return self;
	}

	internal static unsafe FlowSshCpp.iz* Construct(FlowSshCpp.iz* self, Zennonia.FlowSshNet.ForwardingHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dlz((FlowSshCpp.lv*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.iy* CopyConstruct(FlowSshCpp.iy* self, FlowSshCpp.iy* other)
	{
		*(long*)self = 0L;
		Module1.dsy((FlowSshCpp.lw*)self, (FlowSshCpp.lw*)other);
		return self;
	}

	/// <summary>
	/// Unlike its neighbours, this holder wraps a FlowSshCpp.Keypair, passing it to dmb, the
	/// routine Release(iy) calls with 0.
	/// </summary>
	internal static unsafe FlowSshCpp.iy* Construct(FlowSshCpp.iy* self, FlowSshCpp.Keypair* ptr)
	{
		*(long*)self = 0L;
		Module1.dmb((FlowSshCpp.lw*)self, ptr);
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.ix* CopyConstruct(FlowSshCpp.ix* self, FlowSshCpp.ix* other)
	{
		*(long*)self = 0L;
		Module1.dsw((FlowSshCpp.lx*)self, (FlowSshCpp.lx*)other);
		return self;
	}

	/// <summary>
	/// dmc receives ptr here and 0 in Release(ix) and Release(kh).
	/// </summary>
	internal static unsafe FlowSshCpp.ix* Construct(FlowSshCpp.ix* self, Zennonia.FlowSshNet.ProgressHandlerCpp* ptr)
	{
		*(long*)self = 0L;
		Module1.dmc((FlowSshCpp.lx*)self, ptr);
		return self;
	}

	/// <summary>
	/// The slot must hold a live handle. After it is freed the slot is set to zero, and a second
	/// call would pass a zero IntPtr to GCHandle.FromIntPtr, which throws.
	/// </summary>
	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.kj* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// A weak handle does not keep target alive: once the object is collected, the handle's Target
	/// reads as null. The handle value is stored as a long in the slot.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.kj* AllocWeak(Zennonia.FlowSshNet.kj* self, Zennonia.FlowSshNet.ClientSftpChannel target)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.kk* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	internal static unsafe Zennonia.FlowSshNet.kk* AllocWeak(Zennonia.FlowSshNet.kk* self, Zennonia.FlowSshNet.TransferHandler target)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Reads the handle's current target and then sets Target to null, so a second call returns
	/// null. The handle itself stays allocated and still needs FreeHandle.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.TransferHandler TakeTarget(Zennonia.FlowSshNet.kl* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		object target = gCHandle.Target;
		gCHandle.Target = null;
		// A handle whose target was already cleared or collected yields null here, and null passes
		// through the cast.
		return (Zennonia.FlowSshNet.TransferHandler)target;
	}

	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.kl* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal handle with no target, so TakeTarget returns null until something sets
	/// its Target. The slot keeps the handle value until FreeHandle zeroes it.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.kl* AllocNormal(Zennonia.FlowSshNet.kl* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.km* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Same weak-handle storage as the kj overload, holding a ListHandler instead.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.km* AllocWeak(Zennonia.FlowSshNet.km* self, Zennonia.FlowSshNet.ListHandler target)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Same take-and-clear sequence as the kl overload, with the result cast to ListHandler.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ListHandler TakeTarget(Zennonia.FlowSshNet.kn* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		object target = gCHandle.Target;
		gCHandle.Target = null;
		return (Zennonia.FlowSshNet.ListHandler)target;
	}

	/// <summary>
	/// Frees the handle and writes zero into the slot; the slot must not be freed again afterwards.
	/// </summary>
	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.kn* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Creates an empty normal handle for later use with TakeTarget(kn).
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.kn* AllocNormal(Zennonia.FlowSshNet.kn* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.ko* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Weak handle to an SftpHandler; the target can be collected while the handle is still
	/// allocated.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ko* AllocWeak(Zennonia.FlowSshNet.ko* self, Zennonia.FlowSshNet.SftpHandler target)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(target, GCHandleType.Weak);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Clears the handle's target after reading it, so only the first caller gets the SftpHandler.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.SftpHandler TakeTarget(Zennonia.FlowSshNet.kp* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle gCHandle = GCHandle.FromIntPtr(intPtr);
		object target = gCHandle.Target;
		gCHandle.Target = null;
		return (Zennonia.FlowSshNet.SftpHandler)target;
	}

	/// <summary>
	/// The slot goes back to zero once the handle is freed.
	/// </summary>
	internal static unsafe void	FreeHandle(Zennonia.FlowSshNet.kp* self)
	{
		long* ptr = (long*)self;
		IntPtr intPtr = new IntPtr(*ptr);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Empty normal handle, paired with TakeTarget(kp) and FreeHandle(kp).
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.kp* AllocNormal(Zennonia.FlowSshNet.kp* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(long*)self = (long)intPtr.ToPointer();
		return self;
	}
}
