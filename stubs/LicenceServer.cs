// Stand-in for the vendor's licence server, which can't be had here: it refuses every user code.
namespace DbSearch
{
    /// <summary>
    /// Stand-in for the vendor's licence server.
    /// </summary>
    internal static class LicenceServer
    {
        /// <summary>
        /// Asks whether the user code is accepted.
        /// </summary>
        /// <param name="code">User code.</param>
        /// <returns>Always false: this stand-in accepts no code.</returns>
        internal static bool IsAccepted(string code)
        {
            return false;
        }
    }
}
