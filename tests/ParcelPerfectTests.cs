/*
 * Exercises the generated ParcelPerfect SOAP client against SoapService, which runs in process on
 * a loopback port. xUnit gives each fact its own instance, so the constructor starts a fresh
 * service that knows one email and password. Dispose tears down both the client and the service.
 * LogIn performs the salt-then-hashed-password exchange that produces the token the other calls
 * take.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using ParcelPerfectStandIn;
using TelviVan.ParcelPefect;
using Xunit;

namespace TelviVan.Tests
{
    // The ParcelPerfect client against the in-process stand-in of the courier's SOAP service.
    public class ParcelPerfectTests : IDisposable
    {
        const string Email = "shop@example.com", Password = "secret";
        readonly SoapService service = new SoapService(new Dictionary<string, string> { [Email] = Password });
        readonly EcomSoapServicePortTypeClient client;

        public ParcelPerfectTests()
        {
            // Port 0 makes the system pick a free port; the probe is stopped only to release that
            // port so the service can bind to it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            service.Start(url);
            client = new EcomSoapServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress(url));
        }

        public void Dispose()
        {
            // Abort drops the client channel at once, without the close exchange that Close would
            // attempt.
            client.Abort();
            service.Stop();
        }

        // Salt, then the secure token for MD5(password + salt).
        string LogIn()
        {
            var salt = client.Auth_getSalt(new Auth_getSalt_Request { email = Email });
            Assert.Equal(0, salt.errorcode);
            // The password sent is the lowercase hex of MD5(password + salt): BitConverter gives
            // dash-separated uppercase pairs such as AB-01, and these become ab01.
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Password + salt.results[0].salt));
            var login = client.Auth_getSecureToken(new Auth_getSecureToken_Request
                { email = Email, password = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant() });
            Assert.Equal(0, login.errorcode);
            return login.results[0].token_id;
        }

        [Fact]
        public void LogInThenExpireToken()
        {
            string token = LogIn();
            var places = client.Quote_getPlacesByPostcode(token, new Quote_getPlacesByPostcode_Request { postcode = "8001" });
            Assert.Equal(0, places.errorcode);
            Assert.Equal("Cape Town", Assert.Single(places.results).town);

            var expiry = client.Auth_expireToken(token);
            Assert.Equal(0, expiry.errorcode);
            Assert.True(expiry.results[0].expired);
            // Once expired, the same token is rejected with SoapService.BadToken.
            Assert.Equal(SoapService.BadToken, client.Quote_getPlacesByPostcode(token, new Quote_getPlacesByPostcode_Request { postcode = "8001" }).errorcode);
        }

        [Fact]
        public void QuoteBecomesWaybill()
        {
            string token = LogIn();
            var quote = client.Quote_requestQuote(token, new Quote_requestQuote_Request
            {
                origpcode = "8001", destpcode = "2196",
                contents = new[] { new Quote_requestQuote_Request_Contents { item = 1, desc = "Box", pieces = 2, actmass = 1.5m } }
            });
            Assert.Equal(0, quote.errorcode);
            var result = quote.results[0];
            Assert.Equal(2, result.rates.Length);
            // The quote number from the quote result is what ties the waybill to that quote.
            var waybill = client.Quote_quoteToWaybill(token, new Quote_quoteToWaybill_Request { quoteno = result.quoteno });
            Assert.Equal(0, waybill.errorcode);
            Assert.False(string.IsNullOrEmpty(waybill.results[0].waybill));
        }

        [Fact]
        public void UnknownTokenGetsErrorCode()
        {
            // No LogIn happens here, so the made-up token is unknown to the service and must come
            // back as BadToken with a message.
            var reply = client.Collection_submitCollection("no-such-token", new Collection_submitCollection_Request
                { contents = new[] { new Collection_submitCollection_Request_Contents { desc = "Box", pieces = 1, actmass = 2m } } });
            Assert.Equal(SoapService.BadToken, reply.errorcode);
            Assert.False(string.IsNullOrEmpty(reply.errormessage));
        }
    }
}
