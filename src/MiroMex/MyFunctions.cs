namespace MiroMex
{
    /// <summary>
    /// Shared helpers of the search engines and the form.
    /// </summary>
    public static partial class MyFunctions
    {
        /// <summary>
        /// Thrown when a walk along the engine board leaves the squares 0..77.
        /// </summary>
        public class OutOfBoundsException(string message) : Exception(message)
        {
        }
    }
}
