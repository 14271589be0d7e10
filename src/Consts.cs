/*
 * Groups the plugin's compile-time constants: license module id, user pin, remote endpoint URLs
 * and release labels.
 */
namespace Plugin.Extension
{
  public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = @"https://<SENTRY_KEY>@sentry.vendor.example/49";
        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        /// <summary>
        /// Const values are compiled into each caller, so dependent assemblies need rebuilding
        /// after an edit.
        /// </summary>
        public const string ReleaseVersion = "0.5.49.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
