using System.Resources;

/// <summary>
/// Look-up of the program's hidden strings by id. The strings themselves are not part of this
/// build, so every look-up fails with MissingManifestResourceException naming the id.
/// </summary>
internal static class ResourceStrings
{
    public static string Get(int id)
    {
        throw new MissingManifestResourceException("ResourceStrings: string " + id + " is not in this build.");
    }
}
