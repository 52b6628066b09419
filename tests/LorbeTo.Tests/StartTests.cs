using LorbeTo.Localization;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

[Collection(nameof(CompositeUiTests))]
public class StartTests
{
    [Fact]
    public void NativeBootstrapperStartsTheAppAndItsMainViewModel()
    {
        // The app registers its binding members in a reflection manager of its own, apart from
        // the one the other tests of this collection register theirs in.
        var reflectionManager = IDordelixService<IReflectionManager>.Optional;
        IDordelixService<IReflectionManager>.Initialize(null);
        try
        {
            // As Android does: create the registered bootstrapper, set it going and wait for it.
            var bootstrapper = new NativeBootstrapper();
            bootstrapper.Start();
            bootstrapper.InitializationTask.GetAwaiter().GetResult();

            Assert.True(IDordelixService<IDordelixApplication>.Instance.IsInState(ApplicationLifecycleState.Initialized));
            var shell = IDordelixService<IViewModelManager>.Instance.TryInvoke(new GetShellViewModelRequest(MainSectionRequest.Instance));
            Assert.IsType<MainViewModel>(shell);
            // The app's shell handlers give the main shell its sections, the reloading one among them.
            Assert.Contains(shell!.Sections, section => section is ShellSectionHandler);
        }
        finally
        {
            IDordelixService<IReflectionManager>.Initialize(reflectionManager);
        }
    }

    [Fact]
    public void BindingMacroBecomesAnAccessToItsClassOnlyWithoutATarget()
    {
        // ConfigureBindings adds this visitor; "i18n.Agree" must read I18n's static Agree.
        var visitor = new MacroExpressionVisitor();

        var macro = Assert.IsType<TypeAccessExpressionNode>(visitor.Visit(new MemberExpressionNode(null, "i18n", null), null));
        Assert.Equal(typeof(I18n), macro.Type);

        var member = new MemberExpressionNode(new MemberExpressionNode(null, "Model", null), "i18n", null);
        Assert.Same(member, visitor.Visit(member, null));
    }
}
