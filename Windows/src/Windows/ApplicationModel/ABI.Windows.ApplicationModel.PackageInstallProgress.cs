/*
 * Holds a single unsigned install-progress count, with equality and hashing based only on that
 * field.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // suppress unused field warnings
#pragma warning disable 0219 // suppress unused variable warnings
#nullable enable
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    internal struct PackageInstallProgress : global::System.IEquatable<PackageInstallProgress>
    {
        /// <summary>
        /// Unsigned, so a negative value cannot be stored; nothing here caps the value at 100.
        /// </summary>
        public uint PercentComplete;
        public PackageInstallProgress(
            uint @_PercentComplete)
        {
            PercentComplete = @_PercentComplete;
        }
        /// <summary>
        /// Equal exactly when PercentComplete matches, for example 40 and 40 are equal while 40 and
        /// 41 are not.
        /// </summary>
        public static bool operator ==(PackageInstallProgress x, PackageInstallProgress y) => x.PercentComplete == y.PercentComplete;
        public static bool operator !=(PackageInstallProgress x, PackageInstallProgress y) => !(x == y);
        public bool Equals(PackageInstallProgress other) => this == other;
        public override bool Equals(object obj) => obj is PackageInstallProgress other && this == other;
        /// <summary>
        /// Hashes the one field that == compares, keeping the hash consistent with equality.
        /// </summary>
        public override int GetHashCode() => PercentComplete.GetHashCode();
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0219
#nullable restore
