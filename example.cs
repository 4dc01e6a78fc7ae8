/*
 * Runs the bundling module's service setup, then prints each style bundle file followed by each
 * script bundle file, one per line.
 */
#:project src/Ixtetor.Galralin.AuditLogging.Blazor.MauiBlazor
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;
using Ixtetor.Galralin.AuditLogging.Blazor.MauiBlazor.Bundling;
using Ixtetor.Galralin.Modularity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

// Does the app's part, then prints each bundled file.
var context = new ServiceConfigurationContext();
// Context is set first because the base Configure helper registers through the Context property,
// not the argument.
new GalralinAuditLoggingBlazorMauiBlazorBundlingModule { Context = context }.ConfigureServices(context);
var options = context.BuildServiceProvider().GetRequiredService<IOptions<GalralinBundlingOptions>>().Value;
options.StyleBundles.Values.Concat(options.ScriptBundles.Values).SelectMany(bundle => bundle.Files).ToList().ForEach(Console.WriteLine);
