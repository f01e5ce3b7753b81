using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// VarietyMap
    /// </summary>
    public class VarietyMap
    {
        /// <summary>
        /// Polygons
        /// </summary>
        public List<VarietyPolygon> Polygons { get; } = new List<VarietyPolygon>();
    }

    /// <summary>
    /// VarietyPolygon
    /// </summary>
    public class VarietyPolygon
    {
        /// <summary>
        /// Polygon
        /// </summary>
        public Spatial.Polygon Polygon { get; set; }

        /// <summary>
        /// Product
        /// </summary>
        public Product Product { get; set; }
    }
}
