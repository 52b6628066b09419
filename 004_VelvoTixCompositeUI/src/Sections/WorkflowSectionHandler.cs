/*
 * Runs a multi-step workflow inside a shell. A nested steps section keeps the workflow step
 * entries ordered by descending priority and tracks the selected one. For that step, the handler
 * loads the shell's sections from State. Back, next and complete are composite commands whose
 * children are the matching commands of workflow sections found in the shell, and Register and
 * Unregister keep those children in step as sections come and go. A go run suspends the action
 * commands registered with the handler, runs each child once, then moves the step index; moving
 * before the first step closes the shell, and moving past the last step runs Complete. Validation,
 * fatal app errors and busy tokens, watched on wrapper sections once OnAttached has run, gate
 * GoNext.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class WorkflowSectionHandler : RootSectionBase, IWorkflowHandlerSection, IReloadableSection
    {
        /// <summary>
        /// Per-command metadata flag, set after a child go command succeeds during a run. Later
        /// passes of the same run skip that child. The owning run clears it in its finally block,
        /// and Unregister clears it when a section leaves.
        /// </summary>
        private static readonly IMetadataContextKey<bool> Executed = MetadataContextKey.FromKey<bool>("!#rr");
        private readonly StepsSection _stepsSection;
        private IShell? _shell;
        private IReadOnlyObservableCollection<object>? _bind;
        /// <summary>
        /// Commands registered through IWorkflowHandlerSection.Register. The steps section is
        /// attached to them as a component so they report false while a go run is suspended. The
        /// set is immutable, so loops over it walk a snapshot while Register and Unregister swap in
        /// new sets.
        /// </summary>
        private ImmutableHashSet<ICompositeCommand> _actionCommands;
        /// <summary>
        /// Direction of the last move. ReloadAsync uses it to skip a step that shows no visible
        /// sections, continuing the same way. It starts true, so an empty first step is skipped
        /// forward.
        /// </summary>
        private bool _isNextMove;
        /// <summary>
        /// True while a go run holds the suspension; the steps section's command components read
        /// it.
        /// </summary>
        private bool _suspended;
        private bool _hasAppErrors;
        private bool _hasValidationErrors;
        private bool _isValidating;
        private bool _isBusy;
        private IWorkflowStepInfo? _currentStep;
        /// <summary>
        /// Last step whose reload left at least one visible section in the shell; MoveAsync falls
        /// back to it when completing.
        /// </summary>
        private IWorkflowStepInfo? _currentVisibleStep;
        private IDisposable? _validationErrorsDisposable;
        private IDisposable? _validationErrorsValidatingDisposable;
        private IDisposable? _appErrorsDisposable;
        private IDisposable? _busyDisposable;

        /// <summary>
        /// The out parameter hands the steps section to the caller. GoBack and GoNext share
        /// ExecuteGo, which tells them apart by comparing the target with GoNextCommand; only
        /// GoNext gets a can-execute check. CompleteCommand uses
        /// ChildCommandAdapter.ExecuteSequentiallyHandler instead of ExecuteGo, so it neither
        /// suspends nor moves steps.
        /// </summary>
        public WorkflowSectionHandler(IWorkflowSectionApiRequest state, out ISection section)
        {
            Should.NotBeNull(state, "state");
            State = state;
            _isNextMove = true;
            _actionCommands = ImmutableHashSet<ICompositeCommand>.Empty;
            _stepsSection = new StepsSection(this);
            Func<ICompositeCommand, ImmutableHashSet<ICompositeCommand>, ExecuteCommandRequest, IReadOnlyMetadataContext?, CancellationToken, ValueTask<bool?>> handler =
                ExecuteGo;
            GoBackCommand = CompositeCommand.CreateChildAdapter(this, handler, null, true).ToCommand();
            GoNextCommand = CompositeCommand.CreateChildAdapter(this, handler, CanExecuteGoNext, true).ToCommand();
            CompleteCommand = CompositeCommand.CreateChildAdapter(this, ChildCommandAdapter.ExecuteSequentiallyHandler, null, false).ToCommand();
            ReloadCommand = CompositeCommand.Create<WorkflowSectionHandler>(this, this, ReloadAsync).ToCommand();
            section = _stepsSection;
        }

        public int Priority { get; init; } = -1073740824;

        public IWorkflowSectionApiRequest State { get; }

        public ICompositeCommand ReloadCommand { get; }

        public ICompositeCommand CompleteCommand { get; }

        public ICompositeCommand GoBackCommand { get; }

        public ICompositeCommand GoNextCommand { get; }

        private IViewsAwareSection? ViewsAware { get; set; }

        /// <summary>
        /// If the current step is first or is not in the list (IndexOf gives 0 or -1), returns true
        /// without acting. Otherwise it runs GoBack and returns false; for example, a current step
        /// at index 2 moves to index 1.
        /// </summary>
        public async ValueTask<bool> OnBackNavigationAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (_stepsSection.IndexOf(_currentStep) <= 0)
                return true;

            await GoBackCommand.ExecuteAsync(metadata, cancellationToken).ConfigureAwait(false);
            return false;
        }

        /// <summary>
        /// Throws if already attached. The binding chain watches the first section of each of four
        /// wrapper kinds, rewiring whenever that section changes, and finally tracks workflow or
        /// suspendable sections through Register and Unregister. OnDetached disposes the chain.
        /// </summary>
        public void OnAttached(IShell owner)
        {
            if (_shell != null)
                ExceptionManager.ThrowObjectInitialized(this, nameof(OnAttached));
            if (owner is CompositeSectionBase section)
            {
                section.UpdateSectionsInBatch = true;
                // The shell then treats only sections that IsVisibleSection accepts as able to
                // clear it on first item.
                section.CanClearOnFirstItem = IsVisibleSection;
            }

            _shell = owner;
            // Each FirstOrDefault callback disposes the previous inner subscription before
            // subscribing to the new first item, so replacing a wrapper section leaves no stale
            // binding. When no such section remains, the flag is reset and GoNext is re-queried.
            _bind = owner.Sections.Configure().WithState(this).ForWrapper<IValidationErrorsAwareSection>().FirstOrDefault<IValidationErrorsAwareSection, WorkflowSectionHandler>(static (_, t, d) =>
            {
                d._validationErrorsDisposable?.Dispose();
                d._validationErrorsValidatingDisposable?.Dispose();
                if (t.HasItem)
                {
                    // Mirrors IsValidating into _isValidating and re-queries GoNext on each
                    // change.
                    d._validationErrorsValidatingDisposable = d.Bind(s => s).ToAction<WorkflowSectionHandler, IValidationErrorsAwareSection, WorkflowSectionHandler, bool>(t.Item, e => e.IsValidating, static (s, c) =>
                    {
                        s._isValidating = c;
                        s.GoNextCommand.RaiseCanExecuteChanged();
                    }).Binding;
                    // _hasValidationErrors is true while the errors collection holds at least one
                    // item.
                    d._validationErrorsDisposable = t.Item.Errors.Configure().WithState(d).FirstOrDefault<ValidationErrorInfoRef, WorkflowSectionHandler>(static (_, m, d) =>
                    {
                        d._hasValidationErrors = m.HasItem;
                        d.GoNextCommand.RaiseCanExecuteChanged();
                    }).Bind();
                }
                else
                {
                    d._isValidating = false;
                    d._hasValidationErrors = false;
                    d.GoNextCommand.RaiseCanExecuteChanged();
                }
            }).ForWrapper<IAppErrorsAwareSection>().FirstOrDefault<IAppErrorsAwareSection, WorkflowSectionHandler>(static (_, t, d) =>
            {
                d._appErrorsDisposable?.Dispose();
                if (t.HasItem)
                {
                    // The filter keeps only fatal errors, so non-fatal app errors never block
                    // GoNext.
                    d._appErrorsDisposable = t.Item.Errors.Configure().WithState(d).FirstOrDefault<IAppErrorInfo, WorkflowSectionHandler>((_, m, d) =>
                    {
                        d._hasAppErrors = m.HasItem;
                        d.GoNextCommand.RaiseCanExecuteChanged();
                    }, (info, _) => info.IsFatal).Bind();
                }
                else
                {
                    d._hasAppErrors = false;
                    d.GoNextCommand.RaiseCanExecuteChanged();
                }
            }).ForWrapper<IBusyTokensAwareSection>().FirstOrDefault<IBusyTokensAwareSection, WorkflowSectionHandler>(static (_, t, d) =>
            {
                d._busyDisposable?.Dispose();
                if (t.HasItem)
                {
                    // Any busy token sets _isBusy. Only CanExecuteGoNext reads it; CanGoNext,
                    // which ExecuteGo checks, does not.
                    d._busyDisposable = t.Item.BusyTokens.Configure().WithState(d).FirstOrDefault<IBusyToken, WorkflowSectionHandler>((_, m, d) =>
                    {
                        d._isBusy = m.HasItem;
                        d.GoNextCommand.RaiseCanExecuteChanged();
                    }).Bind();
                }
                else
                {
                    d._isBusy = false;
                    d.GoNextCommand.RaiseCanExecuteChanged();
                }
            }).ForWrapper<IViewsAwareSection>().FirstOrDefault<IViewsAwareSection, WorkflowSectionHandler>(static (_, v, d) => d.ViewsAware = v.Item).For<ISection>(o =>
            {
                // Drops the handler itself, after unwrapping, and any section that is neither a
                // workflow nor a suspendable section; the rest reach Register and Unregister.
                if (o is not ISection s || s.UnwrapRaw() == this || (!s.Is<IWorkflowSection>() && !s.Is<IWorkflowSuspendableSection>()))
                    return default;
                return Optional.Get<ISection>(s, true);
            }).TrackItems<ISection, WorkflowSectionHandler>(Register, Unregister).Bind();
        }

        /// <summary>
        /// Clearing _shell turns the navigation methods into no-ops and lets OnAttached run again
        /// without throwing.
        /// </summary>
        public void OnDetached(IShell owner)
        {
            _bind?.Dispose();
            _bind = null;
            _shell = null;
        }

        public void Dispose()
        {
            _stepsSection.Dispose();
            GoBackCommand.Dispose();
            GoNextCommand.Dispose();
            ReloadCommand.Dispose();
            CompleteCommand.Dispose();
        }

        /// <summary>
        /// A section may be both kinds. Its workflow commands become children of the handler's
        /// composites, so ExecuteGo and CompleteCommand see them. A suspendable section is given
        /// the handler itself.
        /// </summary>
        private static void Register(ISection section, WorkflowSectionHandler state)
        {
            if (section.TryUnwrap<IWorkflowSection>() is { } workflow)
            {
                state.CompleteCommand.AddChildCommand(workflow.CompleteCommand);
                state.GoBackCommand.AddChildCommand(workflow.GoBackCommand);
                state.GoNextCommand.AddChildCommand(workflow.GoNextCommand);
            }

            if (section.TryUnwrap<IWorkflowSuspendableSection>() is { } suspendable)
                suspendable.Register(state);
        }

        /// <summary>
        /// Removes the Executed flag as well, so a section added again later is not skipped by a
        /// run.
        /// </summary>
        private static void Unregister(ISection section, WorkflowSectionHandler state)
        {
            if (section.TryUnwrap<IWorkflowSection>() is { } workflow)
            {
                state.CompleteCommand.RemoveChildCommand(workflow.CompleteCommand);
                state.GoBackCommand.RemoveChildCommand(workflow.GoBackCommand);
                state.GoNextCommand.RemoveChildCommand(workflow.GoNextCommand);
                workflow.GoBackCommand?.MetadataOptional?.Remove(Executed);
                workflow.GoNextCommand?.MetadataOptional?.Remove(Executed);
            }

            if (section.TryUnwrap<IWorkflowSuspendableSection>() is { } suspendable)
                suspendable.Unregister(state);
        }

        /// <summary>
        /// True if at least one shell section passes IsVisibleSection.
        /// </summary>
        private static bool HasSections(IShell shell)
        {
            foreach (var section in shell.Sections)
            {
                if (IsVisibleSection(section))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A section without visibility counts as visible. The unused optional metadata parameter
        /// lets this be assigned to CanClearOnFirstItem.
        /// </summary>
        private static bool IsVisibleSection(object section, IReadOnlyMetadataContext? _ = null) =>
            section.TryUnwrap<IHasReadOnlyVisibility>() is not { } visibility || CompositeUIExtensions.IsVisible(visibility.Visibility);

        /// <summary>
        /// Reads the parameter three ways. A step info reloads that step. A null parameter reloads
        /// the current step, or does nothing if there is none. Any other value is passed to
        /// TryGetSections as a request that replaces the steps section's contents. A default result
        /// means a null outcome.
        /// </summary>
        private static ValueTask<bool?> ReloadAsync(ICompositeCommand target, ExecuteCommandRequest request, WorkflowSectionHandler state, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            IWorkflowStepInfo? stepParameter = null;
            if (request.Parameter is IWorkflowStepInfo info)
                stepParameter = info;
            else if (request.Parameter == null)
            {
                stepParameter = state._currentStep;
                if (stepParameter == null)
                    return default;
            }

            if (stepParameter == null)
            {
                var enumerator = CompositeUIExtensions.TryGetSections(IDordelixService<IDordelixApplication>.Instance, state._stepsSection, request.Parameter, metadata, cancellationToken);
                if (enumerator != null)
                    return state._stepsSection.UpdateSectionsAsync(enumerator, metadata, cancellationToken);
                return default;
            }

            return state.ReloadAsync(stepParameter, metadata, cancellationToken);
        }

        /// <summary>
        /// Under the lock it does nothing if the step is already current or cancellation was
        /// requested. Otherwise it sets _currentStep and pushes the step into the tracker unless
        /// the tracker already holds it. That check matters because the tracker's own selection
        /// callback calls back into this method. If the tracker rejects the step, the old step is
        /// restored. The shell reload, run with the step as parameter, happens outside the lock.
        /// </summary>
        private Task SetCurrentStepAsync(IWorkflowStepInfo step, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            lock (this)
            {
                var oldStep = _currentStep;
                if (ReferenceEquals(oldStep, step) || cancellationToken.IsCancellationRequested)
                    return Task.CompletedTask;

                _currentStep = step;
                if (!ReferenceEquals(_stepsSection.Tracker.Value, step) && !_stepsSection.Tracker.SetSelectedItem(step))
                {
                    _currentStep = oldStep;
                    return Task.CompletedTask;
                }
            }

            // With no shell or no reload command, the step is selected but nothing is reloaded.
            return _shell?.ReloadCommand()?.ExecuteAsync(step, true, metadata, cancellationToken).AsVoidTask() ?? Task.CompletedTask;
        }

        /// <summary>
        /// If the given step is not current, this only selects it and returns false; selection
        /// starts its own reload. For the current step it resets view layouts, asks State for the
        /// step's sections and updates the shell. If that succeeded and a visible section exists,
        /// it records the step as visible and returns true. Otherwise the step counts as empty and
        /// is skipped by running GoNext or GoBack per _isNextMove. For example, moving next onto a
        /// step that yields only hidden sections runs GoNext again.
        /// </summary>
        private async ValueTask<bool?> ReloadAsync(IWorkflowStepInfo? step, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var shell = _shell;
            if (shell == null)
                return false;

            if (step == null)
            {
                step = _currentStep;
                if (step == null)
                    return false;
            }
            else if (!ReferenceEquals(_currentStep, step))
            {
                await SetCurrentStepAsync(step, metadata, cancellationToken).ConfigureAwait(false);
                return false;
            }

            await ResetLayoutAsync(metadata, cancellationToken).ConfigureAwait(false);
            var updated = await shell.UpdateSectionsAsync(State.GetSectionsRequest(shell, step, metadata).GetSections(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken), metadata, cancellationToken)
                                     .ConfigureAwait(false);
            if (updated.GetValueOrDefault())
            {
                await shell.Sections.WaitBatchUpdateAsync(true, metadata, cancellationToken).ConfigureAwait(false);
                if (HasSections(shell))
                {
                    _currentVisibleStep = step;
                    return true;
                }
            }

            // Waits for the step list to settle, so the skip computes its index against the
            // current list.
            await _stepsSection.Sections.WaitBatchUpdateAsync(true, metadata, cancellationToken).ConfigureAwait(false);
            return await (_isNextMove ? GoNextCommand : GoBackCommand).ExecuteAsync(false, metadata, cancellationToken).GetValueOrDefaultAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Example: with three steps and the current one at index 2, next gives 3, which triggers
        /// completion. With the current one at 0, back gives -1, which closes. A current step not
        /// in the list gives -1 plus 1 = 0 when moving next, selecting the first step. Closing
        /// ignores the caller's cancellation token.
        /// </summary>
        private async Task MoveAsync(bool isNext, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (_shell != null)
            {
                var index = _stepsSection.IndexOf(_currentStep) + (isNext ? 1 : -1);
                if (index < 0)
                {
                    await CloseAsync(metadata, CancellationToken.None).ConfigureAwait(false);
                    return;
                }

                if (index >= _stepsSection.Sections.Count)
                {
                    await HideKeyboardAsync(metadata, cancellationToken).ConfigureAwait(false);
                    // Points the current step at the last one that actually showed sections,
                    // covering trailing steps skipped as empty.
                    _currentStep = _currentVisibleStep;
                    // The shell closes only if Complete returns true.
                    if (await CompleteCommand.ExecuteAsync(false, metadata, cancellationToken).GetValueOrDefaultAsync().ConfigureAwait(false))
                        await CloseAsync(metadata, CancellationToken.None).ConfigureAwait(false);
                    return;
                }

                // Set before selecting, so a skip in ReloadAsync continues in this direction.
                _isNextMove = isNext;
                await SetCurrentStepAsync((IWorkflowStepInfo)_stepsSection.Sections.ElementAt(index), metadata, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gate used both for can-execute and inside ExecuteGo; it does not include busy state.
        /// </summary>
        private bool CanGoNext() => !_hasAppErrors && !_hasValidationErrors && !_isValidating;

        private Task CloseAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var shell = _shell;
            return shell?.CloseCommand()?.ExecuteAsync(false, metadata, cancellationToken).AsVoidTask() ?? Task.CompletedTask;
        }

        private async Task HideKeyboardAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (ViewsAware != null)
            {
                foreach (var view in ViewsAware.Views)
                    await view.HideKeyboardAsync(metadata, cancellationToken).ConfigureAwait(false);
            }
        }

        private async Task ResetLayoutAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (ViewsAware != null)
            {
                foreach (var view in ViewsAware.Views)
                    await view.ResetLayoutAsync(metadata, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Adding a command already in the set leaves the set unchanged. While suspended, the steps
        /// section is not attached here; SetSuspended(false) attaches it to every registered
        /// command later.
        /// </summary>
        IWorkflowHandlerSection IWorkflowHandlerSection.Register(ICompositeCommand? command)
        {
            if (command != null)
            {
                _actionCommands = _actionCommands.Add(command);
                if (!_suspended)
                {
                    command.TryAddComponent(_stepsSection);
                    command.RaiseCanExecuteChanged();
                }
            }

            return this;
        }

        /// <summary>
        /// Detaches and re-queries the command whether or not a run is suspended.
        /// </summary>
        IWorkflowHandlerSection IWorkflowHandlerSection.Unregister(ICompositeCommand? command)
        {
            if (command != null)
            {
                _actionCommands = _actionCommands.Remove(command);
                command.RemoveComponent(_stepsSection);
                command.RaiseCanExecuteChanged();
            }

            return this;
        }

        /// <summary>
        /// Runs under the shell's section lock. Suspending only flips the flag, which the steps
        /// section's components then report. Resuming attaches the steps section to each action
        /// command and raises CanExecuteChanged so each reads the new state.
        /// </summary>
        private void SetSuspended(IShell shell, bool suspended, IReadOnlyMetadataContext? metadata)
        {
            using var _ = shell.Sections.Lock(metadata);
            _suspended = suspended;
            if (!suspended)
            {
                foreach (var command in _actionCommands)
                {
                    command.AddComponent(_stepsSection);
                    command.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Repeats full passes until one pass finds every action command's wait already complete,
        /// since awaiting one command can let others start work. Example: pass 1 awaits command A,
        /// pass 2 finds all done and exits. An empty set exits after one pass.
        /// </summary>
        private async Task WaitCommandsAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            bool completed;
            do
            {
                completed = true;
                foreach (var command in _actionCommands)
                {
                    var task = command.WaitAsync(metadata, cancellationToken);
                    if (!task.IsCompleted)
                    {
                        completed = false;
                        await task.ConfigureAwait(false);
                    }
                }
            } while (!completed);
        }

        /// <summary>
        /// False without a shell. A child returning false blocks GoNext, and a null answer counts
        /// as allowed. After the children it applies the error, validation and busy gates.
        /// </summary>
        private bool? CanExecuteGoNext(ICompositeCommand? target, ImmutableHashSet<ICompositeCommand> commands, CanExecuteCommandRequest request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            if (_shell == null)
                return false;
            foreach (var command in commands)
            {
                if (!(command.TryInvoke<ICompositeCommand, CanExecuteCommandRequest, bool?>(request, metadata, cancellationToken) ?? true))
                    return false;
            }

            return CanGoNext() && !_isBusy;
        }

        /// <summary>
        /// Only the call that finds the run not yet suspended becomes owner. It suspends, and in
        /// finally it clears the Executed flags and resumes. A call made while another run holds
        /// the suspension reuses it and keeps the flags, so children that already succeeded are not
        /// run again.
        /// </summary>
        private async ValueTask<bool?> ExecuteGo(ICompositeCommand target, ImmutableHashSet<ICompositeCommand> commands, ExecuteCommandRequest request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var shell = _shell;
            if (shell == null)
                return default;

            var isNext = ReferenceEquals(target, GoNextCommand);
            var owner = false;
            try
            {
                if (!_suspended)
                {
                    owner = true;
                    SetSuspended(shell, true, metadata);
                }

                // Waits for pending section batch updates so children and error state reflect the
                // current sections.
                await shell.Sections.WaitBatchUpdateAsync(true, metadata, cancellationToken).ConfigureAwait(false);
                if (isNext)
                {
                    // Pending action commands may still change validation state, so GoNext waits
                    // for them before checking the gates.
                    await WaitCommandsAsync(metadata, cancellationToken).ConfigureAwait(false);
                    if (!CanGoNext())
                        return false;
                }

                foreach (var cmd in commands)
                {
                    // A child returning false stops the move and leaves earlier flags set for the
                    // owner to clear. A null result counts as success.
                    if (!cmd.MetadataOptional!.Get(Executed))
                    {
                        var r = await cmd.TryInvoke<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>(request, metadata, cancellationToken).ConfigureAwait(false);
                        if (!r.GetValueOrDefault(true))
                            return false;
                        cmd.Metadata.SetRaw(Executed, BoxingExtensions.TrueObject);
                    }
                }

                // Checked again because running the children can raise errors or start validation.
                if (isNext && !CanGoNext())
                    return false;
                await MoveAsync(isNext, metadata, cancellationToken).ConfigureAwait(false);
                return true;
            }
            finally
            {
                if (owner)
                {
                    foreach (var cmd in commands)
                        cmd.MetadataOptional?.Remove(Executed);
                    SetSuspended(shell, false, metadata);
                }
            }
        }

        #region Nested types

        /// <summary>
        /// Holds the workflow steps as its visible sections and serves as the component that blocks
        /// action commands while the handler is suspended. Its Priority is int.MaxValue.
        /// </summary>
        private sealed class StepsSection : CompositeSectionBase, ICompositeSection, ISectionShell, IHasPriority, IShellAwareSection,
            IApiHandlerComponent<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>,
            IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>
        {
            private readonly WorkflowSectionHandler _handler;
            private IReadOnlyObservableCollection<object>? _invisibleSections;
            private ISelectedItemTracker<IWorkflowStepInfo>? _selectedItemTracker;
            private IShell? _shell;

            public StepsSection(WorkflowSectionHandler handler)
            {
                _handler = handler;
                UpdateSectionsInBatch = true;
            }

            public ISelectedItemTracker<IWorkflowStepInfo> Tracker => _selectedItemTracker!;

            public int Priority => int.MaxValue;

            public IShell? Shell
            {
                get => _shell;
                set
                {
                    if (Equals(value, _shell))
                        return;
                    _shell = value;
                    OnPropertyChanged(CompositeUIExtensions.ShellArgs);
                }
            }

            /// <summary>
            /// Reading Sections is done for its side effect: it makes sure InitializeSections has
            /// run and assigned _invisibleSections. That list wraps every source section, not only
            /// the filtered steps.
            /// </summary>
            IReadOnlyCollection<object> ICompositeSection.Sections
            {
                get
                {
                    _ = Sections;
                    return _invisibleSections!;
                }
            }

            /// <summary>
            /// Position within the filtered, sorted steps by Equals; -1 for null or a missing step.
            /// The cast holds because OfType keeps only step infos.
            /// </summary>
            public int IndexOf(IWorkflowStepInfo? step)
            {
                if (step == null)
                    return -1;

                var index = 0;
                foreach (var section in Sections)
                {
                    if (((IWorkflowStepInfo) section).Equals(step))
                        return index;
                    ++index;
                }

                return -1;
            }

            /// <summary>
            /// Can-execute answer given to commands this section is attached to: false while
            /// suspended, true otherwise.
            /// </summary>
            public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => !_handler._suspended;

            /// <summary>
            /// Execute answer: false while suspended, otherwise a default result.
            /// </summary>
            public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => _handler._suspended ? new ValueTask<bool?>(false) : default;

            /// <summary>
            /// Builds two views over one source. _invisibleSections maps each item to an
            /// IInvisibleSection, reusing the item when it already is one. The returned pipeline
            /// re-evaluates on Visibility changes, unwraps sections, keeps step infos, orders them
            /// by descending Priority and tracks the selected step. Selection changes call
            /// SetCurrentStepAsync without cancellation, and with no selection the default is
            /// State.DefaultStep or else the first step. Example: priorities 10, 5 and 20 are
            /// ordered 20, 10, 5.
            /// </summary>
            protected override ObservableCollectionConfiguration<object, UnitRef> InitializeSections(ObservableCollectionConfiguration<object, UnitRef> sections)
            {
                _invisibleSections = sections.Source.Configure().For<object>(null!)
                    .Select<IInvisibleSection>(static (s, v, _) => v ?? CompositeUIExtensions.AsInvisibleSection(s)).Bind();
                return sections.AutoRefreshOnPropertyChangedSection("Visibility")
                    .UnwrapSections()
                    .OfType<IWorkflowStepInfo>()
                    .OrderBy(static (i, _) => i.Priority, SortingComparerBuilder.DescendingComparer<int>.Instance)
                    .WithState(this)
                    .TrackSelectedItem<IWorkflowStepInfo, IWorkflowStepInfo, StepsSection>(Default.Selector<IWorkflowStepInfo>(), out _selectedItemTracker,
                        static (_, t, s, m) => s._handler.SetCurrentStepAsync(t, m, default),
                        static (infos, _, s) => s._handler.State.DefaultStep ?? infos.FirstOrDefault()).For<object>(null!);
            }
        }
        #endregion
    }
}
