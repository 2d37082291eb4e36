/*
 * Compile-time constants for the plugin: a license module id, a user PIN, error-reporting and log
 * endpoints, release version and type, and the project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";

        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/<sentry-project-id>";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// These are const, so their values are compiled into each assembly that reads them, and
        /// changing one needs those callers rebuilt.
        /// </summary>
        public const string ReleaseVersion = "2.27.9";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
