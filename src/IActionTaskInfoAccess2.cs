/*
 * Adds client device ID and name as two more settable string properties, kept apart from the main
 * task interface.
 */
using System.Web;

namespace BxServiceBrokerWebAPIBase
{
    public interface IActionTaskInfoAccess2
    {
        string ClientDeviceID { get; set; }
        string ClientDeviceName { get; set; }
    }
}
