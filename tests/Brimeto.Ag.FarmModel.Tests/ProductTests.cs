/*
 * Checks how products are selected and given uses. Summary.Products filters by ProductFilter flags
 * or by type and leaves out deleted products unless the second argument is true.
 * Session.GetOrCreateProductUse keeps one use per product. A TankMix's CreateProductUse returns a
 * TankMixProductUse carrying the mix's form, format, carrier and its own ingredient list.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class ProductTests
    {
        [Fact]
        public void ProductsAreFilteredByTypeFlagsLeavingDeletedOnesOutUnlessAsked()
        {
            var summary = new Summary();
            var corn = new Commodity("corn");
            var seed = new Seed("soy");
            var mix = new TankMix("mix");
            var generic = new Product("generic");
            var fuel = new Fuel("diesel");
            var deleted = new Fertilizer("urea") { IsDeleted = true };
            foreach (var product in new Product[] { corn, seed, mix, generic, fuel, deleted })
                summary.Products.Add(product);

            Assert.Equal(new[] { corn }, summary.Products(ProductFilter.Commodity));
            // Distributed covers the seed, the tank mix and the plain Product, but not the
            // commodity or the fuel; results keep the order the products were added in.
            Assert.Equal(new Product[] { seed, mix, generic }, summary.Products(ProductFilter.Distributed));
            Assert.Equal(new Product[] { seed, generic }, summary.Products(ProductFilter.DistributedNoMix));
            // The deleted fertilizer only appears when asked for, which shows Fertilizer also
            // counts as a distributed product.
            Assert.Equal(new Product[] { seed, generic, deleted }, summary.Products(ProductFilter.DistributedNoMix, true));
            // Flags combine with |, giving the union of both selections.
            Assert.Equal(new Product[] { corn, fuel }, summary.Products(ProductFilter.Commodity | ProductFilter.Fuel));
            Assert.Equal(new[] { seed }, summary.Products<Seed>());
            Assert.Equal(new[] { deleted }, summary.Products<Fertilizer>(true));
        }

        [Fact]
        public void GetOrCreateProductUseAddsOneUsePerProduct()
        {
            var session = new Session("session");
            var corn = new Commodity("corn");

            var first = session.GetOrCreateProductUse(corn);
            // A second call finds the existing use instead of adding a second entry to
            // session.Products.
            var second = session.GetOrCreateProductUse(corn);

            Assert.Same(first, second);
            Assert.Same(first, Assert.Single(session.Products));
            // A Commodity's use is created as a HarvestProductUse.
            Assert.IsType<HarvestProductUse>(first);
            Assert.Same(corn, first.Product);
        }

        [Fact]
        public void TankMixUseCopiesFormCarrierAndIngredientsIntoItsOwnList()
        {
            var water = new Water("water");
            var ingredient = new TankMixIngredient { MixComponent = new Chemical("glyphosate"), Quantity = 2 };
            var mix = new TankMix("mix")
            {
                Form = ProductForm.Liquid, Carrier = water, MixFormat = TankMixFormat.Rate,
                Ingredients = new List<TankMixIngredient> { ingredient }
            };

            var use = Assert.IsType<TankMixProductUse>(mix.CreateProductUse());
            // Clearing the use's list leaves the mix's single ingredient in place, so the use
            // holds a separate list.
            use.Ingredients.Clear();

            Assert.Same(mix, use.Product);
            Assert.Equal(ProductForm.Liquid, use.Form);
            Assert.Equal(TankMixFormat.Rate, use.MixFormat);
            // RecipeQuantity starts at 1, whether the use comes from a mix or is constructed
            // directly.
            Assert.Equal(1, use.RecipeQuantity);
            Assert.Same(water, use.Carrier);
            Assert.Same(ingredient, mix.Ingredients.Single());
            // Water gets a plain ProductUse of exactly that type, not a subclass.
            Assert.IsType<ProductUse>(water.CreateProductUse());
            Assert.Equal(1, new TankMixProductUse().RecipeQuantity);
        }
    }
}
