using System;

namespace Zennonia.FlowSshNet
{

public enum GlobalRequests: uint
{
AutoDetect = 0,
Supported = 1,
Unsupported = 2
}

public enum ProxyType: uint
{
None = 0,
Socks4 = 1,
Socks5 = 2,
HttpConnect = 3
}

public enum InitialKexTimeout: uint
{
Disable = 0,
/// <summary>
/// Holds 120000 ms, which is two minutes, while Disable = 0 turns the timeout off.
/// </summary>
DefaultMs = 120000
}

public enum NoFlowControl: uint
{
Unsupported = 0,
Supported = 1,
Preferred = 2
}

public enum SendExtInfo: uint
{
Default = 0,
Yes = 1,
No = 2
}

public enum SftpErrCode: uint
{
Eof = 1,
NoSuchFile = 2,
PermissionDenied = 3,
Failure = 4,
BadMessage = 5,
NoConnection = 6,
ConnectionLost = 7,
OpUnsupported = 8,
InvalidHandle = 9,
NoSuchPath = 10,
FileAlreadyExists = 11,
WriteProtect = 12,
NoMedia = 13,
NoSpaceOnFilesystem = 14,
QuotaExceeded = 15,
UnknownPrincipal = 16,
LockConflict = 17,
DirNotEmpty = 18,
NotADirectory = 19,
InvalidFilename = 20,
LinkLoop = 21,
CannotDelete = 22,
InvalidParameter = 23,
FileIsADirectory = 24,
ByteRangeLockConflict = 25,
ByteRangeLockRefused = 26,
DeletePending = 27,
FileCorrupt = 28,
OwnerInvalid = 29,
GroupInvalid = 30,
NoMatchingByteRangeLock = 31
}

/// <summary>
/// Only meaningful when the failing operation is ResumeLocalFile or ResumeRemoteFile.
/// </summary>
public enum ResumeErrCode: uint
{
//Positive error codes. Use together with TransferOp.ResumeLocalFile or TransferOp.ResumeRemoteFile
TextMode = 1, //Only resumable by setting flag TextMode
FileSize = 2, //file on destination is smaller than resume length
Conversion = 3, //could not convert between native and agreed UTF-8 encoding
Content = 4, //common part of both files differs
FileSizeError = 5
}

public enum ListOp: uint
{
/// <summary>
/// Value 0 marks a failure outside any listed step, and 150 sits between the list step and any
/// later ones.
/// </summary>
Exception = 0,
ListDir = 100,
ChannelNotOpen = 150
}

}
