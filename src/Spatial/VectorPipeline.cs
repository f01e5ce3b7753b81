namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Streaming pipeline interface for sending geometry drawing
    /// which has huge advantage as search space for Line-of-Sight is a subset of the geometry
    /// </summary>
    public interface IPipeline
    {
        /// <summary>
        /// Start geometry transaction
        /// </summary>
        /// <param name="type">Geometry type</param>
        void BeginGeometry(SpatialType type);

        /// <summary>
        /// Prepare for drawing new cluster (e.g. Polyline)
        /// </summary>
        void BeginFigure(Point position);

        /// <summary>
        /// Create a segment path in pipe
        /// </summary>
        void LineTo(Point position);

        /// <summary>
        /// End the figure or pop the stream
        /// </summary>
        void EndFigure();

        /// <summary>
        /// End Geometry tranasction
        /// </summary>
        void EndGeometry();
    }

    /// <summary>
    /// Streaming interface for sending geometry drawing
    /// which has huge advantage as search space for Line-of-Sight is a subset of the geometry
    /// </summary>
    public interface IGeometry
    {
        /// <summary>
        /// Invokes a streaming session to transmit graphics to a specified graphics pipeline
        /// </summary>
        /// <param name="pipeline">Streaming Pipeline</param>
        void SendTo(IPipeline pipeline);
    }
}
