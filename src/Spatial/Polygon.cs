using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Polygon made of rings: the first ring is the outline, any further rings are holes.
    /// </summary>
    public class Polygon : List<Line>, IGeometry
    {
        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.Polygon);
            foreach (Line ring in this)
                ring.SendFigure(pipeline);
            pipeline.EndGeometry();
        }
    }
}
