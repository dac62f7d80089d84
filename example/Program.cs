/*
 * Builds a search request with a keyword, category, filters, sorts, highlighting and paging and
 * prints each part, with facet definitions printed from a separate array. It then drives a
 * catalogue Category entity through change tracking, a rename that is too long, and deletion.
 * Finally it deep-copies two object graphs through the local Copy helper and prints fields read
 * only from the copies: a product with its style, and a search-result product. Each section builds
 * its own objects and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Selnotec.Search.Model.Example
{
    /// <summary>
    /// Uses the model library as a caller would and prints what it got.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Describe a search.
            var request = new SearchRequestInfo
            {
                KeyWord = "coat",
                CategoryId = "12",
                FilterQuery = new Dictionary<string, string> { { "Color", "Red" }, { "Size", "M" } },
                SortInfoList = new List<SortInfo>
                {
                    new SortInfo("SellPrice", SortEnum.Descending),
                    new SortInfo { SortField = "AddTime" },
                },
                FacetOpen = true,
                HighlightFieldList = new List<string> { "ProductName" },
                Page = 1,
                RowsCount = 20,
            };
            // Facet definitions stay in this local array and are not set on the request; the
            // request only carries the FacetOpen switch.
            var facets = new[] { new FacetInfo("Brand", FacetEnum.String), new FacetInfo("SellPrice", FacetEnum.Range) };

            Console.WriteLine($"Search: '{request.KeyWord}' in category {request.CategoryId}, page {request.Page} of {request.RowsCount} rows, facets open: {request.FacetOpen}");
            foreach (var filter in request.FilterQuery)
                Console.WriteLine($"  filter {filter.Key} = {filter.Value}");
            // The second sort was built with only SortField, so its printed direction is whatever
            // SortInfo defaults to.
            foreach (var sort in request.SortInfoList)
                Console.WriteLine($"  sort {sort.SortField} {sort.Sort}");
            foreach (var facet in facets)
                Console.WriteLine($"  facet {facet.FacetField} ({facet.FacetType})");
            Console.WriteLine($"  highlight {string.Join(", ", request.HighlightFieldList)}");

            // Edit a catalogue category with change tracking.
            var category = new Entity.Category();
            // A new entity should report no change yet, which the Category tests also assert.
            Console.WriteLine($"Category changed before editing: {category.IsChanged}");
            category.CategoryName = "Coats";
            Console.WriteLine($"Category changed after naming it '{category.CategoryName}': {category.IsChanged}");
            try
            {
                // 65 characters is one more than the 64-character limit the tests assert for
                // CategoryName, so this assignment is expected to throw before storing anything.
                category.CategoryName = new string('x', 65);
            }
            catch (ArgumentOutOfRangeException e)
            {
                // The printed name shows whether the earlier value survived the rejected
                // assignment.
                Console.WriteLine($"Name of 65 characters rejected: {e.GetType().Name}; name is still '{category.CategoryName}'");
            }
            // The tests show that MarkAsDeleted also sets IsChanged, though only IsDeleted is
            // printed here.
            category.MarkAsDeleted();
            Console.WriteLine($"Category deleted: {category.IsDeleted}");

            // Copy a product with its style as one value.
            var productStyle = new ProductStyleInfo
            {
                Style = new StyleInfo
                {
                    Name = "Wool coat",
                    StyleColors = new List<StyleColorDTO> { new StyleColorDTO { ProductId = "P1-RED", Name = "Red" } },
                },
                Product = new ProductInfo
                {
                    ProductId = "P1",
                    SellPrice = 399m,
                    Sizes = new List<ProductSizeInfo> { new ProductSizeInfo { SKU = "P1-M", Name = "M", OptionalAmount = 4 } },
                    MainCategorys = new List<CategoryInfo> { new CategoryInfo { CategoryId = 12, CategoryName = "Coats" } },
                },
            };
            // All reads below come from the deserialized graph, not from productStyle, so a list
            // that did not come through would fail at its [0] index.
            var styleCopy = Copy(productStyle);
            Console.WriteLine($"Copied product {styleCopy.Product.ProductId} '{styleCopy.Style.Name}' at {styleCopy.Product.SellPrice}: " +
                $"colour {styleCopy.Style.StyleColors[0].Name}, size {styleCopy.Product.Sizes[0].Name} ({styleCopy.Product.Sizes[0].OptionalAmount} left), " +
                $"category {styleCopy.Product.MainCategorys[0].CategoryName}");

            // A search-result product and its category node.
            var node = new Dto.Category { Id = 12, Name = "Coats", ParentId = 1, Ancestors = new[] { 1 }, Descendants = new[] { 121, 122 } };
            Console.WriteLine($"Category node {node.Id} '{node.Name}' under {node.ParentId}: " +
                $"ancestors {string.Join(",", node.Ancestors)}, descendants {string.Join(",", node.Descendants)}");
            // This result uses arrays rather than lists for its clothes and attributes, so copying
            // it checks array fields too.
            var result = new Dto.Product
            {
                ProductCode = "P1",
                ProductName = "Wool coat",
                CategoryId = node.Id,
                ClothesCollection = new[] { new Dto.Clothes { ClothesCode = "P1-M", Size = "M", Inventory = 4 } },
                ProductAttributes = new[] { new Dto.ProductAttribute { AttributeCN = "面料", AttributeEN = "Material", AttributeValue = "Wool" } },
            };
            var resultCopy = Copy(result);
            Console.WriteLine($"Copied result {resultCopy.ProductCode} '{resultCopy.ProductName}' in category {resultCopy.CategoryId}: " +
                $"item {resultCopy.ClothesCollection[0].ClothesCode} ({resultCopy.ClothesCollection[0].Inventory} left), " +
                $"{resultCopy.ProductAttributes[0].AttributeEN} = {resultCopy.ProductAttributes[0].AttributeValue}");
        }

        /// <summary>
        /// Deep-copies any object graph by binary-serializing it into memory and reading it back.
        /// Every type reached from value must be marked serializable, or Serialize throws a
        /// SerializationException.
        /// </summary>
        static T Copy<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the position at the end of the stream. Without rewinding,
                // Deserialize would find no data to read and throw.
                stream.Position = 0;
                // The cast to T holds because the stream contains exactly the one graph that was
                // just written from a T.
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
