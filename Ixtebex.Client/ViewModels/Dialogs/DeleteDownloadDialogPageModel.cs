/*
 * Dialog page model that asks a yes/no question and hands the answer to whoever opened it. The
 * opener awaits WaitForResponse, and the Yes/No command completes that task and then closes the
 * dialog through the navigation service.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class DeleteDownloadDialogPageModel : BaseDialogPageModel
    {
        #region Properties

        /// <summary>
        /// One completion source per dialog instance, so the answer can be delivered only once.
        /// </summary>
        readonly TaskCompletionSource<bool> tcsWaitForResponse = new TaskCompletionSource<bool>();

        #endregion

        #region Commands

        public RelayCommand<bool> Command_YesOrNo => new RelayCommand<bool>(
            async yesOrNo =>
            {
                try
                {
                    // TrySet rather than Set, so a second tap after the first answer is ignored
                    // instead of throwing.
                    tcsWaitForResponse.TrySetResult(yesOrNo);

                    await navigationService.DismissAsync();
                }
                catch (Exception exc)
                {
                    // The answer is stored before the dismissal starts, so by the time a dismissal
                    // error reaches here the awaiting caller has normally already received it.
                    tcsWaitForResponse.TrySetException(exc);

                    TrackError(exc);
                }
            }
        );

        #endregion

        #region Constructor

        public DeleteDownloadDialogPageModel(IIxtebexNavigationService navigationService) : base(navigationService)
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the same task on every call; it completes with true or false when the user taps
        /// an answer.
        /// </summary>
        public Task<bool> WaitForResponse()
        {
            return tcsWaitForResponse.Task;
        }

        #endregion
    }
}
