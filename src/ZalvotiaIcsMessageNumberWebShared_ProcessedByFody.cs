/// <summary>
/// Holds two internal constant strings with version values for the Fody tool and its ConfigureAwait
/// add-in.
/// </summary>
internal class ZalvotiaIcsMessageNumberWebShared_ProcessedByFody
{
    internal const string FodyVersion = "6.5.0.0";
    internal const string ConfigureAwait = "3.3.1.0";
}
