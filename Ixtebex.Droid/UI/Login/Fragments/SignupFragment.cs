/*
 * Drives the sign-up screen: the email, password and name fields are two-way bound to the
 * SignupPageModel, and either the sign-up button or the keyboard's done action runs its classic
 * sign-up command. Facebook and Google sign-in are set up when the view is created. Their results
 * come back through OnActivityResult, and for Facebook through MyFacebookCallback, and both end in
 * the page model's authentication methods. The Facebook callback is registered with the shared
 * LoginManager on view creation and unregistered when the view is destroyed.
 */
using System;
using System.Linq.Expressions;
using Android.Content;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MideTra.Android.Core.Activity.Extensions;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace Ixtebex.Droid.UI.Login.Fragments
{
    public class SignupFragment : BaseFragment<SignupPageModel>, TextView.IOnEditorActionListener
    {
        /// <summary>
        /// Marks the Google sign-in result in OnActivityResult, so it must match the code passed to
        /// StartActivityForResult.
        /// </summary>
        private readonly int RC_SIGN_IN = 9004;

        private TextView terms;

        private Button facebookBtn;
        private Button googleBtn;
        private Button signupBtn;

        private EditText passwordText;
        private EditText emailText;
        private EditText nameText;
        private ICallbackManager CallbackManager;
        private GoogleSignInClient GoogleSignInClient;

        protected override int FragmentLayoutId => Resource.Layout.fragment_signup;

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Pairs with RegisterCallback in SetupFacebookAndGoogleLogin, so the singleton
            // LoginManager stops calling into a destroyed view's page model.
            LoginManager.Instance.UnregisterCallback(CallbackManager);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            terms = view.FindViewById<TextView>(Resource.Id.button_terms);

            // API 24 added the flags overload of Html.FromHtml, and ModeLegacy keeps the parsing
            // of the older one-argument call used below it.
            if ((int) Build.VERSION.SdkInt >= 24)
                terms.TextFormatted =
                    Html.FromHtml(Resources.GetString(Resource.String.signup_prompt_1), FromHtmlOptions.ModeLegacy);
            else
                terms.TextFormatted = Html.FromHtml(Resources.GetString(Resource.String.signup_prompt_1));

            // Fb & Google
            facebookBtn = view.FindViewById<Button>(Resource.Id.button_facebook);
            googleBtn = view.FindViewById<Button>(Resource.Id.button_google);

            // Signup
            signupBtn = view.FindViewById<Button>(Resource.Id.button_login);

            // password & Email
            passwordText = view.FindViewById<EditText>(Resource.Id.password);
            passwordText.SetOnEditorActionListener(this);

            emailText = view.FindViewById<EditText>(Resource.Id.email);


            nameText = view.FindViewById<EditText>(Resource.Id.name);
            nameText.ClearFocus();

            // terms & conditions
            terms.SetCommand("Click", PageModel.Command_TermsAndConditions);

            // normal signup [email & pass]
            signupBtn.SetCommand("Click", PageModel.Command_ClassicSignup);

            // Two-way, so typing updates the page model and page-model changes are written back
            // into the fields.
            AttachBinding(this.SetBinding(() => PageModel.Password, () => passwordText.Text, BindingMode.TwoWay));
            AttachBinding(this.SetBinding(() => PageModel.Email, () => emailText.Text, BindingMode.TwoWay));
            AttachBinding(this.SetBinding(() => PageModel.Name, () => nameText.Text, BindingMode.TwoWay));
            // There is no target here: each change of CanSignUp runs UpdateSignupButton.
            AttachBinding(this.SetBinding(() => PageModel.CanSignUp).WhenSourceChanges(UpdateSignupButton));



            SetupFacebookAndGoogleLogin();
        }

        private void SetupFacebookAndGoogleLogin()
        {
            // FACEBOOK:>
            CallbackManager = CallbackManagerFactory.Create();
            // Uses the native Facebook app when it is installed and falls back to a web login
            // otherwise.
            LoginManager.Instance.SetLoginBehavior(LoginBehavior.NativeWithFallback);
            LoginManager.Instance.RegisterCallback(CallbackManager, new MyFacebookCallback(PageModel));


            // Google >
            var gso = new GoogleSignInOptions.Builder(GoogleSignInOptions.DefaultSignIn)
                .RequestServerAuthCode("YOUR_GOOGLE_SERVER_CLIENT_ID.apps.googleusercontent.com")
                .RequestEmail()
                .RequestProfile()
                .Build();

            // The options ask for a server auth code plus email and profile, and
            // HandleSignInResult later passes that auth code to the page model.
            GoogleSignInClient = GoogleSignIn.GetClient(Context, gso);


            facebookBtn.Click += FacebookBtn_Click;
            googleBtn.Click += GoogleBtn_Click;
        }

        private void FacebookBtn_Click(object sender, EventArgs e)
        {
            LoginManager.Instance.LogInWithReadPermissions(this, new[]
                {"public_profile", "email"});
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Every result goes to the Facebook callback manager, which acts only on its own
            // request codes, while the Google result is checked separately below.
            CallbackManager.OnActivityResult(requestCode, resultCode, data);


            // GOOGLE
            if (requestCode == RC_SIGN_IN)
            {
                var task = GoogleSignIn.GetSignedInAccountFromIntent(data);
                HandleSignInResult(task);
            }
        }

        private void HandleSignInResult(Android.Gms.Tasks.Task completedTask)
        {
            try
            {
                // GetResult with ApiException's class throws ApiException when sign-in failed,
                // which lands in the catch so nothing reaches the page model; on success the
                // result is cast to the account.
                var account = completedTask.GetResult(Java.Lang.Class.FromType(typeof(ApiException))).JavaCast<GoogleSignInAccount>();
                var token = account.ServerAuthCode;

                // The server auth code, not an access token, fills AccessToken here.
                PageModel.OnAuthenticationCompleted(new Client.Auth.Google.GoogleOAuthToken {AccessToken = token});
            }
            catch (ApiException)
            {
                // The ApiException status code indicates the detailed failure reason.
                // Please refer to the GoogleSignInStatusCodes class reference for more information.
            }
        }

        private void GoogleBtn_Click(object sender, EventArgs e)
        {
            // Signing out first clears the account left from an earlier sign-in before the sign-in
            // intent starts.
            GoogleSignInClient.SignOutAsync();
            var signInIntent = GoogleSignInClient.SignInIntent;
            StartActivityForResult(signInIntent, RC_SIGN_IN);
        }

        public override void OnStart()
        {
            base.OnStart();
            this.HideKeyboard();
        }

        public override void OnStop()
        {
            base.OnStop();
            this.HideKeyboard();
        }

        public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
        {
            // ImeNull covers an Enter key that carries no IME action, so both it and Done submit.
            // Returning true consumes the event, and false keeps the default handling for other
            // actions.
            if (actionId == ImeAction.Done || actionId == ImeAction.ImeNull)
            {
                PageModel.Command_ClassicSignup.Execute(null);
                return true;
            }

            return false;
        }

        private void UpdateSignupButton()
        {
            signupBtn.Enabled = PageModel.CanSignUp;
            // A disabled button is drawn at half opacity: CanSignUp false gives Enabled false and
            // Alpha 0.5.
            signupBtn.Alpha = signupBtn.Enabled ? 1f : 0.5f;
        }
    }

    /// <summary>
    /// Forwards the three Facebook login outcomes to the page model and extends Java.Lang.Object so
    /// the Facebook SDK can call it from Java.
    /// </summary>
    internal class MyFacebookCallback : Java.Lang.Object, IFacebookCallback
    {
        private readonly BaseLoginSignupPageModel pageModel;

        public MyFacebookCallback(BaseLoginSignupPageModel pageModel)
        {
            this.pageModel = pageModel;
        }

        public void OnCancel()
        {
            pageModel.OnAuthenticationCanceled();
        }

        public void OnError(FacebookException fbException)
        {
            pageModel.OnAuthenticationFailed(fbException.Message);
        }

        public void OnSuccess(Java.Lang.Object result)
        {
            // The result is a LoginResult, and its access token string becomes the
            // FacebookOAuthToken sent to the page model.
            pageModel.OnAuthenticationCompleted(
                new Client.Auth.Facebook.FacebookOAuthToken {AccessToken = ((LoginResult) result).AccessToken.Token});
        }
    }
}
