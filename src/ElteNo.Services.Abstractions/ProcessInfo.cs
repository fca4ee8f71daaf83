namespace ElteNo.Services.Abstractions
{
    /// <summary>
    /// Describes the kind of process the app runs in.
    /// </summary>
    public interface IProcessInfo
    {
        /// <summary>
        /// Gets a value indicating whether the process runs a background task rather than the app itself.
        /// </summary>
        bool IsBackgroundTask { get; }
    }
}
