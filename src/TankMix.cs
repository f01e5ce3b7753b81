using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// TankMix
    /// </summary>
    public class TankMix : Product, ITankMix
    {
        /// <summary>
        /// Creates a new TankMix instance.
        /// </summary>
        public TankMix(string key)
            : base(key)
        {
            // A recipe quantity of 1 makes each ingredient quantity a per-unit amount by default.
            Ingredients = new List<TankMixIngredient>();
            // Ingredient quantities are given per unit of this value.
            RecipeQuantity = 1;
        }

        /// <summary>
        /// Format of mix
        /// </summary>
        public TankMixFormat MixFormat { get; set; }

        /// <summary>
        /// Carrier of mix
        /// </summary>
        public Product Carrier { get; set; }

        /// <summary>
        /// Recipe quantity.
        /// Volume if liquid, otherwise mass
        /// </summary>
        public double RecipeQuantity { get; set; }

        /// <summary>
        /// Mixing ingredients
        /// </summary>
        public List<TankMixIngredient> Ingredients { get; set; }

        /// <summary>
        /// True if the tank mix is temporary
        /// </summary>
        public bool IsTemporary { get; set; }
    }
}
