/*
 * Checks category lookups made through the inherited RepositoryWrapper: GetActive is expected to
 * yield only entries not marked deleted, while GetById is expected to return an entry even when it
 * is deleted.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MvcDemo.Model.Extensions;

namespace MvcDemo.Tests
{
    [TestClass]
    public class CategoryRepositoryTests : BaseTestClass
    {
        [TestMethod]
        public void GetActive_returns_active_items_only()
        {
            // This passes even if GetActive yields nothing, because ForEach then runs no
            // assertion.
            this.RepositoryWrapper.Categories.GetActive().ToList().ForEach(category => Assert.IsTrue(!category.Deleted));
        }

        [TestMethod]
        public void GetById_can_return_inactive_items()
        {
            // In the fake data, category 2 is seeded with Deleted true.
            var category = this.RepositoryWrapper.Categories.GetById(2);

            Assert.IsNotNull(category, "Item is not returned.");
            Assert.IsTrue(category.Deleted, "Item is not marked as deleted.");
        }
    }
}
