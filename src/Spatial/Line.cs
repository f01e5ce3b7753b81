using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Sequence of points joined by segments; a closed line is a polygon ring.
    /// </summary>
    public class Line : List<Point>, IGeometry
    {
        public void SendTo(IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.Line);
            SendFigure(pipeline);
            pipeline.EndGeometry();
        }

        /// <summary>
        /// Sends the line as one figure: begins at its first point and draws to each further one.
        /// An empty line sends nothing.
        /// </summary>
        internal void SendFigure(IPipeline pipeline)
        {
            if (Count == 0)
                return;
            pipeline.BeginFigure(this[0]);
            for (int i = 1; i < Count; i++)
                pipeline.LineTo(this[i]);
            pipeline.EndFigure();
        }
    }
}
