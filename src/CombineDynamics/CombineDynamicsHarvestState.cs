using System.Linq;

namespace Brimeto.Ag.FarmModel.CombineDynamics
{
    /// <summary>
    /// Represents the harvest index cycle from captured data
    /// </summary>
    internal enum CombineDynamicsHarvestState
    {
        /// <summary>
        /// Harvest data not found
        /// </summary>
        Unknown,
        
        /// <summary>
        /// Disengaged from harvest to start pass, change pass, or go elsewhere
        /// </summary>
        Disengaged,
        
        /// <summary>
        /// Engaged into harvest, but outside of statics (start pass speed .. continue, or near end of pass)
        /// </summary>
        Engaged,
        
        /// <summary>
        /// Engaged into harvest and we are transient (changing speed through measurement heights from turn speed into measurement sequence)
        /// </summary>
        StartOfPass,
        
        /// <summary>
        /// Engaged into harvest and we are transient (changing speed through measurement heights from measurement sequence into turn speed)
        /// </summary>
        EndOfPass
    }
}
