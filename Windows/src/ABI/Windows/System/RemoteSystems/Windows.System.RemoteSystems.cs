#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1573
#pragma warning disable CS0105
#pragma warning disable CS1591
#pragma warning disable CS8305
namespace ABI.Windows.System.RemoteSystems
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
}

#pragma warning restore CS8305
#pragma warning restore CS1591
#pragma warning restore CS0105
#pragma warning restore CS1573
#pragma warning restore CS0649
#pragma warning restore CS0169
