using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// TankMixProductUse
    /// </summary>
    public class TankMixProductUse : ProductUse, ITankMix
    {
        /// <summary>
        /// TankMixProductUse
        /// </summary>
        public TankMixProductUse()
        {
            // The parameterless constructor leaves Form, Carrier and MixFormat at their defaults.
            Ingredients = new List<TankMixIngredient>();
            // As for a tank mix, ingredient quantities are per unit of a recipe quantity of 1.
            RecipeQuantity = 1;
        }

        /// <summary>
        /// Creates a TankMixProductUse from a tank mix.
        /// </summary>
        public TankMixProductUse(TankMix tankMix)
        {
            // The ingredient list is a new list, so adding or removing ingredients does not affect
            // the tank mix. The ingredient objects themselves are still shared with it.
            Product = tankMix;
            Form = tankMix.Form;
            MixFormat = tankMix.MixFormat;
            RecipeQuantity = tankMix.RecipeQuantity;
            Carrier = tankMix.Carrier;
            Ingredients = new List<TankMixIngredient>(tankMix.Ingredients);
        }

        /// <summary>
        /// Product form
        /// </summary>
        public ProductForm Form { get; set; }

        /// <summary>
        /// Format of mix.
        /// </summary>
        public TankMixFormat MixFormat { get; set; }

        /// <summary>
        /// Recipe quantity.
        /// Volume if liquid, otherwise mass
        /// </summary>
        public double RecipeQuantity { get; set; }

        /// <summary>
        /// Carrier of mix
        /// </summary>
        public Product Carrier { get; set; }

        /// <summary>
        /// Mixing ingredients
        /// </summary>
        public List<TankMixIngredient> Ingredients { get; set; }
    }
}
