/*
 * Verifies that product models come through a binary-serialization round trip as separate copies
 * with their nested collections filled. Each test builds a graph, copies it with the local Copy
 * helper, and reads values from the deepest levels of the copy. For the style-and-product model
 * these are the colour, attribute-value, display, size, image and category lists. For the
 * search-result product they are its clothes and attribute arrays. If any type in a graph lacks
 * the serializable mark, Serialize throws, so these tests also cover that every nested model
 * carries it.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Selnotec.Search.Model.Dto;
using Xunit;

namespace Selnotec.Search.Model.Tests
{
    /// <summary>
    /// A product is copied whole, with its lists, through binary serialization.
    /// </summary>
    public class CopyAsOneValueTests
    {
        /// <summary>
        /// Same helper as the example program: it serializes to memory, rewinds to position 0 so
        /// Deserialize reads from the start, and casts the result back to T.
        /// </summary>
        static T Copy<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ProductWithItsStyleIsCopiedWithEveryList()
        {
            var original = new ProductStyleInfo
            {
                Style = new StyleInfo
                {
                    Id = 5,
                    StyleColors = new List<StyleColorDTO>
                    {
                        new StyleColorDTO { ProductId = "P1-RED", Name = "Red" },
                        new StyleColorDTO { ProductId = "P1-BLUE", Name = "Blue" },
                    },
                    StyleAttributes = new List<StyleAttributeDTO>
                    {
                        new StyleAttributeDTO
                        {
                            Name = "Material",
                            AttributeValues = new List<AttributeValueDTO> { new AttributeValueDTO { Id = 9, Name = "Cotton" } },
                        },
                    },
                    AttributeDisplayList = new List<AttributeDisplayDTO> { new AttributeDisplayDTO { Name = "Material", DataField = "material" } },
                },
                Product = new ProductInfo
                {
                    ProductId = "P1",
                    Sizes = new List<ProductSizeInfo>
                    {
                        new ProductSizeInfo { SKU = "P1-S", Name = "S", OptionalAmount = 3 },
                        new ProductSizeInfo { SKU = "P1-M", Name = "M", OptionalAmount = 0 },
                    },
                    Images = new List<ProductImageInfo> { new ProductImageInfo { ImageName = "p1.jpg", Type = "main" } },
                    MainCategorys = new List<CategoryInfo> { new CategoryInfo { CategoryId = 12, ParentCategoryId = 1, CategoryName = "Coats" } },
                },
            };

            var copy = Copy(original);

            // NotSame shows that a new root object was built. The checks below show that nested
            // contents and their order came through.
            Assert.NotSame(original, copy);
            Assert.Equal(new[] { "Red", "Blue" }, copy.Style.StyleColors.ConvertAll(c => c.Name));
            Assert.Equal("Cotton", copy.Style.StyleAttributes[0].AttributeValues[0].Name);
            Assert.Equal("material", copy.Style.AttributeDisplayList[0].DataField);
            // Sizes is compared as a sequence, so the order S then M must be kept, and the second
            // size is present even though its OptionalAmount is 0.
            Assert.Equal(new[] { "P1-S", "P1-M" }, copy.Product.Sizes.ConvertAll(s => s.SKU));
            Assert.Equal("p1.jpg", copy.Product.Images[0].ImageName);
            // This reads 1 only if value fields inside the innermost list were copied and not left
            // at their defaults.
            Assert.Equal(1, copy.Product.MainCategorys[0].ParentCategoryId);
        }

        [Fact]
        public void SearchResultProductIsCopiedWithItsClothesAndAttributes()
        {
            var original = new Product
            {
                ProductCode = "P1",
                ClothesCollection = new[]
                {
                    new Clothes { ClothesCode = "P1-S", Size = "S", Inventory = 2 },
                    new Clothes { ClothesCode = "P1-M", Size = "M", Inventory = 5 },
                },
                ProductAttributes = new[]
                {
                    new ProductAttribute { ProductCode = "P1", AttributeCN = "面料", AttributeEN = "Material", AttributeValue = "Cotton" },
                    new ProductAttribute { ProductCode = "P1", AttributeEN = "Fit", AttributeValue = "Loose" },
                },
            };

            var copy = Copy(original);

            Assert.NotSame(original, copy);
            Assert.Equal(new[] { "P1-S", "P1-M" }, System.Array.ConvertAll(copy.ClothesCollection, c => c.ClothesCode));
            // Inventory 5 belongs to the second item, so this checks both the array order and a
            // numeric field.
            Assert.Equal(5, copy.ClothesCollection[1].Inventory);
            // AttributeCN holds non-ASCII text, so this checks that such a string comes through
            // serialization unchanged. The second attribute never set AttributeCN.
            Assert.Equal("面料", copy.ProductAttributes[0].AttributeCN);
            Assert.Equal("Loose", copy.ProductAttributes[1].AttributeValue);
        }
    }
}
