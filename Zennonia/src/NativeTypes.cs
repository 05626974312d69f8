// Native types that Module1's signatures and fields name. No line reads a member of them, so each
// is declared and nothing more.

internal struct _FlowSshC_Client { }
internal struct _FlowSshC_ClientSessionChannel { }
internal struct _FlowSshC_ClientSftpChannel { }
internal struct _FlowSshC_Keypair { }
internal struct _FlowSshC_PublicKey { }
internal struct _FlowSshC_FurtherAuth { }
internal struct _FlowSshC_PasswordChange { }
internal struct _FlowSshC_Version { }
internal struct _FlowSshC_Options { }
internal struct _FlowSshC_Options2 { }
internal struct _FlowSshC_KeyExchangeAlgs { }
internal struct _FlowSshC_HostKeyAlgs { }
internal struct _FlowSshC_EncryptionAlgs { }
internal struct _FlowSshC_MacAlgs { }
internal struct _FlowSshC_CompressionAlgs { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _OVERLAPPED { }
internal struct _EXCEPTION_POINTERS { }
internal struct HWND__ { }
internal struct HINSTANCE__ { }
internal struct HWINSTA__ { }
internal struct __std_exception_data { }
internal struct _s__ThrowInfo { }

namespace std
{
	internal struct nothrow_t { }
}

namespace b
{
	internal struct Progress { }
}
