using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Zennonia.FlowSshNet
{
  // This Exception is thrown when an initializing object or request is
  // passed more than once.
  public class HandlerBusyException : Exception
  {
    internal HandlerBusyException (string objName) :
      base ("You cannot pass the same instance of '" + objName + "' to " +
        "several requests at once.")
    {
    }

  }



  internal static class Helper
  {
    // convert pointer with Size=dataSize to byte[]
    // Returns null on invalid arguments (ptr, size = 0).
    internal static unsafe byte[] UnsignedCharsToByteArray (byte* dataPtr, uint dataSize)
    {
      // Marshal.Copy takes an int length, so sizes above Int32.MaxValue are refused here rather
      // than truncated by the cast. A zero size also yields null, so callers cannot tell an empty
      // buffer from a missing one.
      if (dataPtr != null && dataSize != 0 && dataSize <= Int32.MaxValue)
      {
        byte[] bytes = new byte[dataSize];
        Marshal.Copy ((IntPtr)dataPtr, bytes, 0, (int)dataSize);
        return bytes;
      }
      return null;
    }

    // secondsSinceUnixEpoch... as in the C API docs
    // UTC
    internal static DateTime UnixTimeToDateTime (UInt64 secondsSinceUnixEpoch, uint nanoSeconds)
    {
      // Nanoseconds are rounded to the nearest millisecond, the finest unit this TimeSpan
      // constructor takes. For example, 1,499,999 ns gives 1 ms, 1,500,000 ns gives 2 ms, and
      // 999,600,000 ns gives 1000 ms, which carries into the next second.
      var tsUnix = new TimeSpan (0, 0, 0, (int)secondsSinceUnixEpoch,
        (int)((nanoSeconds + 500000) / 1000000));

      DateTime unixEpoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
      return unixEpoch + tsUnix;
    }

    // UTC
    internal static void DateTimeToUnixTime (ref DateTime date, out UInt64 secondsSinceUnixEpoch, out uint nanoSeconds)
    {
      // Ticks cannot be converted to UTC (Only local time). They have kind "Unspecified".
      // This means we have to manually specify it has Utc kind.
      DateTime utcTime = DateTime.SpecifyKind (date, DateTimeKind.Utc);
      // SpecifyKind only relabels the date and does not shift the clock value, so a Local date is
      // read as if it were already UTC. This epoch has Kind Unspecified, which does not matter
      // because DateTime subtraction ignores Kind.
      DateTime unixEpoch = new DateTime (1970, 1, 1, 0, 0, 0, 0);
      TimeSpan ticks = utcTime - unixEpoch;
      // The cast truncates the fractional seconds, which the next line carries instead.
      secondsSinceUnixEpoch = (UInt64)ticks.TotalSeconds;
      // Only whole milliseconds survive. If 0.1234567 s is left after the full seconds,
      // Milliseconds is 123, giving 123,000,000 ns, and the remaining 456.7 µs of ticks are lost.
      nanoSeconds = (uint)(ticks.Milliseconds * 1000000);
    }

    internal static void ThrowDisposed (object pObject)
    {
      // The runtime type is used, so a derived class reports its own name rather than the
      // declaring one.
      throw new ObjectDisposedException (pObject.GetType ().ToString ());
    }

    internal static unsafe string CharToNetStr (sbyte* from)
    {
      // Reads bytes up to the first zero byte and decodes them with the system's default ANSI code
      // page.
      return new string(from);
    }

    internal static unsafe string WCharToNetStr (char* from)
    {
      // Reads UTF-16 code units up to the first zero char.
      return new string (from);
    }
  }



  // This is the base object of all .NET object wrappers for flowSshC objects.
  public abstract class MainBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public MainBase ()
    {
    }
    
    
  }



  /// <summary>
  /// Inside this namespace an unqualified Exception resolves to this class, not System.Exception.
  /// That is why the catch blocks here spell out System.Exception to catch everything.
  /// </summary>
  public class Exception : System.Exception
  {
    public Exception (string msg)
      : base (msg)
    {
    }

  }



  public class PublicKeyLoadException : Exception
  {
    internal PublicKeyLoadException (string msg)
      : base (msg)
    {
    }

  }



  /// <summary>
  /// SSH public key (not necessarily for user's authentication).
  /// This instance is immutable once created.
  /// </summary>
  public partial class PublicKey : MainBase, System.IDisposable
  {
    unsafe FlowSshCpp.PublicKey *m_flowSshCpp;

    private void Dispose_inner ()
    {
      Finalize_inner ();
    }



    /// <summary>
    /// Create PublicKey object from an instance of keypair object.
    /// Creates public key that matches the given keypair.
    /// </summary>
    /// <param name="keypair">Keypair constructed by Keypair.Create* static function.</param>
    /// <returns>Object of PublicKey constructed from a keypair.</returns>
    public static PublicKey CreateFromKeypair (Zennonia.FlowSshNet.Keypair keypair)
    {
      return new PublicKey (keypair);
    }
    
    
    /// <summary>
    /// Factory method for PublicKey instances (static).
    /// Interprets given data as an SSH public key. Loaded object can be used for
    /// authenticating as that public key.
    /// </summary>
    /// <param name="data">Input data in OpenSSH format (each line separated by '\n'; without newline
    /// chars).</param>
    /// <returns>Loaded public key object.</returns>
    public static PublicKey CreateFromData (byte[] data)
    {
      return new PublicKey (data);
    }


    // Dispose pattern
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
      // The flag is not consulted here, so an explicit Dispose and the finalizer path both release
      // through Finalize_inner.
      Finalize_inner ();
    }

    /// <summary>
    /// Dispose function for IDisposable.
    /// </summary>
    public void Dispose ()
    {
      Dispose (true);
      // The native object has already been released, so the finalizer need not run.
      System.GC.SuppressFinalize (this);
    }
  }



  public static class SshNet
  {
    public static void Shutdown ()
    {
      Module1.FlowSshC_Shutdown ();
    }

    private static event ExceptionInEventEventHandler m_onExceptionInEvent;
    /// <summary>
    /// Static Synchronized accessors lock on the type, so concurrent adds and removes do not lose
    /// each other's changes.
    /// </summary>
    public static event ExceptionInEventEventHandler OnExceptionInEvent {
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onExceptionInEvent = (ExceptionInEventEventHandler)System.Delegate.Combine (m_onExceptionInEvent, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onExceptionInEvent = (ExceptionInEventEventHandler)System.Delegate.Remove (m_onExceptionInEvent, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    private static void raise_OnExceptionInEvent (object sender, [MarshalAs (UnmanagedType.U1)] bool fatal, System.Exception e)
    {
      // Reading the field once into a local means a concurrent remove between the null check and
      // the call cannot leave a null delegate to invoke.
      ExceptionInEventEventHandler handler = m_onExceptionInEvent;
      if (handler != null)
        handler.Invoke (sender, fatal, e);
    }
    /// <summary>
    /// Exceptions thrown by the OnExceptionInEvent handlers themselves are discarded, so reporting
    /// a failure never throws back into the code that is reporting it.
    /// </summary>
    internal static void Raise_OnExceptionInEvent (object sender, [MarshalAs (UnmanagedType.U1)] bool fatal, System.Exception e)
    {
      try
      {
        raise_OnExceptionInEvent (sender, fatal, e);
      }
      catch (System.Exception)
      {
      }
    }

  } // SshNet



  public partial class Keypair : MainBase, IDisposable
  {
    internal unsafe FlowSshCpp.Keypair* m_flowSshCpp;
    
    private void Dispose_inner ()
    {
      Finalize_inner ();
    }
    


    /// <summary>
    /// Factory method for Keypair instances (static).
    /// Generates new keypair (not a fatal error on bad arguments).
    /// </summary>
    /// <param name="alg">(In) Expected key type string (DSS, RSA, ...).</param>
    /// <param name="bitCount">(In) In minimum preferred number of bits (depends on particular key types).</param>
    /// <returns></returns>
    public static Keypair CreateNew (string alg, uint bitCount)
    {
      return new Keypair(alg, bitCount);
    }
    

    /// <summary>
    /// Factory method for Keypair instances (static).
    /// Interprets given data as an SSH keypair.
    /// </summary>
    /// <param name="data">(In) Input data in OpenSSH format (each line separated by '\n'; without newline
    /// chars).</param>
    /// <param name="passphrase">(In) Passphrase to decrypt the keypair with, or an empty string if the keypair
    /// is not encrypted.</param>
    /// <returns>Loaded keypair object.</returns>
    public static Keypair CreateFromData (byte[] data, string passphrase)
    {
      return new Keypair(data, passphrase);
    }
 

    // Dispose pattern
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
      Finalize_inner ();
    }

    /// <summary>
    /// Dispose function for IDisposable.
    /// </summary>
    public void Dispose ()
    {
      Dispose (true);
      System.GC.SuppressFinalize (this);
    }
  }



  public class ForwardingRuleRef
  {
    // TCP traffic from client to server
    public bool ClientToServer;

    public string ListInterface;
    /// <summary>
    /// When ListPort equals Port_UnixSocket (0xFFFFFFFF, 4294967295), the rule refers to a Unix
    /// socket. No TCP port exceeds 65535, so this value cannot clash with a real port.
    /// </summary>
    public uint ListPort;

    // Constant to differentiate between Unix socket and network port
    public const uint Port_UnixSocket = 0xFFFFffff;
  }



  public class ProxyForwarding
  {
    public string ListInterface;
    public uint ListPort;

    public string BindPublicAddressIP4;
    public string BindPublicAddressIP6;

    public string BindListInterfaceIP4;
    public string BindListInterfaceIP6;
  }



  /// <summary>
  /// Base for request objects: it forwards Start and Done to user events, keeps the main caller
  /// object alive between them, and signals the done event inherited from WaitImpl.
  /// </summary>
  public abstract class HandlerBase : WaitImpl
  {
    private StartEventHandler m_onStart;
    private MainBase m_mainObj;
    public event StartEventHandler OnStart {
      // Instance Synchronized accessors lock on this object.
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onStart = (StartEventHandler)System.Delegate.Combine (m_onStart, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onStart = (StartEventHandler)System.Delegate.Remove (m_onStart, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_OnStart (object sender)
    {
      StartEventHandler handler = m_onStart;
      if (handler != null)
        handler.Invoke (sender);
    }

    private DoneEventHandler m_onDone;
    public event DoneEventHandler OnDone {
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onDone = (DoneEventHandler)System.Delegate.Combine (m_onDone, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onDone = (DoneEventHandler)System.Delegate.Remove (m_onDone, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_OnDone (object sender)
    {
      DoneEventHandler handler = m_onDone;
      if (handler != null)
        handler.Invoke (sender);
    }

    internal static void S_TryLock (ProgressHandler obj)
    {
      if (obj != null)
        obj.Start ();
    }

    // mainObj - main caller object, the one the invoked event method should be added a "user object" reference to -
    //  and removed from when the Done event occurs.
    internal static void S_OnStart (ProgressHandler obj, MainBase mainObj)
    {
      if (obj != null)
        obj.Base_Raise_OnStart (mainObj);
    }

    internal void Base_Raise_OnStart (MainBase mainObj)
    {
      // This strong reference keeps the main caller object from being collected while the request
      // is pending. It is cleared again in Base_Raise_OnDone.
      m_mainObj = mainObj;

      try
      {
        raise_OnStart (this);
      }
      catch (System.Exception e)
      {
        // A throwing OnStart handler is reported as non-fatal and never reaches the caller that
        // started the request.
        SshNet.Raise_OnExceptionInEvent (this, false, e);
      }
    }

    public HandlerBase ()
    {
    }

    internal void Base_Raise_OnDone ()
    {
      // The field is cleared before the events, so the object drops its hold once Done has run.
      // The local still keeps the main object reachable until the KeepAlive below.
      MainBase temp = m_mainObj;
      m_mainObj = null;

      // The done event is signalled before OnDone is raised. Threads blocked in WaitDone can
      // therefore resume while OnDone handlers are still running, and a handler that calls
      // WaitDone itself does not block.
      Done ();

      try
      {
        raise_OnDone (this);
      }
      catch (System.Exception e)
      {
        SshNet.Raise_OnExceptionInEvent (this, false, e);
      }
      // Must be after the Done event
      GC.KeepAlive (temp);
    }
  }



  /// <summary>
  /// Waitable completion state for a request, backed by a ManualResetEvent.
  /// </summary>
  public abstract class WaitImpl
  {
    private System.Threading.ManualResetEvent m_doneEvent;
    public abstract bool IsDisposed { [return: MarshalAs (UnmanagedType.U1)] get; }

    public bool IsDone {
      [return: MarshalAs (UnmanagedType.U1)]
      get
      {
        if (IsDisposed)
          throw new ObjectDisposedException (GetType ().ToString());

        // A zero timeout only polls the event and never blocks.
        return WaitDone (0);
      }
    }
    
    // Returns true if the operation is done, false if the timeout elapsed first.
    [return: MarshalAs (UnmanagedType.U1)]
    public bool WaitDone (int millisecondsTimeout)
    {
      if (IsDisposed)
        throw new ObjectDisposedException (GetType ().ToString());

      // A timeout of -1 waits indefinitely, and any other negative value throws
      // ArgumentOutOfRangeException.
      return m_doneEvent.WaitOne (millisecondsTimeout, false);
    }

    // Blocks until the operation is done.
    public void WaitDone ()
    {
      if (IsDisposed)
        throw new ObjectDisposedException (GetType ().ToString());

      m_doneEvent.WaitOne();
    }

    public System.Threading.ManualResetEvent GetDoneEvent ()
    {
      if (IsDisposed)
        throw new ObjectDisposedException (GetType ().ToString());

      // The caller receives the shared event itself, so setting or resetting it directly changes
      // what IsDone and WaitDone report.
      return m_doneEvent;
    }

    internal WaitImpl ()
    {
      // The event is created signalled, so an object that has never been started reports IsDone
      // true and WaitDone returns at once.
      m_doneEvent = new System.Threading.ManualResetEvent (true);
    }

    internal void Done()
    {
      // Calling Set on an event that is already signalled just leaves it signalled.
      m_doneEvent.Set();
    }

    // A request still in progress is busy; otherwise the done event is reset for the new one.
    [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    internal void Start ()
    {
      if (!IsDone)
        throw new HandlerBusyException (GetType ().Name);
      m_doneEvent.Reset ();
    }
  }

  /// <summary>
  /// This class shadows System.ArgumentNullException inside this namespace and derives from this
  /// library's Exception, so a catch for System.ArgumentException does not see it.
  /// </summary>
  public class ArgumentNullException : Exception
  {
    internal ArgumentNullException ()
      : base ("You cannot use a null reference argument here.")
    {
    }

  }

  public partial class ProgressHandler : HandlerBase, System.IDisposable
  {
    private ProgressEventHandler m_onProgress;
    public event ProgressEventHandler OnProgress {
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onProgress = (ProgressEventHandler)System.Delegate.Combine (m_onProgress, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onProgress = (ProgressEventHandler)System.Delegate.Remove (m_onProgress, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_OnProgress (object sender, uint taskSpecificStep)
    {
      ProgressEventHandler handler = m_onProgress;
      if (handler != null)
        handler.Invoke (sender, taskSpecificStep);
    }

    private SuccessEventHandler m_onSuccess;
    public event SuccessEventHandler OnSuccess {
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onSuccess = (SuccessEventHandler)System.Delegate.Combine (m_onSuccess, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onSuccess = (SuccessEventHandler)System.Delegate.Remove (m_onSuccess, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_OnSuccess (object sender)
    {
      SuccessEventHandler handler = m_onSuccess;
      if (handler != null)
        handler.Invoke (sender);
    }

    private ProgressErrorEventHandler m_onError;
    public event ProgressErrorEventHandler OnError {
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { m_onError = (ProgressErrorEventHandler)System.Delegate.Combine (m_onError, value); }
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { m_onError = (ProgressErrorEventHandler)System.Delegate.Remove (m_onError, value); }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_OnError (object sender, uint taskSpecificStep, string auxInfo)
    {
      ProgressErrorEventHandler handler = m_onError;
      if (handler != null)
        handler.Invoke (sender, taskSpecificStep, auxInfo);
    }

    /// <summary>
    /// Exceptions from OnProgress handlers are routed to SshNet.OnExceptionInEvent as non-fatal
    /// rather than propagating to the caller.
    /// </summary>
    internal void Raise_OnProgress (uint taskSpecificStep)
    {
      try
      {
        raise_OnProgress (this, taskSpecificStep);
      }
      catch (System.Exception e)
      {
        SshNet.Raise_OnExceptionInEvent (this, false, e);
      }
    }

    internal void Raise_OnSuccess ()
    {
      try
      {
        raise_OnSuccess (this);
      }
      catch (System.Exception e)
      {
        SshNet.Raise_OnExceptionInEvent (this, false, e);
      }
    }

    internal void Raise_OnError (uint taskSpecificStep, string auxInfo)
    {
      try
      {
        raise_OnError (this, taskSpecificStep, auxInfo);
      }
      catch (System.Exception e)
      {
        SshNet.Raise_OnExceptionInEvent (this, false, e);
      }
    }
    
    private unsafe ProgressHandlerCpp* m_flowSshCpp;

    public static string DescribeConnectError (uint step, string auxInfo)
    {
      // auxInfo must not be null, since its Length is read directly. An empty string is replaced
      // with a placeholder.
      if (auxInfo.Length < 1)
        auxInfo = "(no additional info)";

      // Steps are matched exactly, so step 250 falls to the unknown-step message rather than
      // counting as 200.
      switch (step)
      {
        case 100:  return String.Format ("Connecting to proxy server failed: {0}", auxInfo);
        case 200:  return String.Format ("Connecting to SSH server failed: {0}", auxInfo);
        case 300:  return String.Format (  "SSH version string failed: {0}", auxInfo);
        case 400:  return String.Format (       "SSH key exchange failed: {0}", auxInfo);
        case 500:  return String.Format (             "SSH authentication failed: {0}", auxInfo);
      }
      return String.Format ("Connecting failed at unknown step: {0}", auxInfo);
    }
    
    public static string DescribeSftpChannelOpenError (uint step, string auxInfo)
    {
      // The same rules as DescribeConnectError apply: auxInfo must not be null, and an empty one
      // becomes a placeholder.
      if (auxInfo.Length < 1)
        auxInfo = "(no additional info)";

      switch (step)
      {
        case 100:  return String.Format ("Opening SFTP channel failed: {0}", auxInfo);
        case 200:  return String.Format ("Requesting SFTP subsystem failed: {0}", auxInfo);
        case 300:  return String.Format ("Initializing SFTP protocol failed: {0}", auxInfo);
      }
      return String.Format ("Opening SFTP channel failed at unknown step: {0}", auxInfo);
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
      // The explicit path goes through Dispose_inner, while the finalizer path goes through
      // Finalize_inner.
      if (disposing)
        Dispose_inner ();
      else
        Finalize_inner ();
    }

    public void Dispose ()
    {
      Dispose (true);
      System.GC.SuppressFinalize (this);
    }
  }


  public class DataAllocException : Exception
  {
    internal DataAllocException (string msg)
      : base (msg)
    {
    }

  }

  public class KeypairLoadException : Exception
  {
    internal KeypairLoadException (string msg)
      : base (msg)
    {
    }

  }

  public class KeypairExportException : Exception
  {
    internal KeypairExportException (string msg)
      : base (msg)
    {
    }

  }



  public sealed class FurtherAuth
  {
    /// <summary>
    /// volatile gives reads and writes of this pointer acquire and release semantics across
    /// threads. This class only stores the pointer, and nothing in it releases the pointer.
    /// </summary>
    private volatile unsafe FlowSshCpp.Client.FurtherAuth* m_flowSshCpp;
    
    internal unsafe FurtherAuth (FlowSshCpp.Client.FurtherAuth *flowCpp)
    {
      m_flowSshCpp = flowCpp;
    }

  }



  public sealed class PasswordChange
  {
    
    /// <summary>
    /// Holds the native pointer the same way as FurtherAuth.
    /// </summary>
    private volatile unsafe FlowSshCpp.Client.PasswordChange *m_flowSshCpp;
    
    internal unsafe PasswordChange (FlowSshCpp.Client.PasswordChange *flowCpp)
    {
      m_flowSshCpp = flowCpp;
    }
  }


  public sealed class KeyExchangeAlgs
  {
    // Hybrid PQ-KEM <-> ECCDH algorithm.
    public byte MlKem1024nistp384;

    // Hybrid PQ-KEM <-> ECCDH algorithm.
    public byte MlKem768x25519;

    // An ECCDH algorithm.
    public byte Curve25519;

    // An ECCDH algorithm.
    public byte EcdhSecp256k1;

    // An ECCDH algorithm.
    public byte EcdhNistp512;

    // An ECCDH algorithm.
    public byte EcdhNistp384;

    // An ECCDH algorithm.
    public byte EcdhNistp256;

    // Optional min preferred bit count of GEX instance.
    public uint GexBitsMin;

    // Optional preferred bit count of GEX instance.
    public uint GexBitsOpt;

    // Optional max preferred bit count of GEX instance.
    public uint GexBitsMax;

    public byte DhG16Sha512;
    public byte DhG15Sha512;
    public byte DhG14Sha256;
    public byte DhG14Sha1;
    public byte DhG1Sha1;
    public byte DhGexSha256;
    public byte DhGexSha1;

    /// <summary>
    /// Every byte flag starts at 1 except DhG14Sha1, DhG1Sha1 and DhGexSha1, which start at 0. The
    /// three GEX bit counts also start at 0.
    /// </summary>
    public KeyExchangeAlgs ()
    {
      MlKem1024nistp384   = 1;
      MlKem768x25519      = 1;
      Curve25519          = 1;
      EcdhSecp256k1       = 1;
      EcdhNistp512        = 1;
      EcdhNistp384        = 1;
      EcdhNistp256        = 1;
      GexBitsMin          = 0;
      GexBitsOpt          = 0;
      GexBitsMax          = 0;
      DhG16Sha512         = 1;
      DhG15Sha512         = 1;
      DhG14Sha256         = 1;
      DhG14Sha1           = 0;
      DhG1Sha1            = 0;
      DhGexSha256         = 1;
      DhGexSha1           = 0;
    }
  }

  public sealed class HostKeyAlgs
  {
    public byte RsaSha2_512;
    public byte RsaSha2_256;
    public byte Ed25519;
    public byte EcdsaSecp256k1;
    public byte EcdsaNistp521;
    public byte EcdsaNistp384;
    public byte EcdsaNistp256;
    public byte SshRsa;
    public byte SshDss;

    /// <summary>
    /// Every flag starts at 1 except SshRsa and SshDss, which start at 0.
    /// </summary>
    public HostKeyAlgs ()
    {
      RsaSha2_512     = 1;
      RsaSha2_256     = 1;
      Ed25519         = 1;
      EcdsaSecp256k1  = 1;
      EcdsaNistp521   = 1;
      EcdsaNistp384   = 1;
      EcdsaNistp256   = 1;
      SshRsa          = 0;
      SshDss          = 0;
    }
  }

  public sealed class CompressionAlgs
  {
    public byte Zlib;
    public byte None;

    /// <summary>
    /// Zlib starts at 0 and None starts at 1.
    /// </summary>
    public CompressionAlgs ()
    {
      Zlib  = 0;
      None  = 1;
    }
  }

}
