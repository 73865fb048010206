/// <summary>
/// Provides direct access to the properties of the project.
/// </summary>
internal class ThisAssembly
{
    /// <summary>
    /// The Git constants are compile-time constants, so code that reads them gets these values
    /// built in when it is compiled, not looked up at run time.
    /// </summary>
    public class Git
    {
        public const bool IsDirty = false;
        public const string IsDirtyString = "false";
        public const string RepositoryUrl = "https://git.example/project/project";
        public const string Branch = "HEAD";
        public const string Commit = "6ad17efa";
        public const string Sha = "6ad17efaccb2a076bb52b9dd29ddad2e322446ba";
        public const string CommitDate = "2025-09-14T11:59:55+08:00";
        /// <summary>
        /// The commit count is stored as a string, like every value here except IsDirty.
        /// </summary>
        public const string Commits = "0";
        public const string Tag = "1.7.105.1";
        public const string BaseTag = "1.7.105.1";
        /// <summary>
        /// BaseVersion and SemVer carry the same major, minor and patch strings.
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
