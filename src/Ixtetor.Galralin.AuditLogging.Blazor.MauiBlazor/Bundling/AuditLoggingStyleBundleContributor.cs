/*
 * Adds the audit logging stylesheet path to the style bundle this contributor is attached to,
 * skipping it if already listed.
 */
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;

namespace Ixtetor.Galralin.AuditLogging.Blazor.MauiBlazor.Bundling
{
    public class AuditLoggingStyleBundleContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context)
        {
            context.Files.AddIfNotContains("_content/Ixtetor.Galralin.AuditLogging.Blazor/css/audit-logging.css");
        }
    }
}
