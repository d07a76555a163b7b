using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Ixtebex.Client.Helpers
{
    /// <summary>
    /// An observable collection whose items can be replaced as a whole.
    /// </summary>
    public class ObservableList<T> : ObservableCollection<T>
    {
        public void Refresh(IEnumerable<T> items)
        {
            Clear();
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
