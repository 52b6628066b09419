using System.Linq.Expressions;
using System.Windows.Input;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing;
using VelvoTix.Bindings.Parsing.Converters;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Busy;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Validation;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The UI jobs of the framework core: commands, busy tokens, validation, navigation, view models.
/// </summary>
public class FrameworkUiTests
{
    [Fact]
    public async Task CommandExecutesItsDelegateAndReportsCanExecute()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        var canExecute = false;
        var executed = 0;
        var command = application.GetCommand()
            .Configure<object?>(true)
            .Add(new DelegateCommandExecutor<object?>(new Action<IReadOnlyMetadataContext>(_ => executed++), new Func<IReadOnlyMetadataContext, bool>(_ => canExecute), true))
            .Add(new SingleExecutionCommandDecorator())
            .ToCommand();
        Assert.False(((ICommand)command).CanExecute(null));
        Assert.False(await command.ExecuteAsync());
        Assert.Equal(0, executed);

        var changed = 0;
        command.CanExecuteChanged += (_, _) => changed++;
        canExecute = true;
        command.RaiseCanExecuteChanged();
        Assert.Equal(1, changed);
        Assert.True(command.CanExecute(null, false));
        Assert.True(await command.ExecuteAsync());
        Assert.Equal(1, executed);
    }

    [Fact]
    public async Task CommandRunsOnceAtATimeUnlessForced()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        var release = new TaskCompletionSource();
        var runs = 0;
        var command = application.GetCommand()
            .Configure<object?>(true)
            .Add(new DelegateCommandExecutor<object?>(new Func<IReadOnlyMetadataContext, CancellationToken, Task>(async (_, _) =>
            {
                runs++;
                await release.Task;
            }), null, true))
            .Add(new SingleExecutionCommandDecorator())
            .ToCommand();

        var first = command.ExecuteAsync();
        Assert.True(command.IsExecuting());
        Assert.False(command.CanExecute(null, false));
        Assert.False(await command.ExecuteAsync());
        var forced = command.ExecuteAsync(null, true);
        Assert.Equal(2, runs);

        var wait = command.WaitAsync();
        Assert.False(wait.IsCompleted);
        release.SetResult();
        Assert.True(await first);
        Assert.True(await forced);
        await wait.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.False(command.IsExecuting());
    }

    [Fact]
    public void BusyTokensAreListedWhileActiveAndTheirListenersHearTheEnd()
    {
        IBusyManager busyManager = BusyManager.CreateDefault();
        var listener = new BusyListener();
        busyManager.AddComponent(listener);
        var completed = new List<IBusyToken>();

        var token = busyManager.TryBeginBusy("loading")!;
        token.RegisterCallback(new BusyCallback(completed));
        using (var tokens = busyManager.GetBusyTokens())
            Assert.Same(token, Assert.Single(tokens));
        Assert.True(token.IsActive);
        Assert.Equal("loading", token.Message);

        token.Dispose();
        token.Dispose();
        Assert.False(token.IsActive);
        Assert.Empty(busyManager.GetBusyTokens());
        Assert.Same(token, Assert.Single(completed));
        Assert.Equal(["added", "completed"], listener.Events);
    }

    [Fact]
    public async Task DelayedBusyTokenIsListedOnceAfterItsDelay()
    {
        var busyManager = BusyManager.CreateDefault();
        using var token = busyManager.TryBeginBusy("loading", 200)!;
        for (var i = 0; i < 100 && !token.IsActive; i++)
            await Task.Delay(50);

        Assert.True(token.IsActive);
        using var tokens = busyManager.GetBusyTokens();
        Assert.Equal("loading", Assert.Single(tokens).Message);
    }

    [Fact]
    public void ValidatorReportsTheErrorsSetForAMemberUntilCleared()
    {
        var application = new DordelixApplication();
        application.AddComponent(new ValidatorProvider());
        var model = new object();
        var validator = application.GetValidator(new PooledReadOnlyList<object>(model))!;
        var changes = new ErrorsListener();
        validator.AddComponent(changes);

        validator.SetErrors(model, new PooledReadOnlyList<ValidationErrorInfo>(new ValidationErrorInfo(model, "Amount", "Too low")));
        Assert.True(validator.HasErrors());
        Assert.True(validator.HasErrors(new PooledReadOnlyList<string>("Amount"), model));
        Assert.False(validator.HasErrors(new PooledReadOnlyList<string>("Address"), model));
        using (var errors = validator.GetErrors())
            Assert.Equal("Too low", Assert.Single(errors).Error);

        validator.ClearErrors(new PooledReadOnlyList<string>("Amount"), model);
        Assert.False(validator.HasErrors());
        Assert.Equal(["Amount", "Amount"], changes.Members);
    }

    [Fact]
    public void ViewModelManagerCreatesViewModelsOfTheRequestedType()
    {
        IViewModelManager manager = new ViewModelManager();
        manager.AddComponent(new ViewModelProvider());

        var viewModel = manager.TryGetViewModelByType(typeof(TestViewModel));

        Assert.IsType<TestViewModel>(viewModel);
        Assert.NotSame(viewModel, manager.TryGetViewModelByType(typeof(TestViewModel)));
    }

    [Fact]
    public void BindingExpressionIsParsedIntoMemberNodes()
    {
        IBindingManager bindingManager = new BindingManager();
        bindingManager.AddComponent(new LambdaExpressionConverter());
        bindingManager.AddComponent(new MemberExpressionConverter());
        bindingManager.AddComponent(new MethodCallExpressionConverter());
        bindingManager.AddComponent(new UnaryExpressionConverter());
        Expression<Func<ParsedModel, bool>> expression = m => !m.Child.Visible();

        var node = bindingManager.TryConvertExpression<Expression>(expression, new ExpressionConverterContext(bindingManager));

        var lambda = Assert.IsType<LambdaExpressionNode>(node);
        var negation = Assert.IsType<UnaryExpressionNode>(lambda.Body);
        Assert.Same(UnaryTokenType.LogicalNegation, negation.Token);
        var visible = Assert.IsType<MemberExpressionNode>(negation.Operand);
        Assert.Equal("Visible", visible.Member);
        var child = Assert.IsType<MemberExpressionNode>(visible.Target);
        Assert.Equal("Child", child.Member);
        Assert.Same(lambda.Parameters.Item, child.Target);
    }

    [Fact]
    public void BindingCopiesTheSourcePathToTheTarget()
    {
        var source = new BindingSource { Child = new BindingSource { Text = "first" } };
        var target = new BindingSource();

        target.Bind(nameof(BindingSource.Text)).To(source, s => s.Child!.Text);
        Assert.Equal("first", target.Text);
        source.Child.Text = "second";
        Assert.Equal("second", target.Text);
        source.Child = new BindingSource { Text = "third" };
        Assert.Equal("third", target.Text);
    }

    [Fact]
    public async Task NavigationEventsReachTheTargetAndEndItsShowWait()
    {
        INavigationDispatcher dispatcher = new NavigationDispatcher();
        dispatcher.AddComponent(new NavigationTargetDispatcher());
        dispatcher.AddComponent(new NavigationCallbackManager());
        var target = new NavigationTarget();
        var context = new NavigationContext(target, new NavigationProvider(), "nav-1", NavigationType.Page, NavigationMode.New);

        dispatcher.TryInvoke(new OnNavigatingRequest(context));
        var shown = dispatcher.TryInvoke<INavigationDispatcher, WaitShowNavigationRequest, Task?>(new WaitShowNavigationRequest("nav-1"));
        Assert.NotNull(shown);
        Assert.False(shown.IsCompleted);

        dispatcher.TryInvoke(new OnNavigatedRequest(context));
        await shown.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Equal(["NavigatingTo", "NavigatedTo"], target.Events);
    }

    [Fact]
    public async Task TargetThatRefusesStopsTheNavigationUnlessConditionsAreSuppressed()
    {
        INavigationDispatcher dispatcher = new NavigationDispatcher();
        dispatcher.AddComponent(new NavigationTargetDispatcher());
        dispatcher.AddComponent(new OnNavigatingDecorator());
        dispatcher.AddComponent(new SuppressNavigationConditionDecorator());
        var target = new RefusingTarget();
        var context = new NavigationContext(target, new NavigationProvider(), "nav-2", NavigationType.Page, NavigationMode.New);

        Assert.False(await dispatcher.OnNavigatingAsync(context));
        Assert.False(target.NavigatingTo);
        context.Set(NavigationMetadata.SuppressNavigationCondition, true);
        Assert.True(await dispatcher.OnNavigatingAsync(context));
        Assert.True(target.NavigatingTo);
    }

    public sealed class BindingSource : NotifyPropertyChangedBase
    {
        private BindingSource? _child;
        private string? _text;

        public BindingSource? Child
        {
            get => _child;
            set
            {
                _child = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Child)));
            }
        }

        public string? Text
        {
            get => _text;
            set
            {
                _text = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Text)));
            }
        }
    }

    public sealed class ParsedModel
    {
        public ParsedModel Child => this;
    }

    public sealed class TestViewModel : BindableModelBase
    {
    }

    private sealed class BusyListener : IApiHandlerComponent<IBusyManager, OnAddedBusyTokenRequest, Unit>,
        IApiHandlerComponent<IBusyManager, OnCompletedBusyTokenRequest, Unit>
    {
        public List<string> Events { get; } = new();

        public Unit TryInvoke(OnAddedBusyTokenRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Events.Add("added");
            return default;
        }

        public Unit TryInvoke(OnCompletedBusyTokenRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Events.Add("completed");
            return default;
        }
    }

    private sealed class ErrorsListener : IApiHandlerComponent<IValidator, OnErrorsChangedValidatorRequest, Unit>
    {
        public List<string> Members { get; } = new();

        public Unit TryInvoke(OnErrorsChangedValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Members.AddRange(request.Members);
            return default;
        }
    }

    private sealed class BusyCallback(List<IBusyToken> completed) : IBusyTokenCallback
    {
        public void OnCompleted(IBusyToken token) => completed.Add(token);
    }

    private sealed class RefusingTarget : IHasNavigationCondition, IHasNavigatingHandler
    {
        public bool NavigatingTo { get; private set; }

        public void OnNavigatingFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata)
        {
        }

        public void OnNavigatingTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata) =>
            NavigatingTo = true;

        public ValueTask<bool> CanNavigateFromAsync(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(true);

        public ValueTask<bool> CanNavigateToAsync(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(false);
    }

    private sealed class NavigationProvider : INavigationProvider
    {
        public string Id => "test";
    }

    private sealed class NavigationTarget : IHasNavigatingHandler, IHasNavigatedHandler
    {
        public List<string> Events { get; } = new();

        public void OnNavigatingFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatingFrom");

        public void OnNavigatingTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatingTo");

        public void OnNavigatedFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatedFrom");

        public void OnNavigatedTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatedTo");
    }
}

public static class ParsedModelBindableMembers
{
    [BindingMember("Visible")]
    public static bool Visible(this FrameworkUiTests.ParsedModel model) => throw new NotSupportedException();
}
