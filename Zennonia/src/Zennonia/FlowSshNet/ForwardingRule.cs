/*
 * Extends forwarding rules with destination host, port and a connect interface.
 */
namespace Zennonia.FlowSshNet
{
public class ForwardingRule: ForwardingRuleRef
{
public string DestHost;
public uint DestPort;
}

public sealed class ForwardingRuleExt: ForwardingRule
{
public string ConnectInterface;
}
}
