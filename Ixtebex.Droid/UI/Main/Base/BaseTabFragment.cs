/*
 * Shows a page model's download list in a RecyclerView inside a ViewSwitcher, and flips to an
 * animated empty-state view when the list has no items. OnViewCreated wires everything once: the
 * adapter over PageModel.Items, swipe-to-delete, the empty-state button command and a binding on
 * IsDownloadsListEmpty that picks the switcher child. Each recycled cell is rebound through
 * BindRecyclerCellViewDelegate, which keeps per-holder bindings to the item's pause state and
 * progress. Subclasses supply the cell layout and view holder and may override OnTick and
 * PerformDownloadAction. The action button and swipe gestures resolve the touched row back to a
 * DownloadDto before calling into the page model or those hooks.
 */
using System.Linq.Expressions;
using Ixtebex.Droid.Helpers.MvvmLightAndroidSupport;
using Android.Support.V7.Widget;
using MideTra.Android.Core.Views;
using JP.Wasabeef.Recyclerview.Adapters;
using Android.Support.V4.Content.Res;
using GalaSoft.MvvmLight.Helpers;
using Ixtebex.Droid.UI.Main.Common;
using GalaSoft.MvvmLight;
using Android.Views;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget.Helper;
using Ixtebex.Droid.UI.Base;
using Ixtebex.Client.ViewModels;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixtebex.Client;
using Android.Views.Animations;
using Android.Content;
using Android.Graphics.Drawables;

namespace Ixtebex.Droid.UI.Main.Base
{
    /// <summary>
    /// Generic base for the download tabs. TPageModel supplies Items, IsDownloadsListEmpty, the
    /// take-me-there command and deletion, and TCellViewHolder supplies the name, icon and action
    /// button views every cell uses.
    /// </summary>
    public abstract class BaseTabFragment<TPageModel, TCellViewHolder> : BaseFragment<TPageModel>
        where TPageModel : BaseDownloadsPageModel
        where TCellViewHolder : DownloadItemCellViewHolder
    {
        /// <summary>
        /// Called once per inflated cell view. The returned holder's ActionButtonView gets the
        /// click handler right after this call.
        /// </summary>
        protected abstract TCellViewHolder CreateCellViewHolder(View cellView);

        private RecyclerView recyclerView;
        private ObservableRecyclerAdapter<DownloadDto, TCellViewHolder> adapter;
        private View emptyListView;
        private View emptyListViewImage;
        private ViewSwitcher viewSwitcher;
        /// <summary>
        /// Layout resource inflated for each cell. The getter-only default is 0, and subclasses
        /// override it with their own layout.
        /// </summary>
        protected virtual int CellLayoutId { get; }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.rv);
            // The root view itself is cast to ViewSwitcher. Child 0 is the empty-state view and
            // child 1 is the list, as every switch below assumes.
            viewSwitcher = view as ViewSwitcher;
            var layoutManager = new PredictiveLinearLayoutManager(recyclerView.Context);
            recyclerView.SetLayoutManager(layoutManager);
            // Adds, removes and changes fade over 300 ms each.
            recyclerView.SetItemAnimator(new JP.Wasabeef.Recyclerview.Animators.FadeInAnimator
            {
                SupportsChangeAnimations = true,
                AddDuration = 300,
                RemoveDuration = 300,
                ChangeDuration = 300
            });
            var itemDecoration = new DividerItemDecoration(recyclerView.Context, layoutManager.Orientation);
            itemDecoration.SetDrawable(ResourcesCompat.GetDrawable(Resources, Resource.Drawable.divider, Context.Theme));
            recyclerView.AddItemDecoration(itemDecoration);
            // Keeps up to five off-screen rows bound for reuse. HasFixedSize tells the
            // RecyclerView that adapter changes don't resize it.
            recyclerView.SetItemViewCacheSize(5);
            recyclerView.DrawingCacheEnabled = true;
            recyclerView.DrawingCacheQuality = DrawingCacheQuality.High;
            recyclerView.HasFixedSize = true;

            emptyListView = view.FindViewById<View>(Resource.Id.empty_list_text_view);

            // Items is cast to IList so the MvvmLight helper can build an adapter that follows the
            // collection, with cells bound by BindRecyclerCellViewDelegate.
            adapter = ((IList<DownloadDto>)PageModel.Items).GetRecyclerAdapter<DownloadDto, TCellViewHolder>(
                    BindRecyclerCellViewDelegate,
                    createViewHolderDelegate: (viewGroup, viewType) =>
                    {
                        var cellView = LayoutInflater.From(viewGroup.Context).Inflate(CellLayoutId, viewGroup, false);
                        TCellViewHolder viewHolder = CreateCellViewHolder(cellView);
                        // The click handler is attached only here, when a holder is created, so a
                        // recycled holder never gains a second handler. The item it acts on is
                        // found later from the button's Tag, which each bind updates.
                        viewHolder.ActionButtonView.Click += ActionButtonView_Click;
                        return viewHolder;
                    });

            recyclerView.SetAdapter(adapter);

            // A completed swipe passes the row's holder to HandleCellSwipeToDeleteAction.
            var swipeHandler = new SwipeToDeleteCallback(recyclerView.Context, HandleCellSwipeToDeleteAction);
            var itemTouchHelper = new ItemTouchHelper(swipeHandler);
            itemTouchHelper.AttachToRecyclerView(recyclerView);

            emptyListViewImage = emptyListView.FindViewById(Resource.Id.empty_list_image);
            emptyListViewImage.Click += EmptyListView_Click;

            var emptyButton = emptyListView.FindViewById<TextView>(Resource.Id.start_downloading_button);
            // MvvmLight SetCommand runs Command_TakeMeThere on the button's Click event.
            emptyButton.SetCommand("Click", PageModel.Command_TakeMeThere);
            viewSwitcher.SetAnimateFirstView(true);

            // The first child is chosen before InAnimation and OutAnimation are assigned below, so
            // the initial state appears without them.
            if (PageModel.IsDownloadsListEmpty)
            {
                viewSwitcher.DisplayedChild = 0;
            }
            else 
            {
                viewSwitcher.DisplayedChild = 1;
            }
                
            // Show animation: a 500 ms fade-in combined with growth from zero to full size around
            // the view's centre, overshooting slightly at the end. When it finishes, the tail
            // animation starts.
            var showEmptyListAnim = new AnimationSet(true);
            showEmptyListAnim.Duration = 500;
            showEmptyListAnim.Interpolator = new OvershootInterpolator();
            showEmptyListAnim.AddAnimation(new AlphaAnimation(0f, 1f));
            showEmptyListAnim.AddAnimation(new ScaleAnimation(
                0.0f, 1.0f, 0.0f, 1.0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));
            showEmptyListAnim.AnimationEnd += (s, e) => { StartEmptyListViewTailAnimation(); };

            // Hide animation: a 350 ms linear fade-out combined with a shrink to the centre.
            var hideEmptyListAnim = new AnimationSet(true);
            hideEmptyListAnim.Duration = 350;
            hideEmptyListAnim.Interpolator = new LinearInterpolator();
            hideEmptyListAnim.AddAnimation(new AlphaAnimation(1f, 0f));
            hideEmptyListAnim.AddAnimation(new ScaleAnimation(
                1.0f, 0.0f, 1.0f, 0.0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));


            viewSwitcher.OutAnimation = hideEmptyListAnim;
            viewSwitcher.InAnimation = showEmptyListAnim;

            // Re-evaluates the switcher whenever IsDownloadsListEmpty changes. DisplayedChild is
            // only set when it differs, because each switch plays the in and out animations.
            AttachBinding(this.SetBinding(() => PageModel.IsDownloadsListEmpty).WhenSourceChanges( () => {
                if (PageModel?.IsDownloadsListEmpty == true)
                {
                    //On first show we need to delay animation to let the activity dialog be shown (look at the hack with posting delayed code below)
                    if (viewSwitcher.DisplayedChild != 0)
                    {
                        // Switching to child 0 plays the show animation, whose AnimationEnd
                        // handler then starts the tail animation.
                        viewSwitcher.DisplayedChild = 0;
                    }
                    else
                    {
                        // The empty view is already displayed, so no show animation will run. The
                        // tail animation is started directly after one second instead.
                        emptyListView.PostDelayed(StartEmptyListViewTailAnimation, 1000);
                    }
                }
                else
                {
                    if (viewSwitcher.DisplayedChild != 1)
                    {
                        viewSwitcher.DisplayedChild = 1;
                    }
                }
            }));
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Drops the adapter reference when the fragment is destroyed.
            adapter = null;
        }

        protected void BindRecyclerCellViewDelegate(TCellViewHolder holder, DownloadDto item, int position)
        {
            // Holders are recycled, so the bindings a previous item saved under these two keys are
            // removed first. Otherwise that item's changes would keep repainting this row.
            holder.DeleteBinding(nameof(DownloadItemCellViewHolder.NameTextView));
            holder.DeleteBinding(nameof(DownloadItemCellViewHolder.ActionButtonView));

            holder.NameTextView.Text = item.Name;
            SetItemTypeIconImage(item, holder.IconImageView);

            // Stores the item's Id as a Java string so ActionButtonView_Click can find the item
            // again by Id.
            holder.ActionButtonView.Tag = new Java.Lang.String(item.Id);
            // Repaints the action button whenever the item's IsPaused changes.
            holder.SaveBinding(nameof(DownloadItemCellViewHolder.ActionButtonView), this.SetBinding(() => item.IsPaused)
                .WhenSourceChanges(() => {
                    SetItemActionButtonImage(item, holder.ActionButtonView);
                }));
            // Every change of ProgressBytesString calls OnTick, so subclasses can refresh progress
            // on the cell.
            holder.SaveBinding(nameof(DownloadItemCellViewHolder.NameTextView), this.SetBinding(() => item.ProgressBytesString)
                .WhenSourceChanges(() =>
            {
                OnTick(holder, item);
            }));
        }

        /// <summary>
        /// Hook for subclasses; the base does nothing.
        /// </summary>
        protected virtual void OnTick(TCellViewHolder holder, DownloadDto item)
        { 
            //Nothing to do here
        }

        /// <summary>
        /// Maps the item type to a drawable. Any other type gets resource 0, which clears the icon.
        /// </summary>
        private void SetItemTypeIconImage(DownloadDto item, ImageView iconImageView) 
        {
            switch (item.Type)
            {
                case DownloadItemTypeDto.Audio:
                    iconImageView.SetImageResource(Resource.Drawable.ic_music);
                    break;

                case DownloadItemTypeDto.Picture:
                    iconImageView.SetImageResource(Resource.Drawable.ic_picture);
                    break;

                case DownloadItemTypeDto.Video:
                    iconImageView.SetImageResource(Resource.Drawable.ic_video);
                    break;

                case DownloadItemTypeDto.Web:
                    iconImageView.SetImageResource(Resource.Drawable.ic_web);
                    break;

                case DownloadItemTypeDto.File:
                    iconImageView.SetImageResource(Resource.Drawable.ic_file);
                    break;

                default:
                    iconImageView.SetImageResource(0);
                    break;
            }
        }

        /// <summary>
        /// Cases are tried in order, and the when guards split Exists by IsPaused. For example,
        /// State Exists with IsPaused false shows ic_play, and with IsPaused true shows ic_pause.
        /// Paused also shows ic_pause, Queued shows ic_cancel, and any other state clears the
        /// image.
        /// </summary>
        private void SetItemActionButtonImage(DownloadDto item, ImageButton actionButtonView)
        {
            switch (item.State)
            {
                case DownloadItemStateDto.Exists when !item.IsPaused:
                    actionButtonView.SetImageResource(Resource.Drawable.ic_play);
                    break;

                case DownloadItemStateDto.Exists when item.IsPaused:
                    actionButtonView.SetImageResource(Resource.Drawable.ic_pause);
                    break;

                case DownloadItemStateDto.Paused:
                    actionButtonView.SetImageResource(Resource.Drawable.ic_pause);
                    break;

                case DownloadItemStateDto.Queued:
                    actionButtonView.SetImageResource(Resource.Drawable.ic_cancel);
                    break;

                default:
                    actionButtonView.SetImageResource(0);
                    break;
            }
        }

        /// <summary>
        /// Tapping the empty-state image replays the tail animation.
        /// </summary>
        private void EmptyListView_Click(object sender, System.EventArgs e)
        {
            StartEmptyListViewTailAnimation();
        }

        private void ActionButtonView_Click(object sender, System.EventArgs e)
        {
            var button = sender as ImageButton;
            // The Tag set in BindRecyclerCellViewDelegate is converted back to a .NET string and
            // matched against Items by Id. Nothing happens if no item has that Id.
            var id = (string)button.Tag;
            var item = PageModel?.Items.FirstOrDefault(i => i.Id == id);
            if (item != null) 
            {
                PerformDownloadAction(item);
            }
        }

        /// <summary>
        /// Hook for subclasses to act on the tapped item; the base does nothing.
        /// </summary>
        protected virtual void PerformDownloadAction(DownloadDto item)
        { 
        }

        private async void HandleCellSwipeToDeleteAction(RecyclerView.ViewHolder viewHolder)
        {
            // The holder's adapter position picks the item. ElementAtOrDefault gives null for a
            // position outside the list.
            var index = viewHolder.AdapterPosition;
            var item = PageModel?.Items.ElementAtOrDefault(index);

            await PageModel?.DeleteDownloadAsync(item);

            if (PageModel != null)
            {
                // After the deletion is awaited, the row is located again by item rather than by
                // the swiped index, and the adapter rebinds it.
                recyclerView.GetAdapter().NotifyItemChanged(PageModel.Items.IndexOf(item));
            }
        }

        /// <summary>
        /// Runs only while the list is empty. The image's drawable must implement IAnimatable.
        /// Calling Stop before Start restarts it from the beginning even if it is still running.
        /// </summary>
        private void StartEmptyListViewTailAnimation()
        {
            if (PageModel?.IsDownloadsListEmpty == true)
            {
                var tailImage = emptyListView.FindViewById<ImageView>(Resource.Id.empty_list_image);
                var tailDrawable = tailImage.Drawable.JavaCast<Android.Graphics.Drawables.IAnimatable>();
                tailDrawable.Stop();
                tailDrawable.Start();
            }
        }
    }
}
