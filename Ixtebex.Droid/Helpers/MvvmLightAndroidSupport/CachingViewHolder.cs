using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.Helpers.MvvmLightAndroidSupport
{
    /// <summary>
    /// A view holder that looks each view up once and keeps the bindings of the item it shows, so
    /// a recycled holder can drop them before it is bound again.
    /// </summary>
    public class CachingViewHolder : RecyclerView.ViewHolder
    {
        private readonly Dictionary<int, View> cachedViews = new Dictionary<int, View>();
        private readonly Dictionary<object, Binding> bindings = new Dictionary<object, Binding>();

        public CachingViewHolder(View itemView) : base(itemView)
        {
        }

        public TView FindCachedViewById<TView>(int viewId) where TView : View
        {
            if (!cachedViews.TryGetValue(viewId, out var view))
            {
                view = ItemView.FindViewById<TView>(viewId);
                cachedViews[viewId] = view;
            }
            return (TView)view;
        }

        public void SaveBinding(object key, Binding binding)
        {
            DeleteBinding(key);
            bindings[key] = binding;
        }

        public void DeleteBinding(object key)
        {
            if (bindings.TryGetValue(key, out var binding))
            {
                binding.Detach();
                bindings.Remove(key);
            }
        }
    }
}
