/*
 * Holds a four-part package version as plain ushort fields, Major, Minor, Build and Revision, with
 * value equality across all four.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // field is never used
#pragma warning disable 0649 // field is never assigned
namespace Windows.ApplicationModel
{
    [global::WinRT.WindowsRuntimeHelperType]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    internal struct PackageVersion : global::System.IEquatable<PackageVersion>
    {
        public ushort Major;
        public ushort Minor;
        public ushort Build;
        public ushort Revision;
        public PackageVersion(ushort _Major,
        ushort _Minor,
        ushort _Build,
        ushort _Revision)
        {
            this.Major = _Major;
            this.Minor = _Minor;
            this.Build = _Build;
            this.Revision = _Revision;
        }

        /// <summary>
        /// Two versions are equal only if all four parts match.
        /// </summary>
        public static bool operator ==(PackageVersion x, PackageVersion y) => x.Major == y.Major && x.Minor == y.Minor && x.Build == y.Build && x.Revision == y.Revision;
        public static bool operator !=(PackageVersion x, PackageVersion y) => !(x == y);
        public bool Equals(PackageVersion other) => this == other;
        public override bool Equals(object obj) => obj is PackageVersion that && this == that;
        public override int GetHashCode() => Major.GetHashCode() ^ Minor.GetHashCode() ^ Build.GetHashCode() ^ Revision.GetHashCode();
    };
}
