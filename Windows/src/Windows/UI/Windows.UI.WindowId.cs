/*
 * Wraps a 64-bit window identifier as a value type whose equality and hash depend only on Value;
 * warnings 0169 and 0649, for unused and never-assigned fields, are suppressed for this block.
 */
#pragma warning disable 0169
#pragma warning disable 0649
#nullable enable

namespace Windows.UI
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 786432u)]
    internal struct WindowId: global::System.IEquatable<WindowId>
    {
        public ulong Value;
        public WindowId(ulong _Value) => Value = _Value;
        /// <summary>
        /// Two ids are equal exactly when their numbers match, so new WindowId(5) == new
        /// WindowId(5) is true.
        /// </summary>
        public static bool operator ==(WindowId x, WindowId y) => x.Value == y.Value;
        public static bool operator !=(WindowId x, WindowId y) => !(x == y);
        public bool Equals(WindowId other) => this == other;
        public override bool Equals(object obj) => obj is WindowId other && this == other;
        public override int GetHashCode() => Value.GetHashCode();
    }
}
#pragma warning restore 0169
#pragma warning restore 0649
