// Stands in for the Android build of the Sentry package: there SentryOptions.Native holds the
// options of Sentry's Android (Java) SDK; the package's net10.0 build has no Native. This gives each
// SentryOptions one set of those switches, with the SDK's defaults; off Android nothing reads them.
using System.Runtime.CompilerServices;

namespace Sentry
{
    public static class SentryNativeOptionsExtensions
    {
        private static readonly ConditionalWeakTable<SentryOptions, SentryNativeOptions> Options = new();

        extension(SentryOptions options)
        {
            public SentryNativeOptions Native => Options.GetValue(options, static _ => new SentryNativeOptions());
        }
    }

    public sealed class SentryNativeOptions
    {
        public bool AnrEnabled { get; set; } = true;

        public bool EnableAppComponentBreadcrumbs { get; set; } = true;

        public bool EnableAppLifecycleBreadcrumbs { get; set; } = true;

        public bool EnableSystemEventBreadcrumbs { get; set; } = true;

        public bool EnableUserInteractionBreadcrumbs { get; set; } = true;

        public bool EnableActivityLifecycleBreadcrumbs { get; set; } = true;

        public bool EnableAutoActivityLifecycleTracing { get; set; } = true;
    }
}
