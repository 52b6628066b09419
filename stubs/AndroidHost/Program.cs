// The start: does the Android host's part. It creates NativeBootstrapper as the Java side does,
// sets it going, waits for it and prints what the started application reports; then the host
// (Host) starts the launcher activity and prints what it shows.
using System.Reflection;
using Android.Runtime;
using VelvoTix.Android.Native;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views.Interfaces;

// Android creates the class registered for Java as "com.selnerex.wallet.init" through its
// parameterless constructor, sets it going and waits for it before the first activity shows.
const string javaName = "com.selnerex.wallet.init";
var type = Assembly.Load("LorbeTo.Shell").GetTypes()
    .FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>()?.Name == javaName);
if (type == null)
{
    Console.Error.WriteLine($"LorbeTo.Shell holds no class registered as {javaName}.");
    return 1;
}

var bootstrapper = (DordelixAsyncBootstrapperBase)Activator.CreateInstance(type)!;
bootstrapper.Start();
bootstrapper.InitializationTask.GetAwaiter().GetResult();

var application = IDordelixService<IDordelixApplication>.Instance;
Console.WriteLine($"{type.FullName} started {application.GetType().Name}; state: {State()}");
Print("application", application);
Print("view models", IDordelixService<IViewModelManager>.Instance);
Print("CommandHost", IDordelixService<CommandHost>.Instance);
Print("ApiContext", IDordelixService<ApiContext>.Instance);
Print("BalanceService", IDordelixService<BalanceService>.Instance);
Print("HandlerTarget", IDordelixService<HandlerTarget>.Instance);

// Android starts the launcher activity, which shows the main view model; the application is
// activated once it is shown.
var host = new AndroidHost.Host(Console.Out);
var launcher = host.Launch();
Console.WriteLine($"state: {State()}");
using var views = IDordelixService<IViewManager>.Instance.GetViewsByView(launcher);
if (views.Count == 0 || views[0].ViewModel is not IShell shell)
{
    Console.Error.WriteLine("The launcher activity shows no view model.");
    return 1;
}

Console.WriteLine($"main view model's view: {views[0]}; {shell.GetType().FullName}, {shell.Sections.Count} section(s)");
foreach (var section in shell.Sections)
    Console.WriteLine($"  {section.GetType().Name}");
return 0;

string State() => string.Join(", ", ApplicationLifecycleState.GetAll().Where(s => application.IsInState(s)).Select(s => s.Name));

static void Print(string name, IComponentOwner owner) =>
    Console.WriteLine($"{name}: {owner.GetType().Name}, {owner.Components.Count} component(s)");
