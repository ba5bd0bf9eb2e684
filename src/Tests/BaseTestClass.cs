/*
 * Gives each test class instance a repository wrapper resolved from Castle Windsor, so tests run
 * against whatever implementation the configuration maps.
 */
using Castle.Core.Resource;
using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using MvcDemo.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MvcDemo.Tests
{
    public class BaseTestClass
    {
        protected IRepositoryWrapper RepositoryWrapper;

        public BaseTestClass()
        {
            // Reads the container setup from the configuration section named "castle"; a new
            // container is built for every test instance.
            using (IWindsorContainer container = new WindsorContainer(new XmlInterpreter(new ConfigResource("castle"))))
            {
                this.RepositoryWrapper = container.Resolve<IRepositoryWrapper>();
            }
        }
    }
}
