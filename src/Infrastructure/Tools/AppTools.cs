using System.Reflection;

namespace Common.Infrastructure.Tools
{
    /// <summary>
    /// Reads what the running application (the entry assembly) says of itself. Where there is no
    /// entry assembly, as in a host that creates its own AppDomain, both give null.
    /// </summary>
    public static class AppTools
    {
        #region Methods

        public static string GetVersion()
            => Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

        /// <summary>
        /// Null where the entry assembly has no AssemblyTitle.
        /// </summary>
        public static string GetAssemblyTitle()
            => Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;

        #endregion
    }
}
