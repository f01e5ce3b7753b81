/*
 * Tank mix shape: form, mix format, carrier product, recipe quantity and ingredients.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// interface for tankmix and support
    /// </summary>
    public interface ITankMix
    {
        ProductForm Form { get; set; }

        TankMixFormat MixFormat { get; set; }

        Product Carrier { get; set; }

        double RecipeQuantity { get; set; }

        /// <summary>
        /// Settable List, so it can be replaced whole or edited in place.
        /// </summary>
        List<TankMixIngredient> Ingredients { get; set; }
    }
}
