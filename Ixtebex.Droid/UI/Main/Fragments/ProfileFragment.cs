using Android.OS;
using Android.Views;
using Android.Widget;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.UI.Main.Fragments
{
    /// <summary>
    /// The profile tab: the account, the subscription button and the support pages.
    /// </summary>
    public class ProfileFragment : BaseFragment<ProfilePageModel>
    {
        protected override int FragmentLayoutId => Resource.Layout.fragment_profile;

        private TextView greetingText;
        private TextView emailText;
        private TextView versionText;
        private Button upgradeBtn;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Every id must exist in the profile layout. None of the lookups is null-checked.
            greetingText = view.FindViewById<TextView>(Resource.Id.profile_greetingsText);
            emailText = view.FindViewById<TextView>(Resource.Id.profile_emailText);
            versionText = view.FindViewById<TextView>(Resource.Id.profile_versionText);
            upgradeBtn = view.FindViewById<Button>(Resource.Id.profile_upgradeButton);

            // These bindings run from the page model to the views, so later changes to greeting,
            // email and button text are shown.
            AttachBinding(this.SetBinding(() => PageModel.Greeting, () => greetingText.Text));
            AttachBinding(this.SetBinding(() => PageModel.Email, () => emailText.Text));
            AttachBinding(this.SetBinding(() => PageModel.SubscriptionButtonText, () => upgradeBtn.Text));
            // The version text is set once and not bound, so later changes to VersionInfo are not
            // shown.
            versionText.Text = PageModel.VersionInfo;

            upgradeBtn.SetCommand("Click", PageModel.Command_Upgrade);
            // These buttons are not kept in fields because nothing else in this fragment uses
            // them.
            view.FindViewById<Button>(Resource.Id.profile_reportIssueButton).SetCommand("Click", PageModel.Command_ReportIssue);
            view.FindViewById<Button>(Resource.Id.profile_feedbackButton).SetCommand("Click", PageModel.Command_Feedback);
            view.FindViewById<Button>(Resource.Id.profile_communityButton).SetCommand("Click", PageModel.Command_Community);
            view.FindViewById<Button>(Resource.Id.profile_logoutButton).SetCommand("Click", PageModel.Command_Logout);
        }
    }
}
