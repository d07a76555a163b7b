#pragma warning disable
using System.Reflection;
using System.Resources;

/// <summary>
/// Provides strongly-typed version information about the assembly.
/// </summary>
internal sealed class ThisAssembly
{
	#region Constants
	/// <summary>
	/// The version of the NuGet package and `AssemblyInformationalVersion`.
	/// </summary>
	public const string AssemblyVersion = "0.1.0.0";
	/// <summary>
	/// The `AssemblyFileVersion`.
	/// </summary>
	public const string AssemblyFileVersion = "0.1.0.2";
	/// <summary>
	/// The `AssemblyInformationalVersion`.
	/// </summary>
	public const string AssemblyInformationalVersion = "0.1.0+530f11d18c";
	/// <summary>
	/// The name of the assembly.
	/// </summary>
	public const string AssemblyName = "MideTra.Android.Core";
	/// <summary>
	/// The title of the assembly.
	/// </summary>
	public const string AssemblyTitle = "MideTra.Android.Core";
	/// <summary>
	/// The build configuration.
	/// </summary>
	public const string AssemblyConfiguration = "Release";
	/// <summary>
	/// The git commit id.
	/// </summary>
	public const string GitCommitId = "530f11d18cba1eb6f486c2b04bb3a7d7481a8e61";

	/// <summary>
	/// The default root namespace for the assembly.
	/// </summary>
	public const string RootNamespace = "MideTra.Android.Core";
	#endregion

	/// <summary>
	/// Private constructor.
	/// </summary>
	private ThisAssembly()
	{
	}
}
