using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Support.V7.Widget;
using Android.Views;

namespace Ixtebex.Droid.Helpers.MvvmLightAndroidSupport
{
    /// <summary>
    /// A RecyclerView adapter over a list; when the list is observable, its changes reach the
    /// RecyclerView as item insertions, removals, moves and changes.
    /// </summary>
    public class ObservableRecyclerAdapter<TItem, THolder> : RecyclerView.Adapter
        where THolder : RecyclerView.ViewHolder
    {
        private IList<TItem> dataSource;
        /// <summary>
        /// -1 and a null view mean nothing has been tapped yet; the first ClickCallback receives
        /// these.
        /// </summary>
        private int selectedPosition = -1;
        private View selectedView;

        public IList<TItem> DataSource
        {
            get => dataSource;
            set
            {
                // The old list is unsubscribed before the swap, so only the current list drives
                // this adapter; setting the same list again leaves exactly one handler.
                if (dataSource is INotifyCollectionChanged oldList)
                    oldList.CollectionChanged -= DataSource_CollectionChanged;
                dataSource = value;
                if (dataSource is INotifyCollectionChanged newList)
                    newList.CollectionChanged += DataSource_CollectionChanged;
                // Any assignment, null included, refreshes everything; with null, ItemCount is 0.
                NotifyDataSetChanged();
            }
        }

        public Action<THolder, TItem, int> BindViewHolderDelegate { get; set; }

        public Func<ViewGroup, int, THolder> CreateViewHolderDelegate { get; set; }

        /// <summary>
        /// The cell layout inflated into a CachingViewHolder when no CreateViewHolderDelegate is set.
        /// </summary>
        public int CellLayoutId { get; set; }

        /// <summary>
        /// Called with the tapped position and view, then the previously tapped ones.
        /// </summary>
        public Action<int, View, int, View> ClickCallback { get; set; }

        public override int ItemCount => dataSource?.Count ?? 0;

        public TItem GetItem(int position) => dataSource[position];

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = CreateViewHolderDelegate != null
                ? (RecyclerView.ViewHolder)CreateViewHolderDelegate(parent, viewType)
                : new CachingViewHolder(LayoutInflater.From(parent.Context).Inflate(CellLayoutId, parent, false));

            // ClickCallback is read when the holder is created, so setting it later affects only
            // holders created afterwards.
            if (ClickCallback != null)
            {
                holder.ItemView.Click += (sender, e) =>
                {
                    // The position is read at tap time because a recycled holder shows other
                    // items. It can be -1 (no position) while the layout changes.
                    var position = holder.AdapterPosition;
                    ClickCallback(position, holder.ItemView, selectedPosition, selectedView);
                    selectedPosition = position;
                    selectedView = holder.ItemView;
                };
            }
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The cast must match what OnCreateViewHolder made; without a create delegate, THolder
            // has to be CachingViewHolder.
            BindViewHolderDelegate?.Invoke((THolder)holder, dataSource[position], position);
        }

        private void DataSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The event's indices are passed through; Reset, as raised by Clear, falls to the full
            // refresh.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    NotifyItemRangeInserted(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    NotifyItemRangeRemoved(e.OldStartingIndex, e.OldItems.Count);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    NotifyItemRangeChanged(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Move:
                    NotifyItemMoved(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                default:
                    NotifyDataSetChanged();
                    break;
            }
        }
    }
}
