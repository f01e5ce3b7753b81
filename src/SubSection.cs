namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// SubSection
    /// </summary>
    public class SubSection : BaseObject, ISection
    {
        /// <summary>
        /// Creates a new SubSection instance.
        /// </summary>
        public SubSection(string key)
            : base(key)
        {
        }

        /// <summary>
        /// Parent section this subsection belongs to
        /// </summary>
        public Section Section { get; set; }

        /// <summary>
        /// The width of this section
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Center offset of the section (positive is right of vehicle courseline)
        /// </summary>
        public double CenterOffset { get; set; }

        /// <summary>
        /// In-line offset of the section (positive is in front of vehicle courseline)
        /// </summary>
        public double InLineOffset { get; set; }

        /// <summary>
        /// Vertical (upwards positive) offset of the section
        /// </summary>
        public double VerticalOffset { get; set; }
    }
}
