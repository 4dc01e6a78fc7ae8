/*
 * Attaches the audit logging style and script contributors to the global MauiBlazor style and
 * script bundles while services are configured, so their files are served with those bundles.
 */
using Ixtetor.Galralin.AspNetCore.Components.MauiBlazor.Theming.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.AuditLogging.Blazor.MauiBlazor.Bundling
{
    /// <summary>
    /// The theming bundling module is loaded before this one.
    /// </summary>
    [DependsOn(
        typeof(GalralinAspNetCoreComponentsMauiBlazorThemingBundlingModule)
    )]
    public class GalralinAuditLoggingBlazorMauiBlazorBundlingModule : GalralinModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The delegate is stored and applied when the bundling options are built, not at this
            // call.
            Configure<GalralinBundlingOptions>(options =>
            {
                // Contributors are registered by type rather than as instances.
                options.StyleBundles.Get(MauiBlazorStandardBundles.Styles.Global)
                    .AddContributors(typeof(AuditLoggingStyleBundleContributor));

                options.ScriptBundles.Get(MauiBlazorStandardBundles.Scripts.Global)
                    .AddContributors(typeof(AuditLoggingScriptBundleContributor));
            });
        }
    }
}
