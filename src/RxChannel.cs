/*
 * One prescription channel, which RxMap holds in a list: a product with its default rate, units,
 * value format and color legend.
 */
namespace Brimeto.Ag.FarmModel
{
    public class RxChannel
    {
        public string Name { get; set; }
        public double DefaultRate { get; set; }
        public Product Product { get; set; }
        public Units Units { get; set; }
        public ValueFormat Format { get ; set ; }
        public ColorLegend Legend { get; set; }
    }
}
