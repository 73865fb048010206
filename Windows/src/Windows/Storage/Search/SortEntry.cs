/*
 * A value type pairing a property name with a sort direction, for entries in the sort-order list
 * of a storage search. Two entries are equal only when both fields match. The hash is built from
 * the same two fields, so it agrees with equality.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

namespace Windows.Storage.Search
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Windows.Storage.Search.SortEntry))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    internal
    struct SortEntry : IEquatable<SortEntry>
    {
        public string PropertyName;
        public bool AscendingOrder;
        public SortEntry(string _PropertyName, bool _AscendingOrder)
        {
            PropertyName = _PropertyName;
            AscendingOrder = _AscendingOrder;
        }
        /// <summary>
        /// The name comparison uses string ==, which is ordinal and case-sensitive, so "Size" and
        /// "size" count as different entries even when the direction matches.
        /// </summary>
        public static bool operator ==(SortEntry x, SortEntry y) => x.PropertyName == y.PropertyName && x.AscendingOrder==y.AscendingOrder;
        public static bool operator !=(SortEntry x, SortEntry y) => !(x == y);
        public bool Equals(SortEntry other) => this == other;
        public override bool Equals(object obj) => obj is SortEntry && this == (SortEntry)obj;
        /// <summary>
        /// XOR of the two field hashes keeps the hash consistent with ==: equal entries give equal
        /// hashes, and entries differing only in direction usually hash apart.
        /// </summary>
        public override int GetHashCode() => PropertyName.GetHashCode()^ AscendingOrder.GetHashCode();
    }
}
