namespace Brimeto.Ag.FarmModel.Guidance
{
    /// <summary>
    /// Brimeto is zero and is the default when no algorithm is chosen; the later members follow
    /// implicitly as 1, 2, 3.
    /// </summary>
    public enum GuidanceAlgorithm
    {
        Brimeto = 0,
        JohnDeere,
        Cnh,
        AgLeader,
    }

    /// <summary>
    /// FullCircle is zero and so is the default; the two directions follow as 1 and 2.
    /// </summary>
    public enum PivotDirection
    {
        FullCircle = 0,
        Clockwise,
        CounterClockwise
    }
}
