namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Tag
    /// </summary>
    public class Tag : BaseObject
    {
        /// <summary>
        /// Creates a new Tag instance.
        /// </summary>
        public Tag(string key)
            : base(key) { }
    }
}
