namespace Zennonia.FlowSshNet
{
/// <summary>
/// The data the SFTP event delegates hand on. No line reads a member of them yet, so each is
/// declared and nothing more.
/// </summary>
public class FileAttrs
{
}

public class FileInfo
{
}

public class SftpErr
{
}

public class ListErr
{
}

public class TransferErr
{
}

public class TransferStat
{
}
}
