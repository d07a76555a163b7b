/*
 * Drives the login tab: it binds the email and password fields two-way to the page model, wires
 * the forgot-password and classic-login buttons to its commands, and enables the login button only
 * while the model's CanLogin is true. It also starts Facebook and Google sign-in. Facebook results
 * come back through a callback manager that is registered when the view is created and
 * unregistered when it is destroyed. Google results return through OnActivityResult under a
 * request code and are passed to the page model as a GoogleOAuthToken. Pressing Done on the
 * password keyboard runs the same classic-login command as the button.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MideTra.Android.Core.Activity.Extensions;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.UI.Base;
using GalaSoft.MvvmLight.Helpers;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using Android.OS;
using Android.Gms.Auth.Api.SignIn;
using Ixtebex.Client.Auth.Google;
using GalaSoft.MvvmLight.Ioc;
using Ixtebex.Client.Services;
using static Android.Gms.Auth.Api.SignIn.GoogleSignInOptions;
using static Android.Gms.Auth.Api.SignIn.GoogleSignIn;

namespace Ixtebex.Droid.UI.Login.Fragments
{
    public class LoginFragment : BaseFragment<LoginPageModel>, TextView.IOnEditorActionListener
    {
        protected override int FragmentLayoutId => Resource.Layout.fragment_login;

        private Button forgotPasswordBtn;
        private Button facebookBtn;
        private Button googleBtn;
        private Button loginBtn;

        private EditText passwordText;
        private EditText emailText;

        private ICallbackManager CallbackManager;
        /// <summary>
        /// Request code for the Google sign-in activity; OnActivityResult compares against it to
        /// pick out the Google result.
        /// </summary>
        private readonly int RC_SIGN_IN = 9003;

        private Android.Gms.Auth.Api.SignIn.GoogleSignInClient GoogleSignInClient;

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Pairs with the RegisterCallback call made from OnViewCreated, so each created view
            // registers exactly one callback and removes it again.
            LoginManager.Instance.UnregisterCallback(CallbackManager);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            forgotPasswordBtn = view.FindViewById<Button>(Resource.Id.fragment_login_btn_forgotpw);
            facebookBtn = view.FindViewById<Button>(Resource.Id.fragment_login_btn_facebook);
            googleBtn = view.FindViewById<Button>(Resource.Id.fragment_login_btn_google);
            loginBtn = view.FindViewById<Button>(Resource.Id.fragment_login_btn_login);
            passwordText = view.FindViewById<EditText>(Resource.Id.fragment_login_et_password);
            // Routes the password field's keyboard action to OnEditorAction, which can submit the
            // login.
            passwordText.SetOnEditorActionListener(this);
            emailText = view.FindViewById<EditText>(Resource.Id.fragment_login_et_email);

            AttachBinding(this.SetBinding(() => PageModel.Password, () => passwordText.Text, BindingMode.TwoWay));
            AttachBinding(this.SetBinding(() => PageModel.Email, () => emailText.Text, BindingMode.TwoWay));
            forgotPasswordBtn.SetCommand("Click", PageModel.Command_ForgotPassword);
            loginBtn.SetCommand("Click", PageModel.Command_ClassicLogin);
            // Runs on each CanLogin change and sets both Enabled and opacity, so a disabled button
            // shows at half alpha.
            AttachBinding(this.SetBinding(() => PageModel.CanLogin)
                .WhenSourceChanges(() =>
                {
                    loginBtn.Enabled = PageModel.CanLogin;
                    loginBtn.Alpha = loginBtn.Enabled ? 1f : 0.5f;
                }));

            SetupFacebookAndGoogleLogin();
        }

        private void SetupFacebookAndGoogleLogin()
        {
            // The manager is created per view, and OnActivityResult forwards every result to it,
            // so Facebook login completes through this instance.
            CallbackManager = CallbackManagerFactory.Create();
            LoginManager.Instance.SetLoginBehavior(LoginBehavior.NativeWithFallback);
            // MyFacebookCallback gets the page model so a Facebook login result can reach it.
            LoginManager.Instance.RegisterCallback(CallbackManager, new MyFacebookCallback(PageModel));

            // The options ask Google for a server auth code plus email and profile;
            // HandleSignInResult reads that auth code from the returned account.
            var options = new Builder(Android.Gms.Auth.Api.SignIn.GoogleSignInOptions.DefaultSignIn)
                .RequestServerAuthCode("YOUR_GOOGLE_SERVER_CLIENT_ID.apps.googleusercontent.com")
                .RequestEmail()
                .RequestProfile()
                .Build();

            GoogleSignInClient = GetClient(Context, options);

            facebookBtn.Click += FacebookBtn_Click;
            googleBtn.Click += GoogleBtn_Click;
        }

        private void FacebookBtn_Click(object sender, EventArgs e)
        {
            LoginManager.Instance.LogInWithReadPermissions(this, new[] { "public_profile", "email" });
        }

        public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // This is forwarded for every request code, before the Google check, so Facebook
            // results are handled whatever code they carry.
            CallbackManager.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == RC_SIGN_IN)
            {
                var task = GetSignedInAccountFromIntent(data);
                HandleSignInResult(task);
            }
        }

        private void HandleSignInResult(Android.Gms.Tasks.Task completedTask)
        {
            try
            {
                // GetResult is given the ApiException class, so a failed sign-in throws that
                // exception here instead of returning an account.
                GoogleSignInAccount account = completedTask
                .GetResult(Java.Lang.Class.FromType(typeof(Android.Gms.Common.Apis.ApiException)))
                    .JavaCast<GoogleSignInAccount>();

                var authCode = account.ServerAuthCode;
                // The value sent in the AccessToken field is the server auth code, not an access
                // token.
                PageModel.OnAuthenticationCompleted(new GoogleOAuthToken { AccessToken = authCode });
            }
            catch (Android.Gms.Common.Apis.ApiException)
            {
            }
        }

        private void GoogleBtn_Click(object sender, EventArgs e)
        {
            // Signing out first means the sign-in intent starts a new account choice instead of
            // reusing the last account.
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

        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            // Done and Unspecified both submit. Returning true consumes the action, and false
            // leaves any other action to the system.
            if (actionId == ImeAction.Done || actionId == ImeAction.Unspecified)
            {
                this.HideKeyboard();
                PageModel.Command_ClassicLogin.Execute(null);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
