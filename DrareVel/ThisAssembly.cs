/// <summary>
/// Exposes fixed source-control facts about the build as compile-time constants, grouped under Git,
/// with nested classes splitting the version into its parts. Every value except IsDirty is a
/// string. Because they are const, their values are copied into any assembly that reads them.
/// </summary>
internal class ThisAssembly
{
    public class Git
    {
        public const bool IsDirty = false;
        /// <summary>
        /// Holds the same value as IsDirty, in text form, for places that need a string.
        /// </summary>
        public const string IsDirtyString = "false";
        public const string RepositoryUrl = "https://code.example/example/repository";
        public const string Branch = "HEAD";
        public const string Commit = "6ad17efa";
        public const string Sha = "6ad17efaccb2a076bb52b9dd29ddad2e322446ba";
        public const string CommitDate = "2025-09-14T11:59:55+08:00";
        public const string Commits = "0";
        public const string Tag = "1.7.105.1";
        public const string BaseTag = "1.7.105.1";

        /// <summary>
        /// Version parts are strings, so parse them before comparing numerically.
        /// </summary>
        public class BaseVersion
        {
            public const string Major = "105";
            public const string Minor = "1";
            public const string Patch = "0";
        }

        public class SemVer
        {
            public const string Major = "105";
            public const string Minor = "1";
            public const string Patch = "0";
            public const string Label = "";
            public const string DashLabel = "";
            public const string Source = "Tag";
        }
    }
}
