/*
 * Keeps a set of selected address items, shows them as sections, loads their balances and writes
 * the selection back to the workflow buffer as its address list. RefreshBalancesAsync seeds the
 * set from the workflow's filtered items when the set is empty. It then starts two balance fetches
 * per item, each of which stores its result on the item when it finishes. After the first refresh
 * it runs a one-time pass that clears the auto-added mark on some generated items.
 * UpdateCurrentAddresses copies whatever GetSelectedAddresses finds in Sections into the
 * workflow's Addresses.
 */
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

#nullable disable

/// <summary>Defines the composite section for the selected addresses.</summary>
internal sealed class CompositeNetworkSection : DisposableBindableModelBase, IRefreshableSection, ISection, IWrapper<object>, IDisposable, ICompositeSection, IDescribed, IHasService<IValidator>, IHasOptionalService<IValidator>, IRemovableSection, IWorkflowSection
{
    /// <summary>
    /// Address items that are seeded, refreshed and removed by the methods below.
    /// </summary>
    private readonly ObservableSet<Address, ItemViewModel4> _selectedSections;
    private readonly AddressesBuffer _workflow;
    /// <summary>
    /// Set once the auto-added pass finishes, so later refreshes skip that pass.
    /// </summary>
    private bool _isAutoAddHandled;
    private int _count;

    /// <summary>Gets the number of selected addresses.</summary>
    public int Count
    {
        get
        {
            return _count;
        }
        private set
        {
            // An equal value returns early, so PropertyChanged is raised only on a real change.
            if (_count == value)
                return;
            _count = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CountArgs);
        }
    }

    /// <summary>Gets the command to add a new address.</summary>
    public ICompositeCommand AddCommand { get; }

    /// <summary>Gets the sections.</summary>
    public IReadOnlyCollection<object> Sections { get; }

    /// <summary>Gets the <see cref="T:VelvoTix.CompositeUI.Enums.SectionVisibility">visibility</see> of the composite section.</summary>
    public SectionVisibility CompositeSectionVisibility
    {
        get
        {
            // The composite wrapper itself is always reported as invisible.
            return SectionVisibility.Invisible;
        }
    }

    /// <summary>Gets the command to refresh balances for the selected addresses.</summary>
    public ICompositeCommand RefreshCommand { get; }

    /// <summary>Gets the command to remove the section.</summary>
    public ICompositeCommand RemoveCommand { get; }

    /// <summary>Gets the validator used to check whether a value is valid.</summary>
    public IValidator Validator { get; }

    /// <summary>
    /// Both service interfaces hand out the same Validator instance.
    /// </summary>
    IValidator IHasService<IValidator>.Service => Validator;

    IValidator IHasOptionalService<IValidator>.ServiceOptional => Validator;

    /// <summary>Gets the command to advance to the next workflow step.</summary>
    public ICompositeCommand GoNextCommand { get; }

    /// <summary>Return all the selected wallet addresses.</summary>
    private PooledReadOnlyList<Address> GetSelectedAddresses()
    {
      // Count is passed as the starting size of the pooled list.
      PooledItemOrList<Address> pooledList = new(Count);
      foreach (object section in Sections)
      {
        // Entries in Sections that are not ItemViewModel4 are skipped, so the result holds
        // addresses in section order.
        if (section is ItemViewModel4 addressSection)
          pooledList.Add(addressSection.Address);
      }
      return (PooledReadOnlyList<Address>) pooledList;
    }

    /// <summary>
    /// Balance fetches run in parallel; the auto-added pass in the finally block runs even if a
    /// fetch fails.
    /// </summary>
    private async Task RefreshBalancesAsync(IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
      // Only an empty set is seeded, so a selection that is already filled keeps its items.
      if (_selectedSections.Count == 0)
      {
        // The using block returns the pooled address list once every address has been wrapped and
        // added.
        using (PooledReadOnlyList<Address> addresses = await ApplicationExtensions.TryGetFilteredItemsAsync(IDordelixService<ApiContext>.Instance, _workflow, null, metadata, cancellationToken).ConfigureAwait(false))
        {
          foreach (Address address in addresses)
            _selectedSections.Add(new ItemViewModel4(address, true, null), true);
        }
      }
      // Two tasks are queued per item, one for coin balances and one for the collectible balance.
      PooledItemOrList<Task> pooledList = new(_selectedSections.Count * 2);
      try
      {
        foreach (ItemViewModel4 current in _selectedSections)
        {
          // The item is passed as the continuation state, so the static lambda captures nothing.
          // Reading task.Result turns a failed fetch into a failed continuation, which the wait
          // below reports.
          pooledList.Add(ApplicationExtensions.TryGetChildrenAsync(IDordelixService<BalanceService>.Instance, current.Address, metadata, cancellationToken).AsTask()
              .ContinueWith(static (task, state) => Unsafe.As<ItemViewModel4>(state).CoinBalances = task.Result.ToArrayDispose<Child>(), current, cancellationToken));
          pooledList.Add(ApplicationExtensions.TryGetSingle(IDordelixService<BalanceService>.Instance, current.Address, metadata, cancellationToken).AsTask()
              .ContinueWith(static (task, state) => Unsafe.As<ItemViewModel4>(state).CollectibleBalance = task.Result, current, cancellationToken));
        }
        // Any fault propagates only after the finally block has run.
        await pooledList.WhenAll().ConfigureAwait(false);
      }
      finally
      {
        // The task list is disposed whether the wait succeeded, failed or was cancelled.
        pooledList.Dispose();
        if (!_isAutoAddHandled)
        {
          // CancellationToken.None lets pending batch updates settle even after the refresh was
          // cancelled, before Count and Sections are read.
          await _selectedSections.WaitBatchUpdateAsync(true, metadata, CancellationToken.None).ConfigureAwait(false);
          // With a Count of zero, generated addresses on NonInteroperable networks lose their
          // auto-added mark.
          if (Count == 0)
          {
            foreach (ItemViewModel4 current in _selectedSections)
            {
              if (current.Network.Flags.HasFlag<FlagKindTwo, long>(FlagKindTwo.NonInteroperable) && current.Address.Flags.HasFlag<AddressFlags, int>(AddressFlags.Generated))
                current.IsAutoAdded = false;
            }
          }
          else
          {
            // These flags record whether any Polkadot or Ethereum section exists; the scan stops
            // once both are seen.
            bool flag1 = false;
            bool isEVM = false;
            foreach (object section in Sections)
            {
              if (section is ItemViewModel4 addressSection)
              {
                if (NameResolver.IsPolkadotSection(addressSection))
                  flag1 = true;
                else if (NameResolver.IsEthereumSection(addressSection))
                  isEVM = true;
                if (isEVM && flag1)
                  break;
              }
            }
            // If Sections holds only Ethereum items, flag1 stays false. Generated Polkadot and
            // Ethereum items in the set then have IsAutoAdded cleared.
            if (!flag1 || !isEVM)
            {
              foreach (ItemViewModel4 current in _selectedSections)
              {
                if (NameResolver.IsPolkadotSection(current) || NameResolver.IsEthereumSection(current))
                {
                  if (current.Address.Flags.HasFlag<AddressFlags, int>(AddressFlags.Generated))
                    current.IsAutoAdded = false;
                }
              }
            }
          }
          _isAutoAddHandled = true;
        }
      }
    }

    private void RemoveSelection(ItemViewModel4 section, IReadOnlyMetadataContext metadata)
    {
      _selectedSections.Remove(section);
    }

    /// <summary>
    /// The workflow's Addresses are replaced by the current selection, converted from the pooled
    /// list.
    /// </summary>
    private void UpdateCurrentAddresses(IReadOnlyMetadataContext metadata)
    {
      ((IAddressedModel) _workflow).Addresses = GetSelectedAddresses().ToItemOrArrayDispose<Address>();
    }
}
