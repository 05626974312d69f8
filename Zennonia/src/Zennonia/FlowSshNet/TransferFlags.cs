using System;

namespace Zennonia.FlowSshNet
{
[Flags]
public enum TransferFlags: uint
{
/// <summary>
/// Values 0 to 4 are exclusive modes and must not be ORed together, for example AutoLf | AutoStd
/// equals TextStd.
/// </summary>
Binary = 0, //Force binary mode, disable all automatic conversions.
AutoLf = 1, //Auto-detect EOL mode
AutoStd = 2,
TextStd = 3,
Text = TextStd, //provided for your convenience
TextLf = 4,
/// <summary>
/// Values from 16 upward are single bits and can be combined with one mode.
/// </summary>
Resume = 16,
Overwrite = 32, //file will be truncated to length 0
Move = 64,
AutoMkDir = 128,
ResumeVerifiable = 256,
NoSync = 512,
NoBuf_PreferYes = 1024, //Beware, TransferFlags.NoBuf* cannot used on their own
NoBuf_PreferNo = 2048 //Beware, TransferFlags.NoBuf* cannot used on their own
}
}
