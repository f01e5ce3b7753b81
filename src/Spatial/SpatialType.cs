namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Feature geometry types
    /// </summary>
    public enum SpatialType
    {
        /// <summary>
        /// Unknown is zero and is the default for a geometry type that was never set.
        /// </summary>
        Unknown, // 0
        Point, // Operations are done in coordinate space
        Line, // Operations are done in Linear coordinate space
        Polygon, // Same as line
        /// <summary>
        /// The Multi types and Collection hold several features rather than a single coordinate
        /// sequence.
        /// </summary>
        MultiPoint, // operations extract the type of each feature
        MultiLine,
        MultiPolygon,
        Collection, // Miscelaneous set of Vectors
    }
}
