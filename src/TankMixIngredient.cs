namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// TankMixIngredient
    /// </summary>
    public class TankMixIngredient
    {
        /// <summary>
        /// Mix component
        /// </summary>
        public Product MixComponent { get; set; }

        /// <summary>
        /// Quantity per unit recipeQuantity of a tank mix.
        /// Volume if liquid, otherwise mass
        /// </summary>
        public double Quantity { get; set; }
    }
}
