// Stand-in for the channel manager's SOAP service, which can't be had here; not the real service.
// It serves the three operations that SelbeRix calls (GetRatePlans, SetMultipleRates, GetOrders)
// over HTTPS on 127.0.0.1, with the hotels, rate plans and orders of an XML data file.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using SelbeRix.YieldPlanet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;

namespace ChannelManager
{
    /// <summary>
    /// Data file of the service
    /// </summary>
    [XmlRoot("Hotels")]
    public class ChannelManagerData
    {
        [XmlElement("Hotel")]
        public List<Hotel> Hotels = new List<Hotel>();
    }

    /// <summary>
    /// Hotel with its credentials, rate plans and orders
    /// </summary>
    public class Hotel
    {
        [XmlAttribute]
        public int Id;

        [XmlAttribute]
        public string UserName;

        [XmlAttribute]
        public string Password;

        [XmlElement("RatePlan")]
        public List<int> RatePlans = new List<int>();

        [XmlElement("ChangedOrder")]
        public List<ChangedOrder> Orders = new List<ChangedOrder>();
    }

    /// <summary>
    /// Order with the time its status last changed, in Central European time
    /// </summary>
    public class ChangedOrder
    {
        [XmlAttribute]
        public DateTime StatusChanged;

        public Order Order;
    }

    /// <summary>
    /// The service: its operations and the HTTPS host that serves them
    /// </summary>
    public class ChannelManagerService
    {
        #region Private fields
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly ChannelManagerData m_data;
        #endregion

        #region Public fields
        /// <summary>
        /// Units recorded by SetMultipleRates
        /// </summary>
        public readonly List<SetRateUnit> Recorded = new List<SetRateUnit>();
        #endregion

        #region Constructors
        public ChannelManagerService(string dataFile)
        {
            // Every type of the file is in the service's namespace, as the Order elements are.
            using (XmlReader reader = XmlReader.Create(dataFile))
            {
                m_data = (ChannelManagerData)new XmlSerializer(typeof(ChannelManagerData), "XmlServices").Deserialize(reader);
            }
        }
        #endregion

        #region Private methods
        private Hotel FindHotel(HotelCredentials credentials)
        {
            return m_data.Hotels.FirstOrDefault(h => h.Id == credentials.HotelId && h.UserName == credentials.UserName && h.Password == credentials.Password);
        }

        private static string Failure(HotelCredentials credentials)
        {
            return String.Format("Invalid credentials of user '{0}' for hotel {1}", credentials.UserName, credentials.HotelId);
        }

        private static T Read<T>(XmlNode node)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(node));
        }
        #endregion

        #region Public methods
        public GetRatePlansResponse GetRatePlans(GetRatePlansRequest request)
        {
            GetRatePlansResponse response = new GetRatePlansResponse() { Status = new ResponseStatus() };
            Hotel hotel = FindHotel(request.Credentials);
            if (hotel == null)
            {
                response.Status.ErrorMsg = Failure(request.Credentials);
            }
            else
            {
                response.RatePlans = hotel.RatePlans.Select(id => new RatePlan() { Id = id }).ToArray();
            }
            return response;
        }

        public SetMultipleRatesResponse SetMultipleRates(SetMultipleRatesRequest request)
        {
            SetMultipleRatesResponse response = new SetMultipleRatesResponse() { Status = new ResponseStatus() };
            List<Hotel> hotels = m_data.Hotels.Where(h => h.UserName == request.Credentials.UserName && h.Password == request.Credentials.Password).ToList();
            if (!hotels.Any())
            {
                response.Status.ErrorMsg = String.Format("Invalid credentials of user '{0}'", request.Credentials.UserName);
                return response;
            }

            List<string> errors = new List<string>();
            foreach (SetRateUnit unit in request.Rates)
            {
                // A unit is taken only for a hotel of the user and a rate plan of that hotel.
                if (hotels.Any(h => h.Id == unit.HotelId && h.RatePlans.Contains(unit.RatePlanId)))
                {
                    Recorded.Add(unit);
                    Console.WriteLine("hotel {0} rate plan {1} room {2} from {3:yyyy-MM-dd} till {4:yyyy-MM-dd} allotment {5}", unit.HotelId, unit.RatePlanId, unit.RoomId, unit.DateFrom, unit.DateTill, unit.Allotment);
                }
                else
                {
                    errors.Add(String.Format("Unit {0} fits no rate plan {1} of hotel {2} of the user", unit.UnitId, unit.RatePlanId, unit.HotelId));
                }
            }
            if (errors.Any())
            {
                response.Status.ErrorMsg = String.Join("; ", errors);
            }
            return response;
        }

        public GetOrdersResponse GetOrders(GetOrdersRequest request)
        {
            GetOrdersResponse response = new GetOrdersResponse() { Status = new ResponseStatus() };
            Hotel hotel = FindHotel(request.Credentials);
            if (hotel == null)
            {
                response.Status.ErrorMsg = Failure(request.Credentials);
            }
            else
            {
                response.Orders = hotel.Orders.Where(o => o.StatusChanged >= request.StatusChangedSince).Select(o => o.Order).ToArray();
            }
            return response;
        }

        /// <summary>
        /// Serves the service over HTTPS on 127.0.0.1 with a new self-signed certificate for
        /// localhost, written as PEM to certificateFile so that a client can trust it
        /// </summary>
        /// <param name="port">Port, 0 for a free one</param>
        /// <param name="certificateFile">Path of the PEM file</param>
        /// <returns>The host, not started yet</returns>
        public WebApplication Host(int port, string certificateFile)
        {
            // The host name stands only in the alternative names: a subject of CN=localhost would
            // be looked up as the machine's own certificate of that subject (ssl-cert's snakeoil),
            // and the chain would not be trusted.
            CertificateRequest certificateRequest = new CertificateRequest("CN=ChannelManager stand-in", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            SubjectAlternativeNameBuilder alternativeNames = new SubjectAlternativeNameBuilder();
            alternativeNames.AddDnsName("localhost");
            certificateRequest.CertificateExtensions.Add(alternativeNames.Build());
            X509Certificate2 certificate = certificateRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            File.WriteAllText(certificateFile, certificate.ExportCertificatePem());

            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate)));
            WebApplication application = builder.Build();
            // Each SOAP 1.1 request is one body element, told apart by its SOAPAction.
            application.Run(async context =>
            {
                XmlDocument envelope = new XmlDocument();
                envelope.LoadXml(await new StreamReader(context.Request.Body).ReadToEndAsync());
                XmlNode body = envelope.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
                object response;
                switch (context.Request.Headers["SOAPAction"].ToString().Trim('"'))
                {
                    case "XmlServices/GetRatePlans":
                        response = GetRatePlans(Read<GetRatePlansRequest>(body));
                        break;
                    case "XmlServices/SetMultipleRates":
                        response = SetMultipleRates(Read<SetMultipleRatesRequest>(body));
                        break;
                    case "XmlServices/GetOrders":
                        response = GetOrders(Read<GetOrdersRequest>(body));
                        break;
                    default:
                        throw new NotSupportedException(context.Request.Headers["SOAPAction"]);
                }

                StringWriter answer = new StringWriter();
                using (XmlWriter writer = XmlWriter.Create(answer, new XmlWriterSettings() { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement("s", "Envelope", SoapNamespace);
                    writer.WriteStartElement("s", "Body", SoapNamespace);
                    new XmlSerializer(response.GetType()).Serialize(writer, response);
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                await context.Response.WriteAsync(answer.ToString());
            });
            return application;
        }
        #endregion
    }

    public static class Program
    {
        /// <summary>
        /// Arguments: port, data file, path of the certificate's PEM file
        /// </summary>
        public static void Main(string[] args)
        {
            new ChannelManagerService(args[1]).Host(Int32.Parse(args[0]), args[2]).Run();
        }
    }
}
