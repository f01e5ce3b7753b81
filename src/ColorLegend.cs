namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Colour legend of a prescription channel
    /// </summary>
    public class ColorLegend
    {
    }
}
