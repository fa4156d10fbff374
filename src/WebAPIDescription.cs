/*
 * Defines an attribute that attaches a fixed description text to a class or method.
 */
using System;

namespace BxServiceBrokerWebAPIBase
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class WebAPIDescription : Attribute
    {
        private string myText;
        /// <summary>
        /// Read-only, because the text is set once in the constructor and cannot change afterward.
        /// </summary>
        public string Text
        {
            get { return myText; }
        }
        public WebAPIDescription(string text)
        {
            myText = text;
        }

   }
}
