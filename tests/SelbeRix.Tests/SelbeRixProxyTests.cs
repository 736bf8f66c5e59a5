/*
 * Covers SelbeRixProxy answers that need no running service. It also provides Read, which the
 * channel manager tests use to turn the proxy's XML strings into response messages. Read builds a
 * new XmlSerializer for the requested type on each call.
 */
using SelbeRix;
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace SelbeRix.Tests
{
    public class SelbeRixProxyTests
    {
        public static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ConfirmBooking_AnswersEmptyUpdateInventoryResponse()
        {
            // A bare message element must yield an update-inventory response with neither failure
            // nor warning.
            var answer = Read<B2011UpdateInventoryResponse.message>(new SelbeRixProxy().ConfirmBooking("https://localhost/", null, 0, 30000, "<message/>"));

            Assert.Null(answer.failure);
            Assert.Null(answer.warning);
        }

        [Fact]
        public void UpdateInventoryAndGetBooking_AnswerProxyFailureForXmlThatIsNotB2011()
        {
            SelbeRixProxy proxy = new SelbeRixProxy();

            // <order/> is no B2011 request, so each operation must answer it with exactly one
            // failure typed PROXY.
            var inventory = Read<B2011UpdateInventoryResponse.message>(proxy.UpdateInventory("https://localhost/", null, 0, 30000, "<order/>", true));
            var booking = Read<B2011GetBookingResponse.message>(proxy.GetBooking("https://localhost/", null, 0, 30000, "<order/>", DateTime.UtcNow));

            Assert.Equal("PROXY", Assert.Single(inventory.failure).type);
            Assert.Equal("PROXY", Assert.Single(booking.failure).type);
        }
    }
}
