/*
 * Extension methods that turn an IList into an ObservableRecyclerAdapter by filling its properties
 * in an object initializer. The list becomes the DataSource, and the bind delegate and optional
 * click callback are passed through unchanged. Rows come either from a caller-supplied view-holder
 * factory or from a single cell layout id.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;

namespace Ixtebex.Droid.Helpers.MvvmLightAndroidSupport
{
    public static class RecyclerAdapterExtensions
    {

        /// <summary>
        /// Generic variant: the caller supplies a factory that gets the parent ViewGroup and an int
        /// and returns the holder.
        /// </summary>
        public static ObservableRecyclerAdapter<TItem, THolder> GetRecyclerAdapter<TItem, THolder>(this IList<TItem> list, Action<THolder, TItem, int> bindViewHolderDelegate, Func<ViewGroup,int, THolder> createViewHolderDelegate, Action<int, View, int, View> clickCallback = null)
            where THolder : RecyclerView.ViewHolder
        {
            return new ObservableRecyclerAdapter<TItem, THolder>{
                DataSource = list,
                BindViewHolderDelegate = bindViewHolderDelegate,
                CreateViewHolderDelegate = createViewHolderDelegate,
                ClickCallback = clickCallback
            };
        }
        
        
        /// <summary>
        /// Layout-id variant: no holder factory is set, and CellLayoutId is the only row
        /// description given.
        /// </summary>
        public static ObservableRecyclerAdapter<TItem, CachingViewHolder> GetRecyclerAdapter<TItem>(this IList<TItem> list, Action<CachingViewHolder, TItem, int> bindViewHolderDelegate, int cellLayoutId, Action<int, View, int, View> clickCallback = null)
        {
            return new ObservableRecyclerAdapter<TItem, CachingViewHolder>{
                DataSource = list,
                BindViewHolderDelegate = bindViewHolderDelegate,
                CellLayoutId = cellLayoutId,
                ClickCallback = clickCallback
            };
        }
    }
}
