/*
 * Tests the runtime's event provider for IApplicationEvents_Event against the HostApplication
 * stub: attaching looks up the connection point and advises a sink, detaching unadvises it, and
 * the last detach or a Dispose releases the point. Raise drives the stub's sinks and counts the
 * calls to Heard.
 */
namespace PCDLRN.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using PCDLRN.Stubs;
    using Xunit;

    /// <summary>
    /// Every test ends with its handlers detached, so that no connection point outlives it.
    /// </summary>
    public class ApplicationEventsTests
    {
        /// <summary>
        /// xUnit constructs this class anew for each test, so every test starts with a fresh host
        /// that has no sinks and no lookups.
        /// </summary>
        private readonly HostApplication host = new HostApplication();
        private int heard;

        private void Heard()
        {
            heard++;
        }

        /// <summary>
        /// Zeroes the counter before raising, so the result counts only this event: 2 when Heard is
        /// attached twice, 0 once all handlers are detached.
        /// </summary>
        private int Raise()
        {
            heard = 0;
            host.Raise(sink => sink.OnStartExecution());
            return heard;
        }

        [Fact]
        public void HandlersHearTheHostsEventsUntilDetached()
        {
            int ended = 0;
            // Kept in a variable so that the very delegate attached can later be removed.
            IApplicationEvents_OnEndExecutionEventHandler onEnd = () => ended++;
            host.Events.OnStartExecution += Heard;
            host.Events.OnEndExecution += onEnd;

            Assert.Equal(1, Raise());
            host.Raise(sink => sink.OnEndExecution());
            Assert.Equal(1, ended);

            host.Events.OnStartExecution -= Heard;
            host.Events.OnEndExecution -= onEnd;
            Assert.Equal(0, Raise());
            host.Raise(sink => sink.OnEndExecution());
            Assert.Equal(1, ended);
        }

        [Fact]
        public void TheLastDetachReleasesTheConnectionPointAndTheNextAttachLooksItUpAgain()
        {
            host.Events.OnStartExecution += Heard;
            host.Events.OnEndExecution += Heard;
            Assert.Equal(1, host.FindConnectionPointCalls);

            host.Events.OnEndExecution -= Heard;
            Assert.True(host.ConnectionPointHeld);
            host.Events.OnStartExecution -= Heard;
            // Only the last detach releases the point, and no sink remains advised.
            Assert.False(host.ConnectionPointHeld);
            Assert.Equal(0, host.Connections);

            host.Events.OnStartExecution += Heard;
            // An attach after the release has to look the point up again.
            Assert.Equal(2, host.FindConnectionPointCalls);
            Assert.Equal(1, Raise());
            host.Events.OnStartExecution -= Heard;
        }

        [Fact]
        public void DisposingWithdrawsEveryHandlerAndReleasesTheConnectionPoint()
        {
            host.Events.OnStartExecution += Heard;
            host.Events.OnEndExecution += Heard;

            ((IDisposable)host.Events).Dispose();
            Assert.Equal(0, host.Connections);
            Assert.False(host.ConnectionPointHeld);
            // Nothing hears the event after Dispose, and the repeated Dispose below must not
            // throw.
            Assert.Equal(0, Raise());
            ((IDisposable)host.Events).Dispose();
        }

        [Fact]
        public void AHandlerAttachedTwiceIsHeardTwiceAndMustBeDetachedTwice()
        {
            host.Events.OnStartExecution += Heard;
            host.Events.OnStartExecution += Heard;
            // Each attach counts as its own handler, so one event reaches Heard twice.
            Assert.Equal(2, Raise());

            host.Events.OnStartExecution -= Heard;
            Assert.Equal(1, Raise());
            host.Events.OnStartExecution -= Heard;
            Assert.Equal(0, Raise());
            // The point is released only once both copies are gone.
            Assert.False(host.ConnectionPointHeld);
        }

        [Fact]
        public void DetachingWhatWasNotAttachedChangesNothing()
        {
            host.Events.OnStartExecution -= Heard;
            // Detaching before any attach makes no lookup.
            Assert.Equal(0, host.FindConnectionPointCalls);

            host.Events.OnStartExecution += Heard;
            host.Events.OnEndExecution -= Heard;
            // Removing from the other event, or removing a fresh lambda that was never attached,
            // leaves the one connection in place.
            host.Events.OnStartExecution -= () => { };
            Assert.Equal(1, host.Connections);
            Assert.Equal(1, Raise());
            host.Events.OnStartExecution -= Heard;
        }

        [Fact]
        public void AFailedLookupRegistersNothingAndTheNextAttachTriesAgain()
        {
            FailingOnce container = new FailingOnce(host);
            IApplicationEvents_Event events = HostApplication.CreateEvents(container);

            // The first lookup throws, and the exception reaches the caller of +=; the detach that
            // follows must not throw either.
            Assert.Throws<COMException>(() => events.OnStartExecution += Heard);
            events.OnStartExecution -= Heard;
            Assert.Equal(0, host.Connections);

            events.OnStartExecution += Heard;
            // A second attach retries: its lookup is the container's second call, which reaches
            // the host.
            Assert.Equal(2, container.Calls);
            Assert.Equal(1, Raise());
            events.OnStartExecution -= Heard;
        }

        [Fact]
        public void AnObjectThatIsNoConnectionPointContainerGetsNoProvider()
        {
            // Activator.CreateInstance wraps the provider constructor's InvalidCastException in a
            // TargetInvocationException.
            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => HostApplication.CreateEvents(new object()));
            Assert.IsType<InvalidCastException>(thrown.InnerException);
        }

        /// <summary>
        /// Wraps a container, failing its first lookup and forwarding every later one.
        /// </summary>
        private sealed class FailingOnce : IConnectionPointContainer
        {
            private readonly IConnectionPointContainer inner;

            public FailingOnce(IConnectionPointContainer inner)
            {
                this.inner = inner;
            }

            public int Calls { get; private set; }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                if (++Calls == 1)
                {
                    throw new COMException("The host is busy.", unchecked((int)0x8001010A));
                }
                inner.FindConnectionPoint(ref riid, out ppCP);
            }
        }
    }
}
