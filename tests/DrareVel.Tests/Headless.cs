using System;
using System.Threading;
using Avalonia.Headless;

// All tests share one UI thread; a test that pushes dispatcher frames must not run another test nested inside.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrareVel.Tests;

/// <summary>
/// One headless Avalonia session for all tests, built from the program's own BuildAvaloniaApp,
/// so App and its start run as they do on a desktop.
/// </summary>
public static class Headless
{
    private static readonly Lazy<HeadlessUnitTestSession> Session =
        new(() => HeadlessUnitTestSession.StartNew(typeof(Program)), LazyThreadSafetyMode.ExecutionAndPublication);

    public static void Run(Action action) => Session.Value.Dispatch(action, CancellationToken.None).GetAwaiter().GetResult();
}
