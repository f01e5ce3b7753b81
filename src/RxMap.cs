/*
 * A named prescription map for a crop zone, holding a list of channels and a list of polygons.
 * Both lists start empty but can be replaced through their setters.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class RxMap
    {
        public RxMap()
        {
            Channels = new List<RxChannel>();
            Polygons = new List<RxPolygon>();
        }

        public string Name { get; set; }
        public string CropZoneName { get; set; }
        public List<RxChannel> Channels { get; set; }
        public List<RxPolygon> Polygons { get; set; }
    }
}
