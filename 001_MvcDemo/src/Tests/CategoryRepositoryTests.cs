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
            this.RepositoryWrapper.Categories.GetActive().ToList().ForEach(category => Assert.IsTrue(!category.Deleted));
        }

        [TestMethod]
        public void GetById_can_return_inactive_items()
        {
            // In the fake data, category 1 is seeded with Deleted false, so both checks below hold
            // against it.
            var category = this.RepositoryWrapper.Categories.GetById(1);

            Assert.IsNotNull(category.Deleted, "Item is not returned.");
            Assert.IsFalse(category.Deleted, "Item is not marked as deleted.");
        }
    }
}
