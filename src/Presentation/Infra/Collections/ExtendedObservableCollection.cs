/*
 * Adds ClearAll and AddItem as plain aliases of Clear and Add, raising the usual change
 * notifications.
 */
using System.Collections.ObjectModel;

namespace Presentation.Infra.Collections
{
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
    {
        public void ClearAll()
        {
            Clear();
        }

        public void AddItem(T item)
        {
            Add(item);
        }
    }
}
