// Stands in for the Galralin framework members that this module calls.
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.Modularity
{
    public class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// The depended module types are dropped in this stub, whereas the framework attribute
        /// keeps them so module loading can find dependencies.
        /// </summary>
        public DependsOnAttribute(params Type[] dependedTypes) { }
    }

    public class ServiceConfigurationContext : ServiceCollection { }

    public abstract class GalralinModule
    {
        public ServiceConfigurationContext Context { get; set; }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void Configure<T>(Action<T> action) where T : class => Context.Configure(action);
    }
}

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling
{
    public abstract class BundleContributor
    {
        public abstract void ConfigureBundle(BundleConfigurationContext context);
    }

    public class BundleFileList : List<string>
    {
        public void AddIfNotContains(string file)
        {
            if (!Contains(file)) Add(file);
        }
    }

    public class BundleConfigurationContext
    {
        public BundleFileList Files { get; } = new();

        public void AddContributors(params Type[] types) => Array.ForEach(types, type => ((BundleContributor)Activator.CreateInstance(type)).ConfigureBundle(this));
    }

    public class BundleConfigurationCollection : Dictionary<string, BundleConfigurationContext>
    {
        public BundleConfigurationContext Get(string name) => TryGetValue(name, out var bundle) ? bundle : this[name] = new();
    }

    public class GalralinBundlingOptions
    {
        public BundleConfigurationCollection StyleBundles { get; } = new();
        public BundleConfigurationCollection ScriptBundles { get; } = new();
    }
}

namespace Ixtetor.Galralin.AspNetCore.Components.MauiBlazor.Theming.Bundling
{
    public static class MauiBlazorStandardBundles
    {
        public static class Styles { public const string Global = "Global"; }
        public static class Scripts { public const string Global = "Global"; }
    }

    public class GalralinAspNetCoreComponentsMauiBlazorThemingBundlingModule : Modularity.GalralinModule { }
}
