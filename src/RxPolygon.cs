/*
 * One prescription polygon: its geometry and a list of double values, which starts empty.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class RxPolygon
    {
        public Brimeto.Ag.FarmModel.Spatial.Polygon Geometry { get; set; }
        public List<double> Values { get; set; } = new List<double>();
    }
}
