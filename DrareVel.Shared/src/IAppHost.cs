using System;
using Microsoft.Extensions.DependencyInjection;

namespace DrareVel.Shared;

/// <summary>
/// The program's host: hands out the services that the start registers in its container.
/// </summary>
public interface IAppHost
{
    static IServiceProvider? Services { get; set; }

    static T GetService<T>() where T : notnull => Services!.GetRequiredService<T>();
}
