/*
 * A value pair of an unsigned start position and length. Two segments are equal only when both
 * fields match, and both Equals overloads defer to operator ==. Changing the comparison there
 * therefore changes all three.
 */
using System;
using WinRT;
using WinRT.Interop;
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable enable
namespace Windows.Data.Text
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal struct TextSegment : global::System.IEquatable<TextSegment>
    {
        public uint StartPosition;
        public uint Length;
        public TextSegment(
            uint _StartPosition,
            uint _Length)
        {
            StartPosition = _StartPosition;
            Length = _Length;
        }
        public static bool operator ==(TextSegment x, TextSegment y) => (x.StartPosition == y.StartPosition) && (x.Length == y.Length);
        public static bool operator !=(TextSegment x, TextSegment y) => !(x == y);
        public bool Equals(TextSegment other) => this == other;
        public override bool Equals(object obj) => (obj is TextSegment other) && this == other;
        /// <summary>
        /// The hash XORs the two field hashes, so swapped values give the same hash. A segment
        /// starting at 3 with length 5 and one starting at 5 with length 3 both hash to 3 ^ 5 = 6,
        /// even though they are not equal.
        /// </summary>
        public override int GetHashCode() => StartPosition.GetHashCode() ^
            Length.GetHashCode();
    }
}
