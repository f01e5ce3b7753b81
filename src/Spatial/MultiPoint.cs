using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Set of points; each point is one figure.
    /// </summary>
    public class MultiPoint : List<Point>, IGeometry
    {
        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.MultiPoint);
            foreach (Point point in this)
            {
                pipeline.BeginFigure(point);
                pipeline.EndFigure();
            }
            pipeline.EndGeometry();
        }
    }
}
