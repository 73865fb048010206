/*
 * Smoke tests that run in a headless Avalonia session. One checks that the application object is
 * App and that a MainWindow can be shown and closed. The other checks that the generated protobuf
 * enum descriptors match their CLR enums value by value.
 */
using System.Linq;
using Avalonia;
using DrareVel.Shared.Protobuf.Enum;
using DrareVel.Views;
using Google.Protobuf.Reflection;
using Xunit;

namespace DrareVel.Tests;

public class StartTests
{
    [Fact]
    public void AppStartsAndMainWindowOpens()
    {
        Headless.Run(() =>
        {
            Assert.IsType<App>(Application.Current);
            var window = new MainWindow();
            window.Show();
            Assert.True(window.IsVisible);
            window.Close();
        });
    }

    [Fact]
    public void ProtobufDescriptorsMapEveryValueToTheEnum()
    {
        Check<CommandTypes>(CommandTypesReflection.Descriptor);
        Check<Retcode>(RetcodeReflection.Descriptor);

        static void Check<T>(FileDescriptor file) where T : struct, System.Enum
        {
            var descriptor = Assert.Single(file.EnumTypes);
            Assert.Equal(typeof(T), descriptor.ClrType);
            // Equal counts, together with the loop that fails on any descriptor value the enum
            // lacks, mean both sides hold the same set of values.
            Assert.Equal(System.Enum.GetValues<T>().Length, descriptor.Values.Count);
            foreach (var value in descriptor.Values)
            {
                var clr = (T)System.Enum.ToObject(typeof(T), value.Number);
                Assert.True(System.Enum.IsDefined(clr));
                Assert.Equal(value.Name, clr.ToString());
            }
        }
    }
}
