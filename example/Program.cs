/*
 * Parses ';'-separated NAME=value entries into a module that keeps one user name and registers
 * itself in a Unity container as the access checker. Main then resolves that checker once for each
 * further argument and prints whether a request carrying that user name is granted. Initialize
 * must run before any Resolve, because it is what registers the instance.
 */
using System;
using System.Reflection;
using Unity;

namespace BxServiceBrokerWebAPIBase
{
   /// <summary>
   /// Grants access to the user named in its database entries, and to no other.
   /// </summary>
   [WebAPIDescription("Grants the stored user alone")]
   public class ExampleModule : WebAPIBase, IWebAPIModuleBase, IWebAPIModuleAccessChecker
   {
      private string myUser;

      public void Initialize(IUnityContainer unity, string serializedDatabaseEntries)
      {
         foreach (string entry in serializedDatabaseEntries.Split(';'))
         {
            string[] pair = entry.Split('=');
            // Later user entries overwrite earlier ones; for "BX_USER=u1=x" the split gives u1 as
            // pair[1] and drops the rest.
            if (pair[0] == PROP_USER)
            {
               myUser = pair[1];
            }
         }
         unity.RegisterInstance<IWebAPIModuleAccessChecker>(this);
      }

      public bool CheckAccess(IActionTaskInfoAccess pageTask)
      {
         // Ordinal, case-sensitive comparison; if no user entry was parsed, myUser stays null and
         // only a null Username matches.
         return pageTask.Username == myUser;
      }
   }

   /// <summary>
   /// Request details from the broker.
   /// </summary>
   public class ExampleRequest : IActionTaskInfoAccess, IActionTaskInfoAccess2
   {
      public string ID { get; set; }
      public string ClientAddress { get; set; }
      public string Page { get; set; }
      public string Company { get; set; }
      public string Username { get; set; }
      public string Method { get; set; }
      public string RequestUri { get; set; }
      public string Password { get; set; }
      public string ClientDeviceID { get; set; }
      public string ClientDeviceName { get; set; }
   }

   public static class Program
   {
      /// <summary>
      /// Plays the broker: args[0] holds the NAME=value entries split by ';', each further
      /// argument a user name.
      /// </summary>
      public static void Main(string[] args)
      {
         IUnityContainer unity = new UnityContainer();
         new ExampleModule().Initialize(unity, args[0]);
         Console.WriteLine(typeof(ExampleModule).GetCustomAttribute<WebAPIDescription>().Text);
         for (int i = 1; i < args.Length; i++)
         {
            // Each Resolve returns the single registered module instance.
            bool granted = unity.Resolve<IWebAPIModuleAccessChecker>().CheckAccess(new ExampleRequest { Username = args[i] });
            Console.WriteLine(args[i] + (granted ? ": granted" : ": denied"));
         }
         // If the variable is unset, the null concatenates as an empty string.
         Console.WriteLine("Log: " + Environment.GetEnvironmentVariable(WebAPIBase.DIAGNOSTICSLOGDIRENV));
      }
   }
}
