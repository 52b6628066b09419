using Sentry;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The crash reports of the started app (SentryErrorReporter, the configuration's
/// ApplicationLogWriter): what reaches the crash-report service the setting LORBETO_SENTRY_DSN names.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class SentryErrorReporterTests
{
    [Fact]
    public void UnhandledExceptionsAndAppErrorsAreReportedOnceAndCancellationsNot() =>
        StartedApp.Run(() =>
        {
            var application = IDordelixService<IDordelixApplication>.Instance;
            var id = Guid.NewGuid();

            application.OnUnhandledException(new InvalidOperationException($"unhandled {id}"), UnhandledExceptionType.System);
            _ = application.OnAppErrorAsync(new QuietSection(), new InvalidOperationException($"app error {id}"), null, null);
            application.OnUnhandledException(new OperationCanceledException($"cancelled {id}"), UnhandledExceptionType.System);
            _ = application.OnAppErrorAsync(new QuietSection(), new OperationCanceledException($"cancelled {id}"), null, null);
            SentrySdk.FlushAsync(TimeSpan.FromSeconds(10)).GetAwaiter().GetResult();

            Assert.Equal(1, CrashReportServer.CountReported($"unhandled {id}"));
            Assert.Equal(1, CrashReportServer.CountReported($"app error {id}"));
            Assert.Equal(0, CrashReportServer.CountReported($"cancelled {id}"));
        });

    /// <summary>A section whose errors show nothing, so the app error only goes to the report.</summary>
    private sealed class QuietSection : ISuppressAppErrorsListenerSection;
}
