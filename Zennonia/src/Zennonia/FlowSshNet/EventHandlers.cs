/*
 * Declares the callback signatures for client events: SFTP and listing errors, host-key and
 * authentication decisions, key exchange results, server notices, directory listings, progress,
 * forwarding, received data and completion. Each bool return value or bool parameter is marshaled
 * as a single byte (UnmanagedType.U1) rather than the default four-byte Win32 BOOL, so the
 * delegates keep that layout when passed to or from unmanaged code.
 */
using System.Runtime.InteropServices;

namespace Zennonia.FlowSshNet
{
public delegate void SftpErrorEventHandler(
    object sender,
    SftpErr error
    );

[return: MarshalAs(UnmanagedType.U1)]
public delegate bool HostKeyEventHandler (
    object sender,
    PublicKey publicKey);

/// <summary>
/// keyVerified is a one-byte boolean, like the return value.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public delegate bool HostKeySyncEventHandler (
    object sender,
    PublicKey publicKey,
    [MarshalAs(UnmanagedType.U1)]
    bool keyVerified);

[return: MarshalAs(UnmanagedType.U1)]
public delegate bool FurtherAuthEventHandler (
    object sender,
    FurtherAuth furtherAuth);

[return: MarshalAs(UnmanagedType.U1)]
public delegate bool PasswordChangeEventHandler (
    object sender,
    PasswordChange passwordChange);

public delegate void KexDoneEventHandler (
    object sender,
    ulong kexNr,
    [MarshalAs(UnmanagedType.U1)]
    bool incoming,
    string kexAlg,
    string encAlg,
    string macAlg,
    string cmprAlg);

public delegate void ServerNoticeEventHandler (
    object sender,
    uint severity,
    string facility,
    string status,
    string description);

/// <summary>
/// The handler below takes its code as a plain uint, which can be cast to this uint-backed enum for
/// comparison.
/// </summary>
public enum SessionIdReplyCode: uint
{
Undisclosed = 0,
SessionUnique = 1,
ConnectionsTerminated = 2,
TimeoutExpired =3
}

public delegate void SessionIdReplyEventHandler (
    object sender,
    uint code);

/// <summary>
/// Both the return value and endOfList are one-byte booleans.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public delegate bool ListEventHandler (
    object sender,
    FileInfo[] fileInfos,
    [MarshalAs(UnmanagedType.U1)]
    bool endOfList);

public delegate void ListErrorEventHandler(
    object sender,
    ListErr error
    );
public delegate void ProgressEventHandler(
    object sender,
    uint taskSpecificStep
    );

public delegate void ProgressErrorEventHandler(
    object sender,
    uint taskSpecificStep,
    string auxInfo
    );

public delegate void RealPathEventHandler(
    object sender,
    string realPath
    );

public delegate void ForwardingSuccessEventHandler(
    object sender,
    uint listPort
    );
public delegate void ReceiveErrorEventHandler(
    object sender
    );
/// <summary>
/// stdErr and eof are one-byte booleans, while data carries the received bytes.
/// </summary>
public delegate void ReceiveEventHandler(
    object sender,
    [MarshalAs(UnmanagedType.U1)]
    bool stdErr,
    byte[] data,
    [MarshalAs(UnmanagedType.U1)]
    bool eof
    );
public delegate void DoneEventHandler(
    object sender
);
/// <summary>
/// fatal is a one-byte boolean passed alongside the caught exception.
/// </summary>
public delegate void ExceptionInEventEventHandler(
    object sender,
    [MarshalAs(UnmanagedType.U1)]
    bool fatal,
    System.Exception e
    );
}
