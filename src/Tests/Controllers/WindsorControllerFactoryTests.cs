/*
 * Tests that releasing a controller built by the Windsor factory removes it from the tracking done
 * by the container's release policy.
 */
using System.Reflection;
using System.Web.Mvc;
using Castle.Windsor;
using MvcDemo.Controllers;
using MvcDemo.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MvcDemo.Tests.Controllers
{
    [TestClass]
    public class WindsorControllerFactoryTests
    {
        /// <summary>
        /// This subclass exposes the protected GetControllerInstance, so the test can resolve an
        /// ArticlesController directly.
        /// </summary>
        private class Factory : WindsorControllerFactory
        {
            public IController Create() { return GetControllerInstance(null, typeof(ArticlesController)); }
        }

        [TestMethod]
        public void ReleaseController_lets_the_container_drop_the_controller()
        {
            var factory = new Factory();
            // The private container field is read by reflection, so renaming that field breaks
            // this test.
            var container = (WindsorContainer) typeof(WindsorControllerFactory).GetField("container", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(factory);
            IController controller = factory.Create();

            factory.ReleaseController(controller);

            Assert.IsFalse(container.Kernel.ReleasePolicy.HasTrack(controller));
        }
    }
}
