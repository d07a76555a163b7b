/*
 * Defines the cell view holder that the download tabs bind, and the ItemTouchHelper callback that
 * turns a left swipe into a delete action. The holder looks up its name, action button and icon
 * views once, when it is created. While a row slides, the callback paints a coloured background
 * strip with a trash icon behind it. Once the swipe completes, the callback hands the holder to
 * the action the fragment passed in.
 */
using System;
using Android.Widget;
using Android.Views;
using Ixtebex.Droid.Helpers.MvvmLightAndroidSupport;
using Ixtebex.Droid.Helpers;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.Widget.Helper;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Content;

namespace Ixtebex.Droid.UI.Main.Common
{
    /// <summary>
    /// Base holder for download cells. The three views are found in the constructor and kept as
    /// properties, so each bind reuses them.
    /// </summary>
    public class DownloadItemCellViewHolder : CachingViewHolder
    {
        public TextView NameTextView { get; }

        public ImageButton ActionButtonView { get; }

        public ImageView IconImageView { get; }

        public DownloadItemCellViewHolder(View itemView) : base(itemView)
        {
            NameTextView = this.FindCachedViewById<TextView>(Resource.Id.item_name);
            ActionButtonView = this.FindCachedViewById<ImageButton>(Resource.Id.item_action_button);
            IconImageView = this.FindCachedViewById<ImageView>(Resource.Id.item_icon);
        }
    }

    public class SwipeToDeleteCallback : ItemTouchHelper.SimpleCallback
    {
        private readonly Action<RecyclerView.ViewHolder> _invokeAction;
        private readonly Android.Graphics.Drawables.Drawable _deleteIcon;
        private readonly int _intrinsicIconWidth;
        private readonly int _intrinsicIconHeight;
        private readonly Android.Graphics.Color _backgroundColor;
        private readonly ColorDrawable _background;

        /// <summary>
        /// The base arguments allow no drag directions and left swipes only. The icon's intrinsic
        /// size is read once here and reused on every draw.
        /// </summary>
        public SwipeToDeleteCallback(Context context, 
                               Action<RecyclerView.ViewHolder> action = null) : base(0, ItemTouchHelper.Left)
        {
            _invokeAction = action;
            _deleteIcon = ContextCompat.GetDrawable(context, Resource.Drawable.ic_trash_white);
            _backgroundColor = Android.Graphics.Color.ParseColor("#F76565");
            _intrinsicIconWidth = _deleteIcon.IntrinsicWidth;
            _intrinsicIconHeight = _deleteIcon.IntrinsicHeight;
            _background = new ColorDrawable();
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            // Returning false rejects every move, so rows cannot be reordered.
            return false;
        }

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            // Passes the swiped holder to the action given in the constructor; the tab fragment
            // supplies HandleCellSwipeToDeleteAction.
            _invokeAction.Invoke(viewHolder);
        }

        public override void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            var itemView = viewHolder.ItemView;
            var itemHeight = itemView.Height;
            // Centres the icon vertically. For a row at Top 300 with Height 120 and a 48×48 icon,
            // iconTop = 300 + (120 − 48) / 2 = 336 and iconBottom = 384.
            var iconTop = itemView.Top + (itemHeight - _intrinsicIconHeight) / 2;
            var iconMargin = _intrinsicIconWidth;
            var iconBottom = iconTop + _intrinsicIconHeight;

            //draw red background
            _background.Color = _backgroundColor;
            // dX is negative on a left swipe, so the background runs from Right + dX to Right and
            // widens as the row slides. At dX = −200 it covers the last 200 pixels of the row.
            _background.SetBounds(itemView.Right + (int) dX, itemView.Top, itemView.Right, itemView.Bottom);

            // The margin equals the icon width, so the icon sits one icon-width in from the right
            // edge. With width 48 it spans Right − 96 to Right − 48, at a fixed place whatever dX
            // is.
            var iconLeft = itemView.Right - iconMargin - _intrinsicIconWidth;
            var iconRight = itemView.Right - iconMargin;

            _deleteIcon.SetBounds(iconLeft, iconTop, iconRight, iconBottom);

            // Background and icon are drawn first, and the base call then applies the swipe offset
            // to the row.
            _background.Draw(c);
            _deleteIcon.Draw(c);
            base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
        }
    }
}
