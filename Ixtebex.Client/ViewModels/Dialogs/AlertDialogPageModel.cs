/*
 * Dialog page model that holds a title and a message for binding, plus the inherited dismiss
 * command.
 */
using System;
using Ixtebex.Client.Services;

namespace Ixtebex.Client.ViewModels.Dialogs
{
    public class AlertDialogPageModel : BaseDialogPageModel
    {
        #region Properties

        private string title;
        private string message;

        public string Title
        {
            get { return title; }
            set
            {
                // The ordinal comparison means only an exact text change raises a notification;
                // assigning null over null, or the same string again, is silent.
                if (string.Equals(title, value, StringComparison.Ordinal))
                    return;

                title = value;
                NotifyPropertyChanged();
            }
        }

        public string Message
        {
            get { return message; }
            set
            {
                // Same rule as Title: an unchanged value returns early, so bindings are not
                // refreshed needlessly.
                if (string.Equals(message, value, StringComparison.Ordinal))
                    return;

                message = value;
                NotifyPropertyChanged();
            }
        }

        #endregion

        public AlertDialogPageModel(IIxtebexNavigationService navigationService) : base(navigationService)
        {

        }
    }
}
