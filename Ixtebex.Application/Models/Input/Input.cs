namespace Ixtebex.Application.Models.Input
{
    public class FacebookLoginData
    {
        public string AccessToken { get; set; }
        public string Uuid { get; set; }
    }

    public class GoogleLoginData
    {
        public string AccessToken { get; set; }
        public string Uuid { get; set; }
    }

    public class ClassicLoginData
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Uuid { get; set; }
    }

    public class UserSignupData
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Uuid { get; set; }
    }
}
