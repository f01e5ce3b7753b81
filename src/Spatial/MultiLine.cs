using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Set of lines; each line is one figure.
    /// </summary>
    public class MultiLine : List<Line>, IGeometry
    {
        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.MultiLine);
            foreach (Line line in this)
                line.SendFigure(pipeline);
            pipeline.EndGeometry();
        }
    }
}
