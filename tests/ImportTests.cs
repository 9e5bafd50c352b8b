/*
 * Runs the import of shop orders into the LINQ to SQL tables and checks what is stored. It covers
 * the fields the import derives for each order, shows that a repeated import adds no rows, and
 * shows that a refused login yields no orders. It also covers the JSON position helper and the
 * status control, which imports on its own timer.
 */
using System.Linq;
using Xunit;

namespace TelviVan.Tests
{
    public class ImportTests : ModuleTest
    {
        [Fact]
        public void ImportStoresEachOrderAsTheCodeSetsIt()
        {
            WebOrders.AddNewOrdersToFerox();

            using (LinqSqlFeroxDataContext db = new LinqSqlFeroxDataContext())
            {
                // Sorted before comparing, because the query has no order of its own; exactly the
                // four shop orders must be stored.
                Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, db.BRANERENOrderHeaders.Select(x => x.order_id).OrderBy(x => x).ToArray());

                // A firearm line: Legal, Secure courier, documents required; totals from the lines.
                BRANERENOrderHeader rifle = db.BRANERENOrderHeaders.Single(x => x.order_id == 1001);
                Assert.Equal(110, rifle.OrderStatus);
                // The expected total is 18750 (17900 + 600 + 250), while ItemsCount is 3 across
                // the two lines checked below.
                Assert.Equal(17900 + 2 * 300 + 250, rifle.total_price);
                Assert.Equal(3, rifle.ItemsCount);
                Assert.Equal("Legal", rifle.OrderType);
                Assert.Equal("Secure", rifle.CourierOption);
                Assert.True(rifle.DocumentsRequired);
                Assert.Equal("Courier", rifle.ShippingOption);
                Assert.Equal(2, rifle.BRANERENOrderLines.Count);
                Assert.Single(rifle.BRANERENPaymentInfos);
                // A blank billing first name is stored as an empty string, not as null.
                Assert.Equal("", rifle.BRANERENBillingDetails.Single().per_firstname);
                Assert.Equal("0214561234", rifle.BRANERENShippingDetails.Single().per_telnr_home);
                Assert.Equal("12 Main Road", rifle.BRANERENShippingAddresses.Single().add_line1);
                Assert.Equal("Cape Town", rifle.BRANERENClient.CityName);
                Assert.Equal("8001", rifle.BRANERENClient.PostalCode);

                // GTB ammunition is Legal too; a blank shipping person comes from the client, and a
                // billing address replaces the client's address.
                BRANERENOrderHeader ammo = db.BRANERENOrderHeaders.Single(x => x.order_id == 1002);
                Assert.Equal("Legal", ammo.OrderType);
                BRANERENShippingDetail ship = ammo.BRANERENShippingDetails.Single();
                Assert.Equal("Thandi", ship.per_firstname);
                Assert.Equal("0837654321", ship.per_telnr_alt);
                Assert.Equal("Nkosi Hunting CC", ammo.BRANERENBillingDetails.Single().per_tradingname);
                // The trailing space is part of the expected address, so a trimmed address fails
                // here; the postal code below keeps its leading zeros as text.
                Assert.Equal("PO Box 442 ", ammo.BRANERENClient.Address);
                Assert.Equal("Pretoria", ammo.BRANERENClient.Suburb);
                Assert.Equal("0001", ammo.BRANERENClient.PostalCode);

                BRANERENOrderHeader general = db.BRANERENOrderHeaders.Single(x => x.order_id == 1003);
                Assert.Equal("General", general.OrderType);
                Assert.Equal("Normal", general.CourierOption);
                Assert.False(general.DocumentsRequired);
                Assert.Equal("Collection", general.ShippingOption);
            }
        }

        [Fact]
        public void SecondImportStoresNothingNew()
        {
            // Two runs must give the counts of one run: four headers, four clients, six lines and
            // four billing rows, so repeating the import adds no rows.
            WebOrders.AddNewOrdersToFerox();
            WebOrders.AddNewOrdersToFerox();

            using (LinqSqlFeroxDataContext db = new LinqSqlFeroxDataContext())
            {
                Assert.Equal(4, db.BRANERENOrderHeaders.Count());
                Assert.Equal(4, db.BRANERENClients.Count());
                Assert.Equal(6, db.BRANERENOrderLines.Count());
                Assert.Equal(4, db.BRANERENBillingDetails.Count());
            }
        }

        [Fact]
        public void RefusedLoginReturnsNoOrders()
        {
            EcomPubClass._Password = "wrong";
            // Points the import at the order list URL before the fetch, so the refused request is
            // the shop's order GET.
            WebOrders.NewOrdersURL = EcomPubClass._URLOrderGet;
            System.Collections.Generic.List<WebOrders.OrderHeaderItem> orders = null;

            // The refusal must raise exactly one message, collected as "Error", and must leave an
            // empty list rather than null, since Assert.Empty fails on null.
            Assert.Equal(new[] { "Error" }, ClosingMessageBoxes(() => orders = WebOrders.GetOrdersFromSite()));
            Assert.Empty(orders);
        }

        [Fact]
        public void GetPositionFindsTheNthOccurrence()
        {
            // Counting from 0, the first '[' sits at 5, after {"e":, and the second sits at 12,
            // after ],"o":.
            Assert.Equal(12, clsLEWebCalls.GetPosition("{\"e\":[],\"o\":[{}]}", '[', 2));
        }

        [Fact]
        public void StatusControlImportsOnItsTimer()
        {
            OnUiThread(() =>
            {
                ctrlOrderClientsUpdate control = new ctrlOrderClientsUpdate();
                control.CreateControl();
                // With a 100 ms interval the first tick comes soon; PumpUntil waits until that
                // tick has imported all four orders and cleared chkSync.
                control.timer1.Interval = 100;
                PumpUntil(() => WebOrders.GetOrderList(WebOrders.OrderFilterOptions.All, System.DateTime.Today).Count == 4 && !control.chkSync.Checked);
                // The timer is stopped before disposal, so no later tick runs on the disposed
                // control.
                control.timer1.Enabled = false;
                control.Dispose();
            });
        }
    }
}
