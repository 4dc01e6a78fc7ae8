/*
 * Adds two script paths from the audit logging Blazor static content to whatever script bundle
 * this contributor is attached to.
 */
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;

namespace Ixtetor.Galralin.AuditLogging.Blazor.MauiBlazor.Bundling
{
    public class AuditLoggingScriptBundleContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context)
        {
            // AddIfNotContains skips a path already in the list, so a repeated contribution adds
            // nothing.
            context.Files.AddIfNotContains("_content/Ixtetor.Galralin.AuditLogging.Blazor/libs/chart/chart.min.js");
            context.Files.AddIfNotContains("_content/Ixtetor.Galralin.AuditLogging.Blazor/libs/excel/export.js");
        }
    }
}
