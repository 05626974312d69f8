/*
 * Drives ProgressHandler by hand through the HandlerBase lock and its raise methods, with no
 * connection. The tests check event order, IsDone, busy rejection, subscriber exceptions routed to
 * SshNet.OnExceptionInEvent, disposal, and the text for failed connect and SFTP steps.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zennonia.FlowSshNet;

namespace Tests
{
    public class ProgressHandlerTests
    {
        [Fact]
        public void ProgressHandler_TracksARequestFromStartToDone()
        {
            using var handler = new ProgressHandler();
            var events = new List<string>();
            handler.OnStart += sender => events.Add("start");
            handler.OnProgress += (sender, step) => events.Add("progress " + step);
            handler.OnSuccess += sender => events.Add("success");
            handler.OnDone += sender => events.Add("done " + handler.IsDone);
            Assert.True(handler.IsDone);

            // A new handler counts as done. Locking marks it busy, so WaitDone(0) returns false at
            // once and a second lock throws HandlerBusyException naming the type.
            HandlerBase.S_TryLock(handler);
            Assert.False(handler.WaitDone(0));
            var busy = Assert.Throws<HandlerBusyException>(() => HandlerBase.S_TryLock(handler));
            Assert.Contains("'ProgressHandler'", busy.Message);

            HandlerBase.S_OnStart(handler, null);
            handler.Raise_OnProgress(300);
            handler.Raise_OnSuccess();
            handler.Base_Raise_OnDone();

            // "done True" shows that IsDone is already true when OnDone subscribers run.
            Assert.Equal(new[] { "start", "progress 300", "success", "done True" }, events);
            // WaitDone returns at once on a done handler, which can then be locked again for a new
            // request.
            handler.WaitDone();
            HandlerBase.S_TryLock(handler);
            Assert.False(handler.IsDone);
        }

        [Fact]
        public void ThrowingHandlers_ReachOnExceptionInEventAsNonFatal()
        {
            using var handler = new ProgressHandler();
            var reported = new List<string>();
            // OnExceptionInEvent is static, so the sender filter ignores reports from handlers in
            // other tests.
            ExceptionInEventEventHandler report = (sender, fatal, e) =>
            {
                if (sender == handler)
                    reported.Add(fatal + " " + e.Message);
            };
            handler.OnStart += sender => throw new InvalidOperationException("start");
            handler.OnError += (sender, step, auxInfo) => throw new InvalidOperationException("error " + step + " " + auxInfo);
            handler.OnDone += sender => throw new InvalidOperationException("done");
            SshNet.OnExceptionInEvent += report;
            try
            {
                HandlerBase.S_TryLock(handler);
                HandlerBase.S_OnStart(handler, null);
                handler.Raise_OnError(400, "no kex");
                handler.Base_Raise_OnDone();
            }
            finally
            {
                SshNet.OnExceptionInEvent -= report;
            }

            // Every throwing subscriber is reported with fatal false and the sequence goes on, so
            // the handler still ends done.
            Assert.Equal(new[] { "False start", "False error 400 no kex", "False done" }, reported);
            Assert.True(handler.IsDone);
        }

        [Fact]
        public void Dispose_MakesTheStateUnreadable()
        {
            var handler = new ProgressHandler();
            handler.Dispose();
            handler.Dispose();

            // After disposal the pointer is null and reading state throws ObjectDisposedException;
            // the second Dispose must not throw.
            Assert.True(handler.IsDisposed);
            Assert.Throws<ObjectDisposedException>(() => handler.IsDone);
            Assert.Throws<ObjectDisposedException>(() => handler.WaitDone());
        }

        [Theory]
        [InlineData(false, 400u, "bad mac", "SSH key exchange failed: bad mac")]
        [InlineData(false, 250u, "x", "Connecting failed at unknown step: x")]
        [InlineData(false, 100u, "", "Connecting to proxy server failed: (no additional info)")]
        [InlineData(true, 200u, "denied", "Requesting SFTP subsystem failed: denied")]
        [InlineData(true, 400u, "x", "Opening SFTP channel failed at unknown step: x")]
        [InlineData(true, 300u, "", "Initializing SFTP protocol failed: (no additional info)")]
        public void Describe_NamesTheFailedStep(bool sftp, uint step, string auxInfo, string expected)
        {
            // Step codes depend on the operation: 400 names key exchange for a connect but is
            // unknown for an SFTP channel. Unknown codes such as 250 give "failed at unknown
            // step", and an empty auxInfo becomes "(no additional info)".
            var described = sftp
                ? ProgressHandler.DescribeSftpChannelOpenError(step, auxInfo)
                : ProgressHandler.DescribeConnectError(step, auxInfo);
            Assert.Equal(expected, described);
        }
    }
}
