/*
 * Lets a module report, as a bool, whether access is granted for the task it is given.
 */
namespace BxServiceBrokerWebAPIBase
{
   public interface IWebAPIModuleAccessChecker
   {
      bool CheckAccess(IActionTaskInfoAccess pageTask);        
   }
}
