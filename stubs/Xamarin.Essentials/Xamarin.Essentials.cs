// Stand-in for the phone's platform services, which the package's desktop build only throws for.
// Same assembly name and member signatures as the package for what the app calls, with this
// machine's behaviour: the calling thread is the main thread, preferences and secure storage are
// kept in files under the user's home, the browser prints the address it would open, the device
// is an Android phone with internet access, and the version is the program's own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => true;

        public static void BeginInvokeOnMainThread(Action action)
        {
            action();
        }
    }

    /// <summary>
    /// A string map kept as a JSON file under the user's home.
    /// </summary>
    internal class FileStore
    {
        private readonly string name;

        public FileStore(string name)
        {
            this.name = name;
        }

        private string Path => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".xamarin-essentials", name + ".json");

        public string Get(string key)
        {
            lock (this)
            {
                return Load().TryGetValue(key, out var value) ? value : null;
            }
        }

        public void Set(string key, string value)
        {
            lock (this)
            {
                var values = Load();
                values[key] = value;
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
                File.WriteAllText(Path, JsonSerializer.Serialize(values));
            }
        }

        private Dictionary<string, string> Load()
        {
            return File.Exists(Path)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path))
                : new Dictionary<string, string>();
        }
    }

    public static class Preferences
    {
        private static readonly FileStore Store = new FileStore("preferences");

        public static bool Get(string key, bool defaultValue)
        {
            var value = Store.Get(key);
            return value == null ? defaultValue : bool.Parse(value);
        }

        public static void Set(string key, bool value)
        {
            Store.Set(key, value.ToString());
        }
    }

    public static class SecureStorage
    {
        private static readonly FileStore Store = new FileStore("securestorage");

        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(Store.Get(key));
        }

        public static Task SetAsync(string key, string value)
        {
            Store.Set(key, value);
            return Task.CompletedTask;
        }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine($"Browser opens {uri}");
            return Task.CompletedTask;
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string devicePlatform;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        private DevicePlatform(string devicePlatform)
        {
            this.devicePlatform = devicePlatform;
        }

        public bool Equals(DevicePlatform other) => devicePlatform == other.devicePlatform;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => devicePlatform?.GetHashCode() ?? 0;

        public override string ToString() => devicePlatform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
    }

    public static class VersionTracking
    {
        private static Version Version => (Assembly.GetEntryAssembly() ?? typeof(VersionTracking).Assembly).GetName().Version;

        public static string CurrentVersion => $"{Version.Major}.{Version.Minor}";

        public static string CurrentBuild => Version.Build.ToString();
    }
}
