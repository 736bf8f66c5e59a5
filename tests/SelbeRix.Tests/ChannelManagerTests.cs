/*
 * Runs SelbeRixProxy against a ChannelManagerService hosted in this process over HTTPS, then
 * checks both what reached the service and what the proxy answered. ChannelManagerFixture starts
 * the host once for the test class. It reads back the certificate written to the file given to
 * Host and adds it to the current user's root store, so the proxy's HTTPS calls to localhost are
 * accepted. Dispose removes the certificate and then stops the host. All tests share the fixture,
 * so the service's Recorded list carries units over between tests until one clears it.
 */
using ChannelManager;
using Microsoft.AspNetCore.Builder;
using SelbeRix;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace SelbeRix.Tests
{
    /// <summary>
    /// The stand-in service on a free port, with its sample data, its certificate trusted while it runs
    /// </summary>
    public class ChannelManagerFixture : IDisposable
    {
        /// <summary>
        /// Shared by every test of the class, so its Recorded list keeps units from earlier tests
        /// unless cleared.
        /// </summary>
        public readonly ChannelManagerService Service = new ChannelManagerService("hotels.xml");
        public readonly string Url;
        private readonly WebApplication m_host;
        private readonly X509Certificate2 m_certificate;

        public ChannelManagerFixture()
        {
            // GetTempFileName creates an empty file that only receives the certificate from Host;
            // it is deleted as soon as it has been read.
            string certificateFile = Path.GetTempFileName();
            // Port 0 leaves the choice of port to the system, which is why the real port is read
            // back from the host's addresses.
            m_host = Service.Host(0, certificateFile);
            m_host.StartAsync().Wait();
            // The port comes from the first bound address, not from the 0 passed to Host.
            Url = "https://localhost:" + new Uri(m_host.Urls.First()).Port + "/";
            // Kept in a field so Dispose removes exactly this certificate from the store.
            m_certificate = X509Certificate2.CreateFromPem(File.ReadAllText(certificateFile));
            File.Delete(certificateFile);
            // The current user's root store outlives the process, so the certificate stays trusted
            // until Dispose removes it.
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(m_certificate);
            }
        }

        public void Dispose()
        {
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(m_certificate);
            }
            m_host.StopAsync().Wait();
        }
    }

    // The tests of one class run one after another, as the rate plans cached by SelbeRixProxy
    // need; each starts with fullUdpate=true for a fresh fetch.
    public class ChannelManagerTests : IClassFixture<ChannelManagerFixture>
    {
        private static readonly DateTime s_retrieval = new DateTime(2024, 1, 15, 10, 0, 0, DateTimeKind.Utc);
        private readonly ChannelManagerFixture m_fixture;

        public ChannelManagerTests(ChannelManagerFixture fixture)
        {
            m_fixture = fixture;
        }

        /// <summary>
        /// The null, 0 and 30000 arguments are the same for every call, and fullUdpate defaults to
        /// true so rate plans are fetched fresh unless a test passes false.
        /// </summary>
        private B2011UpdateInventoryResponse.message UpdateInventory(string xml, bool fullUdpate = true)
        {
            return SelbeRixProxyTests.Read<B2011UpdateInventoryResponse.message>(new SelbeRixProxy().UpdateInventory(m_fixture.Url, null, 0, 30000, xml, fullUdpate));
        }

        private B2011GetBookingResponse.message GetBooking(string xml, DateTime lastRetrieval)
        {
            return SelbeRixProxyTests.Read<B2011GetBookingResponse.message>(new SelbeRixProxy().GetBooking(m_fixture.Url, null, 0, 30000, xml, lastRetrieval));
        }

        [Fact]
        public void UpdateInventory_SendsOneUnitPerRunOfEqualDaysForEachRatePlan()
        {
            // Recorded still holds units from earlier tests in the class.
            m_fixture.Service.Recorded.Clear();

            var answer = UpdateInventory(File.ReadAllText("UpdateInventory.xml"));

            Assert.Null(answer.failure);
            // Each entry is room, first day, last day and allotment. Consecutive days with equal
            // quantity merge into one unit, so room 5 with 3, 3 and then 2 gives two units.
            string[] runs = { "5 2024-02-01 2024-02-02 3", "5 2024-02-03 2024-02-03 2", "7 2024-02-01 2024-02-01 1", "7 2024-02-03 2024-02-03 1" };
            // The same four runs are expected for rate plan 11 and then rate plan 12, with all of
            // plan 11 first.
            Assert.Equal(runs.Select(r => "11 " + r).Concat(runs.Select(r => "12 " + r)),
                m_fixture.Service.Recorded.Select(u => String.Format("{0} {1} {2:yyyy-MM-dd} {3:yyyy-MM-dd} {4}", u.RatePlanId, u.RoomId, u.DateFrom, u.DateTill, u.Allotment)));
        }

        [Fact]
        public void UpdateInventory_AnswersServiceErrorAndQuantityOver255AsFailures()
        {
            string xml = File.ReadAllText("UpdateInventory.xml");

            var wrongPassword = UpdateInventory(xml.Replace("secret", "wrong"));
            // 300 is above 255, so it must come back as a failure of type PROXY rather than as a
            // message from the service.
            var overflow = UpdateInventory(xml.Replace("quantity=\"2\"", "quantity=\"300\""));

            Assert.StartsWith("Invalid credentials", Assert.Single(wrongPassword.failure).message);
            Assert.Equal("PROXY", Assert.Single(overflow.failure).type);
        }

        [Fact]
        public void UpdateInventory_WithoutFullUpdateFetchesRatePlansAgainAfterErrorOrForAnotherHotel()
        {
            string xml = File.ReadAllText("UpdateInventory.xml");

            // The answer is ignored; this call only leaves the proxy after a failed update.
            UpdateInventory(xml.Replace("secret", "wrong"));
            // With fullUdpate false, this succeeds only if nothing from the failed call is reused.
            var afterError = UpdateInventory(xml, false);
            m_fixture.Service.Recorded.Clear();
            // Changing 1001 to 1002 switches hotel, so reusing the cached plans of 1001 would
            // record 11 and 12 instead of 21.
            var otherHotel = UpdateInventory(xml.Replace("1001", "1002"), false);

            Assert.Null(afterError.failure);
            Assert.Null(otherHotel.failure);
            Assert.Equal(new[] { 21 }, m_fixture.Service.Recorded.Select(u => u.RatePlanId).Distinct());
        }

        [Fact]
        public void GetBooking_ConvertsOrdersChangedSinceRetrievalInCentralEuropeanTime()
        {
            // 10:00 UTC is 11:00 in Central European time: order 500, changed at 10:30, is left
            // out, and order 504 is for no room of the hotel.
            var answer = GetBooking(File.ReadAllText("GetBooking.xml"), s_retrieval);

            Assert.Null(answer.failure);
            // All converted orders are grouped under a single hotel entry.
            var bookings = Assert.Single(answer.bookings);
            Assert.Equal("1001", bookings.hotelId);
            // Invariant formatting keeps the price's decimal point the same under any culture.
            Assert.Equal(new[] {
                    "501 Create 5 2024-02-01 2024-02-03 2 Jan Novák 3200.50 PerStay",
                    "502 Modify 7 2024-02-10 2024-02-12 1 Petr Veselý 2400 PerStay",
                    "503 Cancel 5 2024-03-01 2024-03-02 1 Anna Dvořáková 1200 PerStay" },
                bookings.booking.Select(b => FormattableString.Invariant($"{b.id} {b.action} {b.roomId} {b.from} {b.to} {b.quantity} {b.guestName} {b.price} {b.pricingType}")));
        }

        [Fact]
        public void GetBooking_AnswersFailureForWrongPasswordAndNothingWhenNoOrderChanged()
        {
            string xml = File.ReadAllText("GetBooking.xml");

            var wrongPassword = GetBooking(xml.Replace("secret", "wrong"), s_retrieval);
            // When no order has changed, the expected answer has no bookings element at all rather
            // than an empty one.
            var noChange = GetBooking(xml, new DateTime(2024, 2, 1, 0, 0, 0, DateTimeKind.Utc));

            Assert.StartsWith("Invalid credentials", Assert.Single(wrongPassword.failure).message);
            // A failed call leaves bookings null.
            Assert.Null(wrongPassword.bookings);
            Assert.Null(noChange.failure);
            Assert.Null(noChange.bookings);
        }
    }
}
