/*
 * Holds a pair of TriStates values, Roaming and Shared, which are compared field by field for
 * equality.
 */
using System;

namespace Windows.Networking.Connectivity;

[global::WinRT.WindowsRuntimeHelperType]
[global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
[System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
[global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
internal struct NetworkUsageStates : IEquatable<NetworkUsageStates>
{
    public TriStates Roaming;
    public TriStates Shared;

    public NetworkUsageStates(TriStates _Roaming, TriStates _Shared)
    {
        Roaming = _Roaming;
        Shared = _Shared;
    }

    public static bool operator ==(NetworkUsageStates x, NetworkUsageStates y) => x.Roaming == y.Roaming && x.Shared == y.Shared;
    public static bool operator !=(NetworkUsageStates x, NetworkUsageStates y) => !(x == y);
    public bool Equals(NetworkUsageStates other) => this == other;
    /// <summary>
    /// Combines the two field hashes with XOR. Swapping the values, for example Roaming A with
    /// Shared B versus Roaming B with Shared A, gives the same hash even though == reports the two
    /// as unequal.
    /// </summary>
    public override int GetHashCode() => Roaming.GetHashCode() ^ Shared.GetHashCode();

    public override bool Equals(object obj) => obj is NetworkUsageStates other && this == other;
}
