namespace Localization
{
    /// <summary>
    /// Marks the assembly that holds the Localization.Localization string resources.
    /// </summary>
    public class Class1
    {
    }
}
