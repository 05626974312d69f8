/*
 * Backs PublicKey, Keypair and ProgressHandler with blocks from NativeMemory. Each key constructor
 * gets a handle from a Module1 FlowSshC_* call, and Create turns a null handle into a load
 * exception before storing the handle in a block held by m_flowSshCpp. That pointer doubles as the
 * disposed state: Finalize_inner nulls it, releases the handle and frees the block, and
 * PublicKey's keypair constructor reads the keypair's handle through it.
 */
using System.Runtime.InteropServices;

namespace Zennonia.FlowSshNet
{
  /// <summary>
  /// The native side of a ProgressHandler.
  /// </summary>
  internal struct ProgressHandlerCpp
  {
  }



  public partial class PublicKey
  {
    private unsafe PublicKey (Keypair keypair)
    {
      if (keypair == null)
        throw new ArgumentNullException ();
      // A null m_flowSshCpp means the keypair's Finalize_inner has already run and its handle is
      // gone; the tests expect ObjectDisposedException here.
      if (keypair.m_flowSshCpp == null)
        Helper.ThrowDisposed (keypair);

      Create (Module1.FlowSshC_PublicKey_CreateFromKeypair (keypair.m_flowSshCpp->m_flowSshC));
    }

    private unsafe PublicKey (byte[] data)
    {
      if (data == null)
        throw new ArgumentNullException ();

      // Pinning keeps the array from moving while the native call reads it; an empty array pins to
      // a null pointer with length 0.
      fixed (byte* dataPtr = data)
        Create (Module1.FlowSshC_PublicKey_CreateFromData (dataPtr, (uint)data.Length));
    }

    // Takes over the FlowSshC object; none back is a load failure.
    private unsafe void Create (_FlowSshC_PublicKey* flowSshC)
    {
      if (flowSshC == null)
        throw new PublicKeyLoadException ("The public key could not be loaded.");

      m_flowSshCpp = (FlowSshCpp.PublicKey*)NativeMemory.Alloc ((nuint)sizeof (FlowSshCpp.PublicKey));
      m_flowSshCpp->m_flowSshC = flowSshC;
    }

    ~PublicKey ()
    {
      Dispose (false);
    }

    // Releases the FlowSshC object and the native object once; later calls do nothing.
    private unsafe void Finalize_inner ()
    {
      // Nulling the field before the release also marks the object disposed for checks such as the
      // one in PublicKey's keypair constructor.
      FlowSshCpp.PublicKey* flowSshCpp = m_flowSshCpp;
      m_flowSshCpp = null;
      if (flowSshCpp != null)
      {
        // The handle is read out of the block, so it must be released before the block is freed.
        Module1.FlowSshC_PublicKey_Release (flowSshCpp->m_flowSshC);
        NativeMemory.Free (flowSshCpp);
      }
    }
  }



  public partial class Keypair
  {
    private unsafe Keypair (string alg, uint bitCount)
    {
      fixed (char* algPtr = alg)
        Create (Module1.FlowSshC_Keypair_CreateNew (algPtr, bitCount));
    }

    private unsafe Keypair (byte[] data, string passphrase)
    {
      if (data == null)
        throw new ArgumentNullException ();

      // Both buffers stay pinned only for the call; a wrong passphrase makes it return null, which
      // Create reports as KeypairLoadException.
      fixed (byte* dataPtr = data)
      fixed (char* passphrasePtr = passphrase)
        Create (Module1.FlowSshC_Keypair_CreateFromData (dataPtr, (uint)data.Length, passphrasePtr));
    }

    // Takes over the FlowSshC object; none back is a load failure.
    private unsafe void Create (_FlowSshC_Keypair* flowSshC)
    {
      if (flowSshC == null)
        throw new KeypairLoadException ("The keypair could not be created or loaded.");

      m_flowSshCpp = (FlowSshCpp.Keypair*)NativeMemory.Alloc ((nuint)sizeof (FlowSshCpp.Keypair));
      m_flowSshCpp->m_flowSshC = flowSshC;
    }

    ~Keypair ()
    {
      Dispose (false);
    }

    // Releases the FlowSshC object and the native object once; later calls do nothing.
    private unsafe void Finalize_inner ()
    {
      FlowSshCpp.Keypair* flowSshCpp = m_flowSshCpp;
      m_flowSshCpp = null;
      if (flowSshCpp != null)
      {
        Module1.FlowSshC_Keypair_Release (flowSshCpp->m_flowSshC);
        NativeMemory.Free (flowSshCpp);
      }
    }
  }



  public partial class ProgressHandler
  {
    public unsafe ProgressHandler ()
    {
      // Only a block is allocated here, with no native handle (sizeof of the empty struct is 1); a
      // non-null pointer is what IsDisposed reads as alive.
      m_flowSshCpp = (ProgressHandlerCpp*)NativeMemory.Alloc ((nuint)sizeof (ProgressHandlerCpp));
    }

    ~ProgressHandler ()
    {
      Dispose (false);
    }

    public override unsafe bool IsDisposed {
      [return: MarshalAs (UnmanagedType.U1)]
      get { return m_flowSshCpp == null; }
    }

    private void Dispose_inner ()
    {
      Finalize_inner ();
    }

    private unsafe void Finalize_inner ()
    {
      ProgressHandlerCpp* flowSshCpp = m_flowSshCpp;
      m_flowSshCpp = null;
      if (flowSshCpp != null)
        NativeMemory.Free (flowSshCpp);
    }
  }
}
