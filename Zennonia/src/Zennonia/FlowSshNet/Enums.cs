using System;

namespace Zennonia.FlowSshNet
{
    /// <summary>
    /// Contains the status of an asynchronous operation.
    /// </summary>
    public enum TaskState : UInt32
    {
        /// <summary>
        /// Transfer is operating.
        /// </summary>
        InProgress = 100,

        /// <summary>
        /// Transfer has completed.
        /// </summary>
        Completed = 200,

        /// <summary>
        /// Transfer has failed.
        /// </summary>
        Failed = 300
    }

    /// <summary>
    /// Defines how files are checked for text files.
    /// </summary>
    public enum TextHint : UInt32
    {
        /// <summary>
        /// The data is treated as text.
        /// </summary>
        KnownText = 0,

        /// <summary>
        /// The data is guessed to be text.
        /// </summary>
        GuessedText = 1,

        /// <summary>
        /// The data is known to be binary.
        /// </summary>
        KnownBinary = 2,

        /// <summary>
        /// The data is guessed to be binary.
        /// </summary>
        GuessedBinary = 3,
    }

    /// <summary>
    /// Defines the flags used to control the file transfers.
    /// </summary>
    [Flags]
    public enum TransferFlags : UInt32
    {
        /// <summary>
        /// The default binary mode - perform a verbatim file transfer with no newline translation.
        /// </summary>
        Binary = 0,

        /// <summary>
        /// The text mode - perform a line-based file transfer, translating line endings to LF.
        /// </summary>
        AutoLf = 0x1,

        /// <summary>
        /// The text mode - perform a line-based file transfer, translating line endings to match the local OS.
        /// </summary>
        AutoStd = 0x2,

        /// <summary>
        /// The text mode - perform a line-based file transfer, translating line endings to CRLF.
        /// </summary>
        TextStd = 0x3,

        /// <summary>
        /// The text mode - perform a line-based file transfer, translating line endings to CRLF.
        /// </summary>
        Text = 0x3,

        /// <summary>
        /// The text mode - perform a line-based file transfer, translating line endings to LF.
        /// </summary>
        TextLf = 0x4,

        /// <summary>
        /// Resume an existing file transfer.
        /// </summary>
        Resume = 0x10,

        /// <summary>
        /// Overwrite the target file if it already exists.
        /// </summary>
        Overwrite = 0x20,

        /// <summary>
        /// Perform a file move.
        /// </summary>
        Move = 0x40,

        /// <summary>
        /// Create the target directory if it doesn't exist.
        /// </summary>
        AutoMkDir = 0x80,

        /// <summary>
        /// Only resume if the remote file can be checked for consistency before resuming.
        /// </summary>
        ResumeVerifiable = 0x100,

        /// <summary>
        /// If the local file is not a device, do not call sync on an incremental basis.
        /// </summary>
        NoSync = 0x200,

        /// <summary>
        /// Buffers the transfer data if and only if it would improve performance.
        /// </summary>
        NoBuf_PreferYes = 0x400,

        /// <summary>
        /// Avoids buffering the transfer data if and only if it would improve performance.
        /// </summary>
        NoBuf_PreferNo = 0x800,

        /// <summary>
        /// Don't transfer timestamps and modes, using defaults instead.
        /// </summary>
        NoTime = 0x1000,

        /// <summary>
        /// Make the entire transfer abort if we can't set the target file or directory attributes.
        /// </summary>
        MustSetTime = 0x2000
    }

    /// <summary>
    /// Defines the types of transfer-related operations possible
    /// </summary>
    public enum TransferOp : uint
    {
        /// <summary>
        /// An exception was encountered.
        /// </summary>
        Exception = 0,

        /// <summary>
        /// perform remote mkdir / check results
        /// </summary>
        MakeRemoteDir = 100,

        /// <summary>
        /// perform remote open
        /// </summary>
        OpenRemoteFile,

        /// <summary>
        /// perform remote read
        /// </summary>
        ReadRemoteFile,

        /// <summary>
        /// perform remote write
        /// </summary>
        WriteRemoteFile,

        /// <summary>
        /// perform remote open on file we've already opened to refresh it, in case somebody replaced it.
        /// </summary>
        ReOpenRemoteFile,

        /// <summary>
        /// try to set file size on remote file
        /// </summary>
        SetFileSizeRemoteFile,

        /// <summary>
        /// channel not yet opened
        /// </summary>
        ChannelNotOpen = 150,

        /// <summary>
        /// perform local mkdir/check results
        /// </summary>
        MakeLocalDir = 200,

        /// <summary>
        /// perform local open
        /// </summary>
        OpenLocalFile,

        /// <summary>
        /// perform local read
        /// </summary>
        ReadLocalFile,

        /// <summary>
        /// perform local write
        /// </summary>
        WriteLocalFile,

        /// <summary>
        /// reopen file that might have been replaced
        /// </summary>
        ReOpenLocalFile,

        /// <summary>
        /// set file size on local file in advance
        /// </summary>
        SetFileSizeLocalFile,

        /// <summary>
        /// perform set up to resume local file
        /// </summary>
        ResumeLocalFile = 300,

        /// <summary>
        /// perform set up to resume remote file
        /// </summary>
        ResumeRemoteFile
    }
}
