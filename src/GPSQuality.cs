/*
 * Names GPS position fix qualities; members are numbered implicitly from zero, so Unknown is the
 * default value.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum GPSQuality
    {
        Unknown,
        Invalid,
        GPSFix,
        DGPS,
        PPSFix,
        FixedRTK,
        FloatRTK,
        Estimated,
        Manual,
        Simulator,
        Military,
        OmniStarHPConverged,
        OmniStarXPConverged,
        OmniStarHPUnconverged,
        OmniStarXPUnconverged,
        OmniStarVBS,
        RTKDGPS
    }
}
