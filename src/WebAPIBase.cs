/*
 * Holds shared constant strings for use elsewhere; the class keeps no state, and its constructor
 * does no work.
 */
using System.Runtime;
using System.Web.Http;
using Unity;
using System.Web;

namespace BxServiceBrokerWebAPIBase
{
   public class WebAPIBase
   {
      public const string PROP_DATABASE = "BX_DATABASE";
      public const string PROP_USER = "BX_USER";
   	   	
      public const string DIAGNOSTICSLOGDIRENV = "BXSBDIAGLOG";
                   
      public WebAPIBase()
      {
      }
   }
}
