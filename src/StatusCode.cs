namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Zero is InvalidFile, so a status code left at its default reads as an invalid file, not as
    /// success.
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// Mission file is not valid and cannot be loaded
        /// </summary>
        InvalidFile = 0,

        /// <summary>
        /// The area of this mission is too large compared to the maximum excepted value
        /// </summary>
        SampleAreaTooLarge = 1,

        /// <summary>
        /// The area of this mission is large compared to typical area extents
        /// </summary>
        Warning = 2,
    }
}
