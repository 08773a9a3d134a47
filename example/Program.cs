/*
 * Walks the application's event interface through a fixed script: it attaches, detaches and
 * re-attaches handlers on two events, then disposes the events object. After each step, RaiseBoth
 * prints the host's connection state and has the host fire both events. The console then shows
 * which handlers still run and how many sinks are advised.
 */
namespace PCDLRN.Example
{
    using System;
    using PCDLRN.Stubs;

    /// <summary>
    /// Attaches handlers to the application's events, has the stand-in host raise them, and prints
    /// what each handler hears as handlers are detached and attached again, and after the events are
    /// disposed.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Kept static so RaiseBoth can read the host's connection state; Main must assign it
        /// before the first RaiseBoth call.
        /// </summary>
        private static HostApplication host;

        private static void Main()
        {
            host = new HostApplication();
            // Every attach and detach below goes through this one events object, and it is the
            // same object that is disposed at the end.
            IApplicationEvents_Event events = host.Events;

            // Each lambda converts to its event's own delegate type, so first cannot be attached
            // to OnEndExecution without building a new delegate.
            IApplicationEvents_OnStartExecutionEventHandler first = () => Console.WriteLine("    first handler heard OnStartExecution");
            IApplicationEvents_OnStartExecutionEventHandler second = () => Console.WriteLine("    second handler heard OnStartExecution");
            // This handler is never added to any event; it exists only for the detach step below.
            IApplicationEvents_OnStartExecutionEventHandler never = () => Console.WriteLine("    a handler never attached heard OnStartExecution");
            IApplicationEvents_OnEndExecutionEventHandler end = () => Console.WriteLine("    end handler heard OnEndExecution");

            Step("Attach two handlers to OnStartExecution and one to OnEndExecution");
            events.OnStartExecution += first;
            events.OnStartExecution += second;
            events.OnEndExecution += end;
            RaiseBoth();

            Step("Detach the second OnStartExecution handler");
            events.OnStartExecution -= second;
            RaiseBoth();

            Step("Detach a handler that was never attached");
            events.OnStartExecution -= never;
            RaiseBoth();

            Step("Detach the rest");
            events.OnStartExecution -= first;
            events.OnEndExecution -= end;
            RaiseBoth();

            Step("Attach the first handler again");
            events.OnStartExecution += first;
            RaiseBoth();

            Step("Dispose the events with the first handler still attached");
            ((IDisposable)events).Dispose();
            RaiseBoth();
        }

        private static void Step(string text)
        {
            Console.WriteLine();
            Console.WriteLine(text);
        }

        private static void RaiseBoth()
        {
            Console.WriteLine(
                "  host: {0} sink(s) advised, connection point {1}, looked up {2} time(s)",
                host.Connections,
                host.ConnectionPointHeld ? "held" : "released",
                host.FindConnectionPointCalls);
            Console.WriteLine("  raising OnStartExecution");
            // OnStartExecution is always raised before OnEndExecution, so within each step the
            // start handlers' lines print first.
            host.Raise(sink => sink.OnStartExecution());
            Console.WriteLine("  raising OnEndExecution");
            host.Raise(sink => sink.OnEndExecution());
        }
    }
}
