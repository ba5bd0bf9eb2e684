/*
 * Builds MVC controllers through a Castle Windsor container so that their constructor dependencies
 * can be injected. The constructor loads the container setup from the "castle" configuration
 * section, then registers every IController type in the executing assembly under its full name.
 * Each request resolves a new controller, and releasing it hands it back to the container.
 */
using System;
using System.Linq;
using System.Reflection;
using Castle.Windsor;
using Castle.Windsor.Configuration;
using Castle.Windsor.Configuration.Interpreters;
using Castle.Core.Resource;
using Castle.MicroKernel.Registration;
using System.Web.Mvc;
using System.Web;
using MvcDemo.Model;
using System.Web.Routing;

namespace MvcDemo.Web
{
    public class WindsorControllerFactory : DefaultControllerFactory
    {
        private WindsorContainer container;

        public WindsorControllerFactory()
        {
            var assembly = Assembly.GetExecutingAssembly();
            container = new WindsorContainer(new XmlInterpreter(new ConfigResource("castle")));

            var controllerTypes =
                from t in assembly.GetTypes()
                where typeof(IController).IsAssignableFrom(t)
                select t;

            // A transient lifestyle gives every resolve its own instance, so no controller is
            // shared between requests.
            foreach(var t in controllerTypes)
                container.Register(Component.For(t).Named(t.FullName).LifestyleTransient());
        }

        protected override IController GetControllerInstance(RequestContext
            requestContext, Type controllerType)
        {
            // MVC passes a null type when no controller matched the route.
            if (controllerType == null)
                return null;

            return (IController) container.Resolve(controllerType);
        }

        // The container tracks each disposable transient it resolves until it is released here.
        public override void ReleaseController(IController controller)
        {
            container.Release(controller);
        }
    }
}
