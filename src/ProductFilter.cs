using System;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// indicate the Product types that can be accepted on a filter frame
    ///  bit def is key to use
    /// </summary>
    [Flags]
    public enum ProductFilter
    {
        /// <summary>
        /// Every member below is one bit, so filters combine with | and are tested with HasFlag or
        /// &amp;.
        /// </summary>
        Generic = 1,
        Carrier = 2,
        Chemical = 4,
        Commodity = 8,
        Feed = 16,
        Fertilizer = 32,
        Fuel = 64,
        Lime = 128,
        Manure = 256,
        NonDistributed = 512,
        /// <summary>
        /// 1 &lt;&lt; 10 is 1024, the bit after NonDistributed (512).
        /// </summary>
        Pipe = 1 << 10,
        /// <summary>
        /// 2 &lt;&lt; 10 is 2048, one bit above Pipe.
        /// </summary>
        Seed = 2 << 10, // 2048 (decimal)
        TankMix = 4096,
        Water = 8192,
        TillageDepth = 16384,
        TillageDownforce = 32768,

        // composites
        Distributed = Generic + Carrier + Fertilizer + Lime
                         + Water + Manure + Chemical + Seed + TankMix,

        /// <summary>
        /// Subtraction is valid only because TankMix is part of Distributed: 14759 - 4096 = 10663.
        /// </summary>
        DistributedNoMix = Distributed - TankMix,
        /// <summary>
        /// 16384 + 32768 = 49152, both tillage bits.
        /// </summary>
        Tillage = TillageDepth + TillageDownforce,
        /// <summary>
        /// The sum of all sixteen bits is 65535; + works like | here only because no bit appears
        /// twice. A new bit must be added here too.
        /// </summary>
        All = Generic + Carrier + Chemical + Commodity + Feed + Fertilizer + Fuel + Lime + Manure
                + NonDistributed + Pipe + Seed + TankMix + Water
                + TillageDepth + TillageDownforce
    }
}
