using System;
using System.Runtime.InteropServices;

namespace Zennonia.FlowSshNet
{
    /// <summary>
    /// Provides data for a status update event emitted during a transfer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool TransferEventHandler(object sender, [MarshalAs(UnmanagedType.U1)] Boolean done, TransferStat transferStat);

    /// <summary>
    /// Provides data for an exception event emitted during a transfer.
    /// </summary>
    public delegate void TransferErrorEventHandler(object sender, TransferErr error);

    /// <summary>
    /// Provides data for an SSH version event emitted during the connection process.
    /// </summary>
    public delegate void SshVersionEventHandler(object sender, string version);

    /// <summary>
    /// Provides data for an SFTP version event emitted during the connection process.
    /// </summary>
    public delegate void SftpVersionEventHandler(object sender, UInt32 version);

    /// <summary>
    /// Provides data for a stat event emitted during a standard remote file status query.
    /// </summary>
    public delegate void StatEventHandler(object sender, FileAttrs fileAttrs);

    /// <summary>
    /// Provides data for a success event emitted during a successful connection or authentication process.
    /// </summary>
    public delegate void SuccessEventHandler(object sender);

    /// <summary>
    /// Provides data for a start event emitted at the beginning of a transfer.
    /// </summary>
    public delegate void StartEventHandler(object sender);
}
