using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Set of polygons; each ring of each polygon is one figure.
    /// </summary>
    public class MultiPolygon : List<Polygon>, IGeometry
    {
        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.MultiPolygon);
            foreach (Polygon polygon in this)
            {
                foreach (Line ring in polygon)
                    ring.SendFigure(pipeline);
            }
            pipeline.EndGeometry();
        }
    }
}
