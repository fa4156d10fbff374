/*
 * Sets up a Web API module from a Unity container and database entries passed as one serialized
 * string.
 */
using Unity;

namespace BxServiceBrokerWebAPIBase
{
    public interface IWebAPIModuleBase
    {
       void Initialize(IUnityContainer unity, string serializedDatabaseEntries);
    }
}
