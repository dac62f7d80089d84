/*
 * Checks the change-tracking rules of the catalogue Category entity. Assigning a property its
 * current value leaves IsChanged false, and any different value sets it. A text property rejects a
 * value one character over its limit with ArgumentOutOfRangeException and keeps its old value.
 * MarkAsDeleted sets both IsDeleted and IsChanged.
 */
using System;
using Selnotec.Search.Model.Entity;
using Xunit;

namespace Selnotec.Search.Model.Tests
{
    /// <summary>
    /// Editing a catalogue category with change tracking.
    /// </summary>
    public class CategoryEntityTests
    {
        [Fact]
        public void OnlyASetterThatStoresADifferentValueMarksTheEntityChanged()
        {
            var fresh = new Category();
            Assert.False(fresh.IsChanged);

            // Each property gets its own current value back, so a setter that flagged every write,
            // and not only real changes, would fail the next assertion.
            fresh.Pcid = fresh.Pcid;
            fresh.CategoryName = fresh.CategoryName;
            fresh.Parentid = fresh.Parentid;
            fresh.CategoryInfo = fresh.CategoryInfo;
            fresh.CreateTime = fresh.CreateTime;
            fresh.ProductCount = fresh.ProductCount;
            fresh.IsShow = fresh.IsShow;
            fresh.PcLink = fresh.PcLink;
            Assert.False(fresh.IsChanged);

            Action<Category>[] edits =
            {
                c => c.Pcid = 7,
                c => c.CategoryName = "Coats",
                c => c.Parentid = 3,
                c => c.CategoryInfo = "Winter coats",
                c => c.CreateTime = new DateTime(2026, 12, 13),
                c => c.ProductCount = 12,
                c => c.IsShow = 1,
                c => c.PcLink = "/coats",
            };
            foreach (var edit in edits)
            {
                // Each edit gets a fresh entity, so each setter must set IsChanged itself rather
                // than rely on an earlier edit.
                var category = new Category();
                edit(category);
                Assert.True(category.IsChanged);
            }
        }

        [Fact]
        public void TextOverItsLimitIsRejectedAndChangesNothing()
        {
            AssertLimit((c, v) => c.CategoryName = v, c => c.CategoryName, 64);
            AssertLimit((c, v) => c.CategoryInfo = v, c => c.CategoryInfo, 128);
            AssertLimit((c, v) => c.PcLink = v, c => c.PcLink, 256);
        }

        /// <summary>
        /// Tests one text property at its limit. A value of limit+1 characters, for example 65 for
        /// CategoryName, must throw and leave the default empty string with IsChanged still false.
        /// Exactly limit characters must then be stored and set IsChanged.
        /// </summary>
        static void AssertLimit(Action<Category, string> set, Func<Category, string> get, int limit)
        {
            var category = new Category();

            Assert.Throws<ArgumentOutOfRangeException>(() => set(category, new string('x', limit + 1)));
            Assert.Equal(string.Empty, get(category));
            Assert.False(category.IsChanged);

            var atLimit = new string('y', limit);
            set(category, atLimit);
            Assert.Equal(atLimit, get(category));
            Assert.True(category.IsChanged);
        }

        [Fact]
        public void MarkAsDeletedSetsDeletedAndChanged()
        {
            var category = new Category();
            Assert.False(category.IsDeleted);

            category.MarkAsDeleted();

            Assert.True(category.IsDeleted);
            Assert.True(category.IsChanged);
        }
    }
}
