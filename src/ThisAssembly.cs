using System;

/// <summary>
/// Provides programmatic access to the assembly's version information.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.4.216.537")]
internal static class ThisAssembly
{
    /// <summary>
    /// The version of the assembly as specified in the AssemblyInformationalVersionAttribute that would be emitted based
    /// only on the current commit, irrespective of any build tweaks Nerdbank.GitVersioning might make to version assemblies during a build.
    /// </summary>
    internal const string AssemblyInformationalVersion = "4.0.2+08d5535f52";

    /// <summary>
    /// The assembly file version.
    /// </summary>
    internal const string AssemblyFileVersion = "4.0.2.54536";

    /// <summary>
    /// The assembly configuration.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";

    /// <summary>
    /// The assembly title, or empty string if AssemblyTitleAttribute is not applied.
    /// </summary>
    internal const string AssemblyTitle = "Ixdalin.Alarms.Infrastructure";

    /// <summary>
    /// The default namespace of this project.
    /// </summary>
    internal const string RootNamespace = "Ixdalin.Alarms.Infrastructure";

    /// <summary>
    /// The name of the assembly.
    /// </summary>
    internal const string AssemblyName = "Ixdalin.Alarms.Infrastructure";

    /// <summary>
    /// The assembly version.
    /// </summary>
    internal const string AssemblyVersion = "4.0.2.54536";

    /// <summary>
    /// The full 40-character Git commit hash.
    /// </summary>
    internal const string GitCommitId = "08d5535f5213ab8424f6fb0d51f3d2c6ac02f119";

    /// <summary>
    /// The date of the Git commit.
    /// </summary>
    internal static readonly DateTime GitCommitDate = new DateTime(637704840480000000, DateTimeKind.Utc);

    /// <summary>
    /// Whether this is a prerelease version.
    /// </summary>
    internal const bool IsPrerelease = false;

    /// <summary>
    /// Whether this is a public release.
    /// </summary>
    internal const bool IsPublicRelease = false;
}
