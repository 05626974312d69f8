/// <summary>
/// The native objects that the Zennonia.FlowSshNet wrappers point to.
/// </summary>
namespace FlowSshCpp
{
	/// <summary>
	/// Holds the FlowSshC keypair that Zennonia.FlowSshNet.Keypair wraps.
	/// </summary>
	internal unsafe struct Keypair
	{
		internal _FlowSshC_Keypair* m_flowSshC;
	}

	/// <summary>
	/// Holds the FlowSshC public key that Zennonia.FlowSshNet.PublicKey wraps.
	/// </summary>
	internal unsafe struct PublicKey
	{
		internal _FlowSshC_PublicKey* m_flowSshC;
	}
}

namespace FlowSshCpp.Client
{
	internal struct FurtherAuth { }
	internal struct PasswordChange { }
}
