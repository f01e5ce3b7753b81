/*
 * A keyed section with a width and three offsets. SampleUtilities treats CenterOffset as the
 * middle and uses the absolute width to find both edges.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Section : BaseObject, ISection
    {
        public Section(string key) : base(key)
        {
        }

        public double Width { get; set; }
        public double CenterOffset { get; set; }
        public double InLineOffset { get; set; }
        public double VerticalOffset { get; set; }
    }
}
