/*
 * Shell-aware, disposable container that supports dispose callbacks and exposes its sections as a
 * read-only observable collection.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISectionShell : IShellAware, IDisposable, ISupportDisposeCallback
    {
        IReadOnlyObservableCollection<object> Sections { get; }

        /// <summary>
        /// The sections enumerator may be null, and the result is a nullable bool.
        /// </summary>
        ValueTask<bool?> UpdateSectionsAsync(IAsyncEnumerator<object>? sections, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken);

        /// <summary>
        /// Returns a bool telling whether the item was removed.
        /// </summary>
        bool RemoveSection(object item);
    }
}
