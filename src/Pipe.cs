/*
 * A Product subtype for pipe that adds a material and a numeric diameter.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Pipe : Product
    {
        public Pipe(string key) : base(key)
        {
        }

        public PipeMaterial Material { get; set; }

        public double Diameter { get; set; }
    }
}
