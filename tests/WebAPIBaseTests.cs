using System;
using System.Reflection;
using Xunit;

namespace BxServiceBrokerWebAPIBase
{
    [WebAPIDescription("Orders API")]
    public class WebAPIBaseTests
    {
        /// <summary>
        /// Texts on a class and a method come back through reflection; other targets are refused.
        /// </summary>
        [Fact, WebAPIDescription("Lists orders")]
        public void DescriptionIsReadBackFromClassAndMethod()
        {
            Assert.Equal("Orders API", typeof(WebAPIBaseTests).GetCustomAttribute<WebAPIDescription>().Text);
            Assert.Equal("Lists orders", GetType().GetMethod(nameof(DescriptionIsReadBackFromClassAndMethod)).GetCustomAttribute<WebAPIDescription>().Text);
            Assert.Equal(AttributeTargets.Class | AttributeTargets.Method, typeof(WebAPIDescription).GetCustomAttribute<AttributeUsageAttribute>().ValidOn);
        }

        /// <summary>
        /// The names that broker and modules must agree on.
        /// </summary>
        [Fact]
        public void SharedNamesAreTheAgreedStrings()
        {
            Assert.Equal("BX_DATABASE", WebAPIBase.PROP_DATABASE);
            Assert.Equal("BX_USER", WebAPIBase.PROP_USER);
            Assert.Equal("BXSBDIAGLOG", WebAPIBase.DIAGNOSTICSLOGDIRENV);
        }
    }
}
