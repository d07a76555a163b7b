/*
 * Tab for queued downloads, built on BaseTabFragment. It supplies its fragment and cell layouts
 * and a view holder that adds nothing to the common download cell. Tapping a row's action toggles
 * pause and resume the same way as the downloading tab.
 */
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
    public class QueuedFragment : BaseTabFragment<QueueItemsPageModel,
        QueuedFragment.QueuedCellViewHolder>
    {
        protected override int FragmentLayoutId => Resource.Layout.fragment_downloads_queued;

        protected override int CellLayoutId => Resource.Layout.cell_download_queued;

        protected override QueuedCellViewHolder CreateCellViewHolder(View cellView)
        {
            return new QueuedCellViewHolder(cellView);
        }

        /// <summary>
        /// Left empty because queued rows show no live progress to refresh.
        /// </summary>
        protected override void OnTick(QueuedCellViewHolder holder, DownloadDto item)
        {
        }

        /// <summary>
        /// CanExecute is checked with null, but the command then runs with the item as its
        /// parameter.
        /// </summary>
        protected override void PerformDownloadAction(DownloadDto item)
        {
            if (PageModel.Command_TogglePauseResume.CanExecute(null))
                PageModel.Command_TogglePauseResume.Execute(item);
        }

        /// <summary>
        /// Uses only the views of the base download cell.
        /// </summary>
        public class QueuedCellViewHolder : DownloadItemCellViewHolder
        {
            public QueuedCellViewHolder(View itemView) : base(itemView)
            {
            }
        }
    }
}
