namespace NorviVo
{
    /// <summary>
    /// Configuration of an EBICS user of a contract, as AppData caches it per key.
    /// </summary>
    internal class ClassClientConfiguration
    {
    }
}
