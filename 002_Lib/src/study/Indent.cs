namespace Lib.study
{
    /// <summary>
    /// Blank lines shown before a phrase.
    /// </summary>
    public enum Indent { none, once, twice }
}
