// The start: does the Android host's part. It creates NativeBootstrapper as the Java side does,
// sets it going, waits for it and prints what the started application reports.
using System.Reflection;
using Android.Runtime;
using VelvoTix.Android.Native;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.Extensions;
using VelvoTix.ViewModels.Interfaces;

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
Console.WriteLine($"{type.FullName} started {application.GetType().Name}; state: {application.GetLifecycleState()}");
Print("application", application);
Print("view models", IDordelixService<IViewModelManager>.Instance);
Print("CommandHost", IDordelixService<CommandHost>.Instance);
Print("ApiContext", IDordelixService<ApiContext>.Instance);
Print("BalanceService", IDordelixService<BalanceService>.Instance);
Print("HandlerTarget", IDordelixService<HandlerTarget>.Instance);

// The launcher activity shows the main shell: the view-model manager gives it for the main
// section, as the composite UI asks for it.
var shell = IDordelixService<IViewModelManager>.Instance.TryInvoke(new GetShellViewModelRequest(MainSectionRequest.Instance));
if (shell == null)
{
    Console.Error.WriteLine("The application gave no main view model.");
    return 1;
}

Console.WriteLine($"main view model: {shell.GetType().FullName}, {shell.Sections.Count} section(s)");
foreach (var section in shell.Sections)
    Console.WriteLine($"  {section.GetType().Name}");
return 0;

static void Print(string name, IComponentOwner owner) =>
    Console.WriteLine($"{name}: {owner.GetType().Name}, {owner.Components.Count} component(s)");
