namespace Brimeto.Ag.FarmModel
{
    // value used to identify classification of an Operation, mainly for displaying an icon
    public enum OperationType
    {
        /// <summary>
        /// Values are implicit and start at zero, so Other is the default; inserting a member
        /// shifts every later number.
        /// </summary>
        Other,
        Spreading,
        Spraying,
        Planting,
        Seeding,
        Tilling,
        Harvesting,
        Irrigation,
        Mechanical,
        Swathing,
        SurfaceDrainage,
        SubsurfaceDrainage,
        /// <summary>
        /// Append new kinds after Slurry so stored numbers stay valid.
        /// </summary>
        Slurry
    }
}
