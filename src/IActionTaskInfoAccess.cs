/*
 * Describes a request task as a set of readable and writable string properties, including the
 * caller's credentials and the request details, which access checkers receive.
 */
using System.Web;

namespace BxServiceBrokerWebAPIBase
{
    public interface IActionTaskInfoAccess
    {
        string ID { get; set; }
        string ClientAddress { get; set; }
        string Page { get; set; }
        string Company { get; set; }
        string Username { get; set; }
        string Method { get; set; }
        string RequestUri { get; set; }
        string Password { get; set; }
    }
}
