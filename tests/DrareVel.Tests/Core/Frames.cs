using System;
using System.Diagnostics;
using Avalonia.Threading;

namespace DrareVel.Tests;

/// <summary>Lets animations and dispatcher timers of the headless session run.</summary>
public static class Frames
{
    /// <summary>
    /// Runs the dispatcher loop until the condition holds or the timeout passes, and returns the
    /// condition.
    /// </summary>
    public static bool Until(Func<bool> condition, int timeoutMilliseconds = 3000)
    {
        var watch = Stopwatch.StartNew();
        var frame = new DispatcherFrame();
        var timer = new DispatcherTimer(TimeSpan.FromMilliseconds(16), DispatcherPriority.Background, (_, _) =>
        {
            if (condition() || watch.ElapsedMilliseconds > timeoutMilliseconds)
                frame.Continue = false;
        });
        timer.Start();
        Dispatcher.UIThread.PushFrame(frame);
        timer.Stop();
        return condition();
    }
}
