/*
 * Tab for downloads in progress, built on BaseTabFragment. It gives the base class its fragment
 * and cell layouts, builds a view holder for each cell, and on each tick copies the item's
 * progress, rate, estimated finish and time-left strings into the row. A row's download action
 * toggles pause and resume through the page model's command. The nested view holder adds the six
 * progress views to the common download cell.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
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
    public class DownloadingFragment : BaseTabFragment<DownloadingPageModel,
        DownloadingFragment.DownloadingCellViewHolder>
    {
        protected override int FragmentLayoutId => Resource.Layout.fragment_downloads_downloading;
        protected override int CellLayoutId => Resource.Layout.cell_download_downloading;

        protected override DownloadingCellViewHolder CreateCellViewHolder(View cellView)
        {
            return new DownloadingCellViewHolder(cellView);
        }

        /// <summary>
        /// CanExecute is checked with null, but the command runs with the tapped item as its
        /// parameter.
        /// </summary>
        protected override void PerformDownloadAction(DownloadDto item)
        {
            if (PageModel.Command_TogglePauseResume.CanExecute(null))
                PageModel.Command_TogglePauseResume.Execute(item);
        }

        /// <summary>
        /// Refreshes a visible row from the item's current values, and only the progress views
        /// change.
        /// </summary>
        protected override void OnTick(DownloadingCellViewHolder holder, DownloadDto item)
        {
            holder.ProgressBytesTextView.Text = item.ProgressBytesString;
            holder.DownloadRateTextView.Text = item.BytesPerSecondString;
            holder.TimeEstimatedTextView.Text = item.EstimatedFinishTime;
            holder.TimeLeftTextView.Text = item.TimeLeftString;
            holder.ProgressTextView.Text = item.ProgressString;
            // The cast truncates, so a PercentDone of 42.9 sets progress 42.
            holder.ProgressBarView.Progress = (int) item.PercentDone;
        }

        /// <summary>
        /// Looks up the progress views once when the holder is built, so OnTick only assigns
        /// values.
        /// </summary>
        public class DownloadingCellViewHolder : DownloadItemCellViewHolder
        {
            public TextView ProgressBytesTextView { get; }
            public ProgressBar ProgressBarView { get; }
            public TextView ProgressTextView { get; }
            public TextView DownloadRateTextView { get; }
            public TextView TimeLeftTextView { get; }
            public TextView TimeEstimatedTextView { get; }

            public DownloadingCellViewHolder(View itemView) : base(itemView)
            {
                ProgressBytesTextView = this.FindCachedViewById<TextView>(Resource.Id.progressBytesTextView);
                ProgressBarView = this.FindCachedViewById<ProgressBar>(Resource.Id.progressBar);
                ProgressTextView = this.FindCachedViewById<TextView>(Resource.Id.downloadProgressTextView);
                DownloadRateTextView = this.FindCachedViewById<TextView>(Resource.Id.downloadRateTextView);
                TimeLeftTextView = this.FindCachedViewById<TextView>(Resource.Id.timeLeftTextView);
                TimeEstimatedTextView =
                    this.FindCachedViewById<TextView>(Resource.Id.timeEstimatedTextView);
            }
        }
    }
}
