namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// interface for use by Brimeto.Ag.FarmModel.Section and
    ///  Brimeto.Ag.NavigationHardware.Section
    /// </summary>
    public interface ISection
    {
        /// <summary>
        /// Section geometry shared by both Section kinds named above.
        /// </summary>
        double Width { get; set; }
        /// <summary>
        /// The three offsets are separate axes (sideways, along travel, vertical) and should use
        /// the same unit as Width.
        /// </summary>
        double CenterOffset { get; set; }
        double InLineOffset { get; set; }
        double VerticalOffset { get; set; }
    }
}
