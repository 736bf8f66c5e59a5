/*
 * Exposes three operations to COM clients, each taking a B2011 XML request string and returning a
 * B2011 XML response string, and in between calls a SOAP channel manager client that
 * GetServiceProxy builds fresh for every call. UpdateInventory deserializes the inventory request,
 * fetches or reuses the hotel's rate plans, groups each room's consecutive days with equal
 * quantity into date ranges, and sends those ranges once per rate plan through SetMultipleRates.
 * GetBooking asks GetOrders for orders changed since a given time and maps each one through
 * BookingMappingHelper. Service errors, service warnings and exceptions raised inside each
 * method's try block become failure and warning elements of the response instead of being thrown.
 * The rate plan reply and its hotel id live in static fields, so every instance and every call in
 * the process shares them. The interface is IUnknown-based, so COM clients bind to its methods by
 * vtable order.
 */
using SelbeRix.YieldPlanet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace SelbeRix
{
    /// <summary>
    /// Interface pro COM
    /// </summary>
    [Guid("5AEAE30A-7CAA-4EF3-BFAB-1BCF47DECAB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISelbeRixProxy
    {
        /// <summary>
        /// Aktualizuje cenu a kapacitu pokoje
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">UpdateInventory B2011 XML zpráva</param>
        /// <param name="fullUdpate">Indikátor plné aktualizace kapacity</param>
        /// <returns>Výsledek v UpdateInventoryResponse B2011 XML formátu</returns>
        string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml, bool fullUdpate);

        /// <summary>
        /// Získá nové rezervace
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">GetBooking B2011 XML zpráva</param>
        /// <param name="lastSuccessfulRetrievalUtcDateTime">Datum a čas poslední úspěšné retrival operace v UTC</param>
        /// <returns>Výsledek v GetBookingResponse B2011 XML formátu</returns>
        string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, DateTime lastSuccessfulRetrievalUtcDateTime);

        /// <summary>
        /// Potvrdí rezervace
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">ConfirmBooking B2011 XML zpráva</param>
        /// <returns>Výsledek v UpdateInventoryResponse B2011 XML formátu</returns>
        string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml);
    }

    /// <summary>
    /// Proxy pro COM
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6FAE367A-43C7-4E94-BA60-06277D87A6CD")]
    [ComVisible(true)]
    public class SelbeRixProxy : ISelbeRixProxy
    {
        #region Private fields
        /// <summary>
        /// Poslední GetRatePlansResponse odpověď
        /// </summary>
        private static GetRatePlansResponse s_lastRatePlansResponse;

        /// <summary>
        /// Hotel poslední GetRatePlansResponse odpovědi
        /// </summary>
        private static string s_lastRatePlansHotelId;
        #endregion

        #region Private methods
        /// <summary>
        /// Získá instanci servicevé třídy
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="ReadTimeout">Read timeout</param>
        /// <returns>Instance servicevé třídy</returns>
        private ChannelManagerSoapClient GetServiceProxy(string url, string proxyServer, int proxyPort, int ReadTimeout)
        {
            //Konfigurace
            EndpointAddress endpoint = new EndpointAddress(url);
            // A new binding and client are built on every call; nothing about the connection is
            // kept between operations.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            // Raises the reader's name table limit to the maximum, so large XML replies are not
            // rejected by the default quota.
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            // Without a proxy server name, the binding keeps its default proxy behaviour and
            // proxyPort is ignored.
            if (!String.IsNullOrEmpty(proxyServer))
            {
                if (proxyPort > 0)
                {
                    basicHttpBinding.ProxyAddress = new Uri(String.Format("http://{0}:{1}", proxyServer, proxyPort));
                }
                else
                {
                    // A zero or negative port leaves the port out of the proxy URI, so the
                    // scheme's default port applies.
                    basicHttpBinding.ProxyAddress = new Uri(String.Format("http://{0}", proxyServer));
                }
                basicHttpBinding.BypassProxyOnLocal = false;
                // The default web proxy has to be turned off for ProxyAddress to take effect, and
                // because BypassProxyOnLocal is false, local addresses also go through the proxy.
                basicHttpBinding.UseDefaultWebProxy = false;
            }
            // Transport security means the endpoint URL has to use https, and the channel rejects
            // an http URL.
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            // readTimeout is in milliseconds, so 30000 gives 30 seconds, applied to both receiving
            // and sending.
            basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 0, 0, 0, ReadTimeout);
            basicHttpBinding.SendTimeout = new TimeSpan(0, 0, 0, 0, ReadTimeout);
            // Lifts the 64 KB default cap, so long rate plan or order lists are accepted.
            basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;

            //Instance služby
            ChannelManagerSoapClient proxy = new ChannelManagerSoapClient(basicHttpBinding, endpoint);

            // The caller owns the returned client and disposes it through a using declaration.
            return proxy;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Aktualizuje cenu a kapacitu pokoje
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">UpdateInventory B2011 XML zpráva</param>
        /// <param name="fullUdpate">Indikátor plné aktualizace kapacity</param>
        /// <returns>Výsledek v UpdateInventoryResponse B2011 XML formátu</returns>
        public string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml, bool fullUdpate)
        {
            //Připravím si response XML zprávu
            B2011UpdateInventoryResponse.message updateInventoryResposeMessage = new B2011UpdateInventoryResponse.message();
            // Failures and warnings from every service call are collected here and written into
            // the response only at the end.
            var failures = new System.Collections.Generic.List<B2011UpdateInventoryResponse.messageFailure>();
            var warnings = new System.Collections.Generic.List<B2011UpdateInventoryResponse.messageWarning>();

            // Any exception from parsing, a service call or a data conversion ends processing and
            // adds one failure of type PROXY, while failures and warnings gathered earlier are
            // kept.
            try
            {
                //Načtu si request XML zprávu
                B2011UpdateInventoryRequest.message updateInventoryRequestMessage = null;
                // The request root has to be an element named message with no namespace, matching
                // the B2011UpdateInventoryRequest classes.
                System.Xml.Serialization.XmlSerializer updateInventoryRequestSerializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryRequest.message));
                using (System.IO.TextReader updateInventoryTextReader = new System.IO.StringReader(xml))
                {
                    updateInventoryRequestMessage = updateInventoryRequestSerializer.Deserialize(updateInventoryTextReader) as B2011UpdateInventoryRequest.message;
                }

                //Konfigurace
                using ChannelManagerSoapClient proxy = GetServiceProxy(url, proxyServer, proxyPort, readTimeout);

                // The rate plan list is kept in a static field and reused by later calls in the
                // process for the same hotel, so a plan added on the channel side is sent only
                // after a full update or a restart. It is also refetched when the last fetch left
                // it null or answered an error, or when the call is for another hotel.
                if (s_lastRatePlansResponse == null || fullUdpate || !String.IsNullOrEmpty(s_lastRatePlansResponse.Status.ErrorMsg) || s_lastRatePlansHotelId != updateInventoryRequestMessage.inventoryUpdate.hotelId)
                {
                    //Stáhnu aktuální dostupné rate plany
                    GetRatePlansRequest getRatePlansRequest = new GetRatePlansRequest();
                    // GetRatePlans takes hotel credentials, which carry the hotel id, whereas
                    // SetMultipleRates below takes user credentials and puts the hotel id on each
                    // rate unit instead.
                    getRatePlansRequest.Credentials = new HotelCredentials();
                    getRatePlansRequest.Credentials.UserName = updateInventoryRequestMessage.authentication.login;
                    getRatePlansRequest.Credentials.Password = updateInventoryRequestMessage.authentication.password;
                    // A hotel id that is not an integer throws FormatException here, which is then
                    // reported as a PROXY failure.
                    getRatePlansRequest.Credentials.HotelId = Int32.Parse(updateInventoryRequestMessage.inventoryUpdate.hotelId);
                    s_lastRatePlansResponse = proxy.GetRatePlans(getRatePlansRequest);
                    s_lastRatePlansHotelId = updateInventoryRequestMessage.inventoryUpdate.hotelId;
                    // An error from the rate plan fetch stops all rate sending below, and the next
                    // call fetches the rate plans again.
                    if (!String.IsNullOrEmpty(s_lastRatePlansResponse.Status.ErrorMsg))
                    {
                        failures.Add(new B2011UpdateInventoryResponse.messageFailure() { message = s_lastRatePlansResponse.Status.ErrorMsg});
                    }
                    // Warnings never stop processing; they are only passed through to the
                    // response.
                    if (!String.IsNullOrEmpty(s_lastRatePlansResponse.Status.WarningMsg))
                    {
                        warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = s_lastRatePlansResponse.Status.WarningMsg });
                    }
                }

                //Procházím rate plany
                if (!failures.Any())
                {
                    // Every rate plan of the hotel gets the same allotment ranges, each in its own
                    // SetMultipleRates call, so a hotel with N plans causes N calls.
                    foreach (RatePlan ratePlan in s_lastRatePlansResponse.RatePlans)
                    {
                        //Procházím rezervace podle pokojů a dnů
                        if (!failures.Any())
                        {
                            SetMultipleRatesRequest setMultipleRatesRequest = new SetMultipleRatesRequest();
                            setMultipleRatesRequest.Credentials = new UserCredentials();
                            setMultipleRatesRequest.Credentials.UserName = updateInventoryRequestMessage.authentication.login;
                            setMultipleRatesRequest.Credentials.Password = updateInventoryRequestMessage.authentication.password;
                                
                            //Procházejí se jednotlivé rezervace
                            List<SetRateUnit> rates = new List<SetRateUnit>();
                            // rateLast is the open range being built, and the other *Last values
                            // describe the previous day so the next day can be tested for
                            // continuation.
                            SetRateUnit rateLast = null;
                            int? allotmentLast = null;
                            DateTime? dateLast = null;
                            string roomIdLast = null;
                            // Unit ids restart at 0 for each rate plan and number the units within
                            // one request.
                            int unitId = 0;
                            // Room ids are ordered as strings, so "10" comes before "9"; merging
                            // compares room ids directly, so this order only changes the sequence
                            // of units.
                            foreach (var room in updateInventoryRequestMessage.inventoryUpdate.room.OrderBy(r => r.id))
                            {
                                // Text in yyyy-MM-dd form sorts in date order, which puts
                                // consecutive days next to each other for merging, and ParseExact
                                // throws FormatException for any other format.
                                foreach (var inventory in room.inventory.OrderBy(i => i.date))
                                {
                                    // A day extends the open range only if it is for the same
                                    // room, has the same quantity and falls exactly one day after
                                    // the previous day; a gap or a repeated date starts a new
                                    // range.
                                    if (rateLast != null && 
                                        roomIdLast == room.id && 
                                        allotmentLast.HasValue && 
                                        allotmentLast == inventory.quantity && 
                                        dateLast.HasValue && 
                                        dateLast.Value.AddDays(1) == DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture))
                                    {
                                        // Example: room 5 with quantities 3, 3, 4 on days D, D+1,
                                        // D+2 gives a unit D..D+1 with allotment 3 and a unit
                                        // D+2..D+2 with allotment 4.
                                        rateLast.DateTill = DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                                    }
                                    else
                                    {
                                        if (rateLast != null)
                                        {
                                            // The finished range is stored before a new one is
                                            // opened.
                                            rates.Add(rateLast);
                                            rateLast = null;
                                        }

                                        rateLast = new SetRateUnit();
                                        rateLast.RatePlanId = ratePlan.Id;
                                        rateLast.UnitId = unitId++;
                                        rateLast.HotelId = Int32.Parse(updateInventoryRequestMessage.inventoryUpdate.hotelId);
                                        // Convert.ToByte throws OverflowException for quantities
                                        // below 0 or above 255, which ends the whole update with a
                                        // PROXY failure.
                                        rateLast.Allotment = Convert.ToByte(inventory.quantity);
                                        // A new range starts and ends on its first day, and later
                                        // matching days move only DateTill.
                                        rateLast.DateFrom = DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                                        rateLast.DateTill = DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                                        rateLast.RoomId = Int32.Parse(room.id);
                                    }

                                    // Updated for every day, merged or not, so the next day is
                                    // compared with this one.
                                    roomIdLast = room.id;
                                    allotmentLast = inventory.quantity;
                                    dateLast = DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                                }
                            }
                            // Closes the last open range, because the loop adds a range only when
                            // the next one begins.
                            if (rateLast != null)
                            {
                                rates.Add(rateLast);
                                rateLast = null;
                            }
                            setMultipleRatesRequest.Rates = rates.ToArray();
                            SetMultipleRatesResponse setMultipleRatesResponse = proxy.SetMultipleRates(setMultipleRatesRequest);
                            // An error here skips all remaining rate plans, since each pass of the
                            // loop checks the failure list first.
                            if (!String.IsNullOrEmpty(setMultipleRatesResponse.Status.ErrorMsg))
                            {
                                failures.Add(new B2011UpdateInventoryResponse.messageFailure() { message = setMultipleRatesResponse.Status.ErrorMsg });
                            }
                            if (!String.IsNullOrEmpty(setMultipleRatesResponse.Status.WarningMsg))
                            {
                                warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = setMultipleRatesResponse.Status.WarningMsg });
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Caught exceptions are tagged with type PROXY, which sets them apart from service
                // errors, which carry no type.
                failures.Add(new B2011UpdateInventoryResponse.messageFailure() { type = "PROXY", message = exception.Message });
            }

            //Serializace odpovědi
            System.Xml.Serialization.XmlSerializer updateInventoryResponseSerializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            // Empty lists leave the arrays null so the serializer writes no failure or warning
            // elements, and a run with neither produces a bare message element.
            if (failures.Any())
            {
                updateInventoryResposeMessage.failure = failures.ToArray();
            }
            if (warnings.Any())
            {
                updateInventoryResposeMessage.warning = warnings.ToArray();
            }
            using (System.IO.TextWriter updateInventoryTextWriter = new System.IO.StringWriter())
            {
                updateInventoryResponseSerializer.Serialize(updateInventoryTextWriter, updateInventoryResposeMessage);
                // StringWriter reports UTF-16 encoding, so the returned XML declaration states
                // utf-16 whatever encoding the caller later uses.
                return updateInventoryTextWriter.ToString();
            }
        }

        /// <summary>
        /// Získá nové rezervace
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">GetBooking B2011 XML zpráva</param>
        /// <param name="lastSuccessfulRetrievalUtcDateTime">Datum a čas poslední úspěšné retrival operace v UTC</param>
        /// <returns>Výsledek v GetBookingResponse B2011 XML formátu</returns>
        public string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, DateTime lastSuccessfulRetrievalUtcDateTime)
        {
            //Konvertuji UTC cas na lokální pro Booking
            TimeZoneInfo cetTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Central European Standard Time");
            // Converts UTC to Central European time, so 10:00 UTC becomes 11:00 in winter and
            // 12:00 in summer. This runs before the try block, so an unknown zone id or a DateTime
            // whose Kind is Local throws to the caller instead of becoming a failure.
            DateTime lastSuccessfulRetrievalDateTime = TimeZoneInfo.ConvertTimeFromUtc(lastSuccessfulRetrievalUtcDateTime, cetTimeZone);

            //Připravím si response XML zprávu
            B2011GetBookingResponse.message getBookingResponseMessage = new B2011GetBookingResponse.message();

            // Unlike in UpdateInventory, failures and warnings go straight into the response
            // arrays, each holding at most one entry.
            try
            {
                //Načtu si request XML zprávu
                B2011GetBookingRequest.message getBookingRequestMessage = null;
                System.Xml.Serialization.XmlSerializer getBookingRequestSerializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011GetBookingRequest.message));
                using (System.IO.TextReader getBookingTextReader = new System.IO.StringReader(xml))
                {
                    getBookingRequestMessage = getBookingRequestSerializer.Deserialize(getBookingTextReader) as B2011GetBookingRequest.message;
                }

                //Konfigurace
                using ChannelManagerSoapClient proxy = GetServiceProxy(url, proxyServer, proxyPort, readTimeout);

                //Stáhnu objednávky
                GetOrdersRequest getOrdersRequest = new GetOrdersRequest();
                getOrdersRequest.Credentials = new HotelCredentials();
                getOrdersRequest.Credentials.UserName = getBookingRequestMessage.authentication.login;
                getOrdersRequest.Credentials.Password = getBookingRequestMessage.authentication.password;
                getOrdersRequest.Credentials.HotelId = Int32.Parse(getBookingRequestMessage.bookings.hotelId);
                // Only orders whose status changed after this local time are requested, so the
                // time the caller passes decides how much successive polls overlap.
                getOrdersRequest.StatusChangedSince = lastSuccessfulRetrievalDateTime;
                GetOrdersResponse getOrdersResponse = proxy.GetOrders(getOrdersRequest);
                // A service error becomes the single failure, and the orders are then not mapped.
                if (!String.IsNullOrEmpty(getOrdersResponse.Status.ErrorMsg))
                {
                    getBookingResponseMessage.failure = new B2011GetBookingResponse.messageFailure[1];
                    getBookingResponseMessage.failure[0] = new B2011GetBookingResponse.messageFailure() { message = getOrdersResponse.Status.ErrorMsg };
                }

                // A warning is returned alongside either an error or orders, and there is at most
                // one.
                if (!String.IsNullOrEmpty(getOrdersResponse.Status.WarningMsg))
                {
                    getBookingResponseMessage.warning = new B2011GetBookingResponse.messageWarning[1];
                    getBookingResponseMessage.warning[0] = new B2011GetBookingResponse.messageWarning() { message = getOrdersResponse.Status.WarningMsg };
                }

                // Mapping runs only when GetOrders reported no error.
                if (getBookingResponseMessage.failure == null)
                {
                    var warnings = new System.Collections.Generic.List<B2011GetBookingResponse.messageWarning>();
                    var failures = new System.Collections.Generic.List<B2011GetBookingResponse.messageFailure>();
                    var bookingsToResponse = new System.Collections.Generic.List<B2011GetBookingResponse.Booking>();

                    //Projednám objednávky ignorují rezervace pro zcela jiné pokoje
                    foreach (var order in getOrdersResponse.Orders)
                    {
                        var booking = BookingMappingHelper.Convert(order);
                        // A null result from the mapping helper drops that order from the
                        // response.
                        if (booking != null)
                        {
                            bookingsToResponse.Add(booking);
                        }
                    }

                    // When no booking was mapped, the bookings element is left out altogether.
                    if (bookingsToResponse.Any())
                    {
                        // All bookings go into one Bookings group whose hotel id comes from the
                        // request, not from the orders.
                        getBookingResponseMessage.bookings = new B2011GetBookingResponse.Bookings[] { new B2011GetBookingResponse.Bookings() };
                        getBookingResponseMessage.bookings[0].hotelId = getBookingRequestMessage.bookings.hotelId;
                        getBookingResponseMessage.bookings[0].booking = bookingsToResponse.ToArray();
                    }
                }               
            }
            catch (Exception exception)
            {
                // Replaces any failure set above with the single PROXY failure, while a warning
                // set earlier stays in the response.
                getBookingResponseMessage.failure = new B2011GetBookingResponse.messageFailure[1];
                getBookingResponseMessage.failure[0] = new B2011GetBookingResponse.messageFailure() { type = "PROXY", message = exception.Message };
            }

            //Serializace odpovědi
            System.Xml.Serialization.XmlSerializer getBookingResponseSerializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011GetBookingResponse.message));
            using (System.IO.TextWriter getBookingTextWriter = new System.IO.StringWriter())
            {
                getBookingResponseSerializer.Serialize(getBookingTextWriter, getBookingResponseMessage);
                return getBookingTextWriter.ToString();
            }
        }

        /// <summary>
        /// Potvrdí rezervace
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="proxyServer">Proxy server</param>
        /// <param name="proxyPort">Proxy port</param>
        /// <param name="readTimeout">Read timeout</param>
        /// <param name="xml">ConfirmBooking B2011 XML zpráva</param>
        /// <returns>Výsledek v UpdateInventoryResponse B2011 XML formátu</returns>
        public string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            // Builds an empty response and serializes it without reading the arguments or calling
            // the service, so every call returns the same message.
            B2011UpdateInventoryResponse.message updateInventoryResponseMessage = new B2011UpdateInventoryResponse.message();
            System.Xml.Serialization.XmlSerializer updateInventoryResponseSerializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (System.IO.TextWriter updateInventoryTextWriter = new System.IO.StringWriter())
            {
                updateInventoryResponseSerializer.Serialize(updateInventoryTextWriter, updateInventoryResponseMessage);
                return updateInventoryTextWriter.ToString();
            }
        }
        #endregion
    }
}
