/*
 * Checks the order queries and the status update of WebOrders against orders imported from the
 * shop. The constructor imports the orders, then uses LinqSqlFeroxDataContext to mark 1001
 * dispatched and 1002 cancelled, which gives every filter a known answer. xUnit builds a new
 * instance for each fact, so this setup runs before every test.
 */
using System;
using System.Linq;
using Xunit;

namespace TelviVan.Tests
{
    public class DataTests : ModuleTest
    {
        public DataTests()
        {
            WebOrders.AddNewOrdersToFerox();
            using (LinqSqlFeroxDataContext db = new LinqSqlFeroxDataContext())
            {
                db.BRANERENOrderHeaders.Single(x => x.order_id == 1001).Dispatched = true;
                db.BRANERENOrderHeaders.Single(x => x.order_id == 1002).Cancelled = true;
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Keeps the order in which GetOrderList returns the rows, so Assert.Equal also checks that
        /// order.
        /// </summary>
        private static int[] Ids(WebOrders.OrderFilterOptions filter, DateTime from)
        {
            return WebOrders.GetOrderList(filter, from).Select(x => x.ECOMID).ToArray();
        }

        [Fact]
        public void EachFilterSelectsItsOrders()
        {
            // The expected sets follow from the constructor: dispatched 1001 is Completed,
            // cancelled 1002 is Cancelled, and the untouched 1003 and 1004 are Outstanding.
            Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, Ids(WebOrders.OrderFilterOptions.All, DateTime.Today));
            Assert.Equal(new[] { 1001 }, Ids(WebOrders.OrderFilterOptions.Completed, DateTime.Today));
            Assert.Equal(new[] { 1003, 1004 }, Ids(WebOrders.OrderFilterOptions.Outstanding, DateTime.Today));
            Assert.Equal(new[] { 1002 }, Ids(WebOrders.OrderFilterOptions.Cancelled, DateTime.Today));
            // ByDate depends on the date passed in; for this date only 1003 and 1004 are expected.
            Assert.Equal(new[] { 1003, 1004 }, Ids(WebOrders.OrderFilterOptions.ByDate, new DateTime(2026, 12, 2)));
        }

        [Fact]
        public void OrdersByClientKeepTheFilter()
        {
            // The filter still applies per client: 1002 appears under Cancelled, the state the
            // constructor gave it, and so not under Outstanding.
            Assert.Equal(new[] { 1003 }, WebOrders.GetOrderListByClient(WebOrders.OrderFilterOptions.All, 1003).Select(x => x.ECOMID));
            Assert.Equal(new[] { 1002 }, WebOrders.GetOrderListByClient(WebOrders.OrderFilterOptions.Cancelled, 1002).Select(x => x.ECOMID));
            Assert.Empty(WebOrders.GetOrderListByClient(WebOrders.OrderFilterOptions.Outstanding, 1002));
        }

        [Fact]
        public void CustomerListIsUpperCaseFirstCommaLastSorted()
        {
            Assert.Equal(new[] { "ANNA,SMIT", "JOHAN,BOTHA", "PIETER,VAN WYK", "THANDI,NKOSI" }, WebOrders.GetCustList().Select(x => x.CustomerName));
        }

        [Fact]
        public void OrderLookUpsAnswerTheStoredOrder()
        {
            Assert.Equal("WS-1003", WebOrders.GetECommHeader(1003).order_number);
            // Sorted first, because only the set of product keys is checked, not the order of the
            // lines.
            Assert.Equal(new[] { "AC-3001", "AC-3002" }, WebOrders.GetECommOrderLines(1003).Select(x => x.company_product_key).OrderBy(x => x));
            Assert.Equal("pieter.vanwyk@example.com", WebOrders.GetECommClient(1003).client_email);
            // An id with no stored order gives null rather than throwing.
            Assert.Null(WebOrders.GetECommHeader(4242));
        }

        [Fact]
        public void StatusChangesOnlyWhenTheShopAccepts()
        {
            WebOrders.UpdateOrderStatus(1003, 300);
            Assert.Equal(300, Header(1003).OrderStatus);
            Assert.Equal(300, Shop.StatusOf(1003));

            // A wrong password makes the shop refuse the update, and order 1004 keeps its status
            // of 110.
            EcomPubClass._Password = "wrong";
            WebOrders.UpdateOrderStatus(1004, 300);
            Assert.Equal(110, Header(1004).OrderStatus);
        }
    }
}
