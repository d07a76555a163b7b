/*
 * Tab for completed downloads, built on BaseTabFragment. It supplies the fragment and cell layouts
 * and a view holder that adds date and time labels to the common download cell. On each tick it
 * writes the item's finish date and time strings into those labels. It does not override the
 * download action, so the base class behavior applies.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Ixtebex.Application.Models.DTO;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.UI.Main.Base;
using Ixtebex.Droid.UI.Main.Common;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.UI.Main.Fragments
{
    public class FinishedFragment : BaseTabFragment<FinishedItemsPageModel,
        FinishedFragment.FinishedCellViewHolder>
    {
        protected override int FragmentLayoutId => Resource.Layout.fragment_downloads_finished;

        protected override int CellLayoutId => Resource.Layout.cell_download_finished;

        protected override FinishedCellViewHolder CreateCellViewHolder(View cellView)
        {
            return new FinishedCellViewHolder(cellView);
        }

        /// <summary>
        /// Only the finish date and time are set here; the other fields of the row are left to the
        /// shared cell.
        /// </summary>
        protected override void OnTick(FinishedCellViewHolder holder, DownloadDto item)
        {
            holder.DateFinishedTextView.Text = item.DateFinishedDateString;
            holder.TimeFinishedTextView.Text = item.DateFinishedTimeString;
        }

        /// <summary>
        /// The two labels are looked up once in the constructor and are read-only afterwards.
        /// </summary>
        public class FinishedCellViewHolder : DownloadItemCellViewHolder
        {
            public FinishedCellViewHolder(View itemView) : base(itemView)
            {
                DateFinishedTextView = this.FindCachedViewById<TextView>(Resource.Id.dateFinishedTextView);
                TimeFinishedTextView = this.FindCachedViewById<TextView>(Resource.Id.timeFinishedTextView);
            }

            public TextView DateFinishedTextView { get; }
            public TextView TimeFinishedTextView { get; }
        }
    }
}
