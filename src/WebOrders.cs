/*
 * Imports web-shop orders and then reports on them. GetOrdersFromSite fetches orders as JSON
 * through the shared NewOrdersURL field, adding the date of the stored order with the highest
 * order_id as a start_date. It maps each JSON property by its position into the nested DTO classes
 * declared at the bottom. AddNewOrdersToFerox resets that URL, calls the fetch, and writes each
 * order not yet stored as a header, a client, payment info, lines, billing and shipping details,
 * and addresses, committing after each insert. The remaining methods list and filter stored
 * orders, push status codes back to the site, build order and dispatch-label reports for printing,
 * preview or e-mail, and map numeric status codes to names through the self-registering
 * OrderStatus class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LinqKit;
using System.Net;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq.Expressions;
using ferox;
using System.Windows.Forms;
using TelviVan;
using TelviVan.Reports;
using FeroxPrinting.Classes;
using FeroxCore;
using DevExpress.XtraRichEdit;
using System.Drawing.Imaging;
using FeroxCore.Classes;
using EASendMail;

namespace TelviVan
{
    /// <summary>
    /// Static holder for the import, query, print and e-mail routines, plus the DTOs, enums and
    /// status table they share; it keeps no state beyond NewOrdersURL.
    /// </summary>
    public static class WebOrders
    {
        /// <summary>
        /// Shared mutable URL. GetOrdersFromSite appends a start_date query part to whatever is
        /// here, so each fetch must be preceded by resetting it to the base URL, as
        /// AddNewOrdersToFerox does; two fetches without a reset would carry two start_date parts.
        /// </summary>
        public static string NewOrdersURL = "";

        /// <summary>
        /// Works in three steps: it reads the last stored order's date, makes a GET request, and
        /// parses the JSON into OrderHeaderItem objects. On a request error or a parse exception it
        /// shows a message box and returns whatever it has built so far. That is an empty list for
        /// a request error, and for a parse error the orders that finished before the failing
        /// record.
        /// </summary>
        public static List<OrderHeaderItem> GetOrdersFromSite()
        {
            List<OrderHeaderItem> listOrderItems = new List<OrderHeaderItem>();

            // Filled by the out parameter of WebRequest; index 0 is compared with "0" to decide
            // success, and index 1 is shown as the message when it is not.
            string[] Err = new string[] { "", "" };
            String LastDate = "";
            BRANERENOrderHeader lastOrder;
            // The context only lives long enough to read the last stored order; it is disposed
            // before the web request is made.
            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                // An empty header table means no start point exists yet, so the fixed fallback
                // date in the else branch is used and the site is asked for everything from then
                // on.
                if (dbContext.BRANERENOrderHeaders.Any())
                {
                    // The start point is taken from the order with the highest order_id, not from
                    // the latest OrderDate; FirstOrDefault cannot come back null here because the
                    // id was just read from the same table.
                    int LastOID = dbContext.BRANERENOrderHeaders.Max(x => x.order_id);
                    lastOrder = dbContext.BRANERENOrderHeaders.Where(x => x.order_id == LastOID).FirstOrDefault();
                    string year = lastOrder.OrderDate.Year.ToString();
                    string month = lastOrder.OrderDate.Month.ToString();
                    // Month and day are zero-padded by hand to build a yyyy-MM-dd string; for
                    // example month 3 and day 7 become "03" and "07".
                    if (month.Length == 1) { month = "0" + month; }
                    string day = lastOrder.OrderDate.Day.ToString();
                    if (day.Length == 1) { day = "0" + day; }
                    LastDate = year + "-" + month + "-" + day;
                }
                else
                {
                    LastDate = "2000-01-01";
                }

            }

            // The date is the order date of the last stored order, so orders placed on that same
            // day come back again on the next fetch; AddNewOrdersToFerox skips them by checking
            // order_id.
            NewOrdersURL = NewOrdersURL + "&&start_date=" + LastDate;

            // GET with an empty body, using the shared e-commerce credentials; the response body
            // is returned and the status comes back through Err.
            string response = clsLEWebCalls.WebRequest(NewOrdersURL, "", EcomPubClass._Username, EcomPubClass._Password, "GET", out Err);
            if (Err[0] == "0")
            {
                //Good response
                try
                {
                    // The JSON slice starts at the index clsLEWebCalls.GetPosition returns for '['
                    // with argument 2 and ends at the last ']' in the response.
                    int StartPos = clsLEWebCalls.GetPosition(response, '[', 2);
                    int EndPos = response.LastIndexOf("]", StringComparison.Ordinal);
                    // The length expression reduces to EndPos - StartPos + 1, so both bracket
                    // positions are included; for StartPos 10 and EndPos 50 the slice is 41
                    // characters, indices 10 to 50. A missing ']' gives EndPos -1 and a negative
                    // length, which throws and lands in the catch below.
                    string ordersJson = response.Substring(StartPos, response.Length - StartPos - (response.Length - EndPos) + 1);

                    // The slice is parsed as a dynamic JSON array, and each element rec is one
                    // order object.
                    var des_array = JsonConvert.DeserializeObject<dynamic>(ordersJson);
                    foreach (var rec in des_array)
                    {
                        OrderHeaderItem OrderedItem = new OrderHeaderItem();
                        // An order object's children are JProperty tokens in document order, and
                        // .First on a property is its value. Every field below is therefore read
                        // by position, not by name, so the site must send the properties in
                        // exactly this order.
                        JToken[] v_Json = ((JContainer)rec).ToArray<JToken>();

                        // Only order_id is converted here; every other scalar is kept as text and
                        // converted later in AddNewOrdersToFerox. A JSON null has a JValue whose
                        // Value is null, so ToString throws and parsing stops for this and all
                        // later records.
                        OrderedItem.order_id = Convert.ToInt32(((JValue)v_Json[0].First).Value.ToString());
                        OrderedItem.order_number = ((JValue)v_Json[1].First).Value.ToString();
                        OrderedItem.payment_name = ((JValue)v_Json[2].First).Value.ToString();
                        OrderedItem.payment_type = ((JValue)v_Json[3].First).Value.ToString();
                        OrderedItem.payment_extra_1 = ((JValue)v_Json[4].First).Value.ToString();
                        OrderedItem.payment_extra_2 = ((JValue)v_Json[5].First).Value.ToString();
                        OrderedItem.payment_extra_3 = ((JValue)v_Json[6].First).Value.ToString();
                        OrderedItem.payment_additional_info = ((JValue)v_Json[7].First).Value.ToString();
                        OrderedItem.payment_status = ((JValue)v_Json[8].First).Value.ToString();
                        OrderedItem.date_placed = ((JValue)v_Json[9].First).Value.ToString();
                        OrderedItem.total_price = ((JValue)v_Json[10].First).Value.ToString();
                        OrderedItem.status = ((JValue)v_Json[11].First).Value.ToString();
                        OrderedItem.source = ((JValue)v_Json[12].First).Value.ToString();
                        OrderedItem.shipping_option = ((JValue)v_Json[13].First).Value.ToString();
                        OrderedItem.courier_amount = ((JValue)v_Json[14].First).Value.ToString();
                        OrderedItem.courier_quote_uid = ((JValue)v_Json[15].First).Value.ToString();
                        OrderedItem.shipping_address_text = ((JValue)v_Json[16].First).Value.ToString();
                        OrderedItem.billing_address_text = ((JValue)v_Json[17].First).Value.ToString();

                        // The site sends one shipping address object, so the array always has
                        // length one; its five properties are again read by position.
                        shipping_address_arr[] shippingAddresses = new shipping_address_arr[1];
                        JToken[] shippingAddress = v_Json[18].First.ToArray<JToken>();
                        shippingAddresses[0] = new shipping_address_arr();
                        shippingAddresses[0].add_line1 = ((JValue)shippingAddress[0].First).Value.ToString();
                        shippingAddresses[0].add_line2 = ((JValue)shippingAddress[1].First).Value.ToString();
                        shippingAddresses[0].add_line3 = ((JValue)shippingAddress[2].First).Value.ToString();
                        shippingAddresses[0].add_line4 = ((JValue)shippingAddress[3].First).Value.ToString();
                        shippingAddresses[0].add_postal_code = ((JValue)shippingAddress[4].First).Value.ToString();
                        OrderedItem.Shipping_address = shippingAddresses;

                        // The billing address is built in the same way, from property 19, with the
                        // same five positional fields.
                        billing_address_arr[] billingAddresses = new billing_address_arr[1];
                        JToken[] billingAddress = v_Json[19].First.ToArray<JToken>();
                        billingAddresses[0] = new billing_address_arr();
                        billingAddresses[0].add_line1 = ((JValue)billingAddress[0].First).Value.ToString();
                        billingAddresses[0].add_line2 = ((JValue)billingAddress[1].First).Value.ToString();
                        billingAddresses[0].add_line3 = ((JValue)billingAddress[2].First).Value.ToString();
                        billingAddresses[0].add_line4 = ((JValue)billingAddress[3].First).Value.ToString();
                        billingAddresses[0].add_postal_code = ((JValue)billingAddress[4].First).Value.ToString();
                        OrderedItem.Billing_address = billingAddresses;

                        OrderedItem.client_firstname = ((JValue)v_Json[20].First).Value.ToString();
                        OrderedItem.client_lastname = ((JValue)v_Json[21].First).Value.ToString();
                        OrderedItem.client_email = ((JValue)v_Json[22].First).Value.ToString();
                        OrderedItem.client_contactnumber = ((JValue)v_Json[23].First).Value.ToString();

                        // Property 24 holds the billing person with seven positional fields: first
                        // name, last name, trading name, three phone numbers, then e-mail.
                        billing_person_details_arr[] BillingPerson = new billing_person_details_arr[1];
                        JToken[] BillingPersonTokens = v_Json[24].First.ToArray<JToken>();
                        BillingPerson[0] = new billing_person_details_arr();
                        BillingPerson[0].per_firstname = ((JValue)BillingPersonTokens[0].First).Value.ToString();
                        BillingPerson[0].per_lastname = ((JValue)BillingPersonTokens[1].First).Value.ToString();
                        BillingPerson[0].per_tradingname = ((JValue)BillingPersonTokens[2].First).Value.ToString();
                        BillingPerson[0].per_telnr_home = ((JValue)BillingPersonTokens[3].First).Value.ToString();
                        BillingPerson[0].per_telnr_work = ((JValue)BillingPersonTokens[4].First).Value.ToString();
                        BillingPerson[0].per_telnr_alt = ((JValue)BillingPersonTokens[5].First).Value.ToString();
                        BillingPerson[0].per_email = ((JValue)BillingPersonTokens[6].First).Value.ToString();
                        OrderedItem.BillingPerson = BillingPerson;

                        // Property 25 holds the shipping person with the same seven-field layout
                        // as the billing person.
                        shipping_person_details_arr[] ShippingPerson = new shipping_person_details_arr[1];
                        JToken[] ShippingPersonTokens = v_Json[25].First.ToArray<JToken>();
                        ShippingPerson[0] = new shipping_person_details_arr();
                        ShippingPerson[0].per_firstname = ((JValue)ShippingPersonTokens[0].First).Value.ToString();
                        ShippingPerson[0].per_lastname = ((JValue)ShippingPersonTokens[1].First).Value.ToString();
                        ShippingPerson[0].per_tradingname = ((JValue)ShippingPersonTokens[2].First).Value.ToString();
                        ShippingPerson[0].per_telnr_home = ((JValue)ShippingPersonTokens[3].First).Value.ToString();
                        ShippingPerson[0].per_telnr_work = ((JValue)ShippingPersonTokens[4].First).Value.ToString();
                        ShippingPerson[0].per_telnr_alt = ((JValue)ShippingPersonTokens[5].First).Value.ToString();
                        ShippingPerson[0].per_email = ((JValue)ShippingPersonTokens[6].First).Value.ToString();
                        OrderedItem.ShippingPerson = ShippingPerson;

                        //OrderItems
                        var c_Json = JsonConvert.DeserializeObject<dynamic>(v_Json[26].First.ToString());
                        // Property 26 is re-serialized and parsed again as its own dynamic
                        // container; the array is sized by its child count, so an empty JSON array
                        // gives a zero-length array rather than null.
                        item_arr[] itemArray = new item_arr[((JContainer)c_Json).Count];
                        int i = 0;
                        // Each item's four properties are positional: product key, name, quantity
                        // and unit price, all kept as text.
                        foreach (var inner in c_Json)
                        {
                            itemArray[i] = new item_arr();
                            JToken[] item = ((JContainer)inner).ToArray<JToken>();
                            itemArray[i].company_product_key = ((JValue)item[0].First).Value.ToString();
                            itemArray[i].product_name = ((JValue)item[1].First).Value.ToString();
                            itemArray[i].qty = ((JValue)item[2].First).Value.ToString();
                            itemArray[i].price_per_unit = ((JValue)item[3].First).Value.ToString();
                            i++;
                        }

                        OrderedItem.OrderedItems = itemArray;
                        // The order is added only after every field has been read, so a record
                        // that throws part-way is never added.
                        listOrderItems.Add(OrderedItem);
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is shown, and the list is still returned with the
                    // orders completed before the failure.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Request failures show the code and message from Err and return an empty list.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error occured: Code: " + Err[0] + "Message: " + Err[1], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return listOrderItems;
        }

        /// <summary>
        /// Import driver. It resets NewOrdersURL from the configured base, fetches, and for each
        /// order opens its own data context, so an exception in one order shows a warning and the
        /// loop moves on to the next. Orders whose order_id already exists are skipped entirely.
        /// Each insert is committed on its own, so an order that fails part-way keeps the rows
        /// already written, and on a later run its existing header makes it skipped.
        /// </summary>
        public static void AddNewOrdersToFerox()
        {
            NewOrdersURL = EcomPubClass._URLOrderGet;
            List<WebOrders.OrderHeaderItem> listOrderItems = GetOrdersFromSite();
            foreach (WebOrders.OrderHeaderItem shopOrder in listOrderItems)
            {
                // Every order starts as General and is raised to Legal by any line that is in the
                // firearms group or passes the GTB ammo check.
                OrdertType OrderType = OrdertType.General;
                try
                {
                    using (LinqSqlFeroxDataContext con = new LinqSqlFeroxDataContext())
                    {
                        // The duplicate check is by order_id only; no field of an existing order
                        // is updated.
                        var existingOrder = con.BRANERENOrderHeaders.Where(x => x.order_id == shopOrder.order_id).FirstOrDefault();
                        if(existingOrder == null)
                        {
                            BRANERENOrderHeader newOrder = new BRANERENOrderHeader();

                            #region "Setup New Order"
                            newOrder.order_id = shopOrder.order_id;
                            newOrder.order_number = shopOrder.order_number;
                            // ECOMClientID is set to the order id, and the client row below gets
                            // EcomID equal to the order id too. GetECommClient and
                            // GetOrderListByClient depend on that pairing when they are given an
                            // order number.
                            newOrder.ECOMClientID = shopOrder.order_id;
                            // date_placed is parsed by Convert.ToDateTime with the current
                            // culture; text it cannot parse throws and drops this order before
                            // anything is inserted.
                            newOrder.OrderDate = Convert.ToDateTime(shopOrder.date_placed);
                            newOrder.OrderStatus = Convert.ToInt32(shopOrder.status);
                            newOrder.Source = shopOrder.source;
                            // Approval, delivery and paid dates have no source of their own, so
                            // they all start as the placed date.
                            newOrder.ApprovedDate = Convert.ToDateTime(shopOrder.date_placed);
                            newOrder.ApprovedBy = "";
                            newOrder.Invoiced = false;
                            newOrder.InvoiceNumber = "";
                            newOrder.Dispatched = false;
                            newOrder.DispatchedBy = "";
                            newOrder.DeliverTo = "";
                            newOrder.DeliveryDate = Convert.ToDateTime(shopOrder.date_placed);
                            newOrder.DelSpecs = "";
                            newOrder.CourierUsed = "";
                            newOrder.TrackingNumber = "";
                            newOrder.IsPaid = false;
                            newOrder.PaidDate = Convert.ToDateTime(shopOrder.date_placed);

                            //Payment Info
                            newOrder.payment_name = shopOrder.payment_name;
                            newOrder.payment_type = shopOrder.payment_type;
                            // payment_status must be integer text, or Convert.ToInt32 throws and
                            // the order is skipped before the header insert.
                            newOrder.payment_status = Convert.ToInt32(shopOrder.payment_status);
                            newOrder.payment_extra_1 = shopOrder.payment_extra_1;
                            newOrder.payment_extra_2 = shopOrder.payment_extra_2;
                            newOrder.payment_extra_3 = shopOrder.payment_extra_3;
                            newOrder.payment_additional_info = shopOrder.payment_additional_info;

                            //Address Info
                            newOrder.shipping_address_text = shopOrder.shipping_address_text;
                            newOrder.billing_address_text = shopOrder.billing_address_text;

                            // These are provisional; the item count and the total are recalculated
                            // from the lines and written back after the line loop.
                            newOrder.ItemsCount = 0;
                            newOrder.OrderAmountExVat = 0.00;

                            newOrder.ShippingTotal = Convert.ToDouble(shopOrder.courier_amount);
                            // Will Update later when Lines are recieved.
                            newOrder.total_price = Convert.ToDouble(shopOrder.total_price) + Convert.ToDouble(shopOrder.courier_amount);
                            // Special instructions are copied from payment_additional_info, the
                            // same text stored in the payment fields.
                            newOrder.SpecialInstructions = shopOrder.payment_additional_info;
                            // An empty shipping option from the site is stored as "Courier".
                            newOrder.ShippingOption = (shopOrder.shipping_option == "" ? "Courier" : shopOrder.shipping_option);
                            newOrder.courier_amount = Convert.ToDouble(shopOrder.courier_amount);
                            newOrder.courier_quote_uid = shopOrder.courier_quote_uid;
                            newOrder.ShippingType = "";
                            newOrder.CourierOption = "";
                            // Provisional value; it is overwritten once the lines have been
                            // classified.
                            newOrder.OrderType = OrderType.ToString();
                            newOrder.ReturnRequested = false;
                            // ReturnStatus is stored as the integer value of the enum, here 0.
                            newOrder.ReturnStatus = (int)ProductReturnStatus.FlaggedForReturn;
                            newOrder.ReturnPaymentReversal = false;
                            newOrder.DocumentsRequired = false;
                            newOrder.DocumentsReceived = false;
                            newOrder.Cancelled = false;
                            #endregion

                            con.BRANERENOrderHeaders.InsertOnSubmit(newOrder);
                            // The header is committed first so that it exists before any child
                            // row. The context keeps tracking newOrder, so the later assignments
                            // to it are written by the next SubmitChanges.
                            con.SubmitChanges();

                            #region "Setup Client"

                            BRANERENClient newClient = new BRANERENClient();

                            // The separators are the literal two- and four-character backslash
                            // sequences, not real line breaks. Text "A\nB\nC" with a literal
                            // backslash-n splits into A, B and C, which become Suburb, CityName
                            // and PostalCode; text with no separator leaves everything in Suburb.
                            string[] addressParts = shopOrder.shipping_address_text.Split(new string[] { "\\r\\n", "\\n" }, StringSplitOptions.None);

                            newClient.Address = shopOrder.shipping_address_text;
                            newClient.CityName = (addressParts.Length >= 2 ? addressParts[1] : "");
                            newClient.client_contactnumber = shopOrder.client_contactnumber;
                            newClient.client_email = shopOrder.client_email;
                            newClient.client_firstname = shopOrder.client_firstname;
                            newClient.client_lastname = shopOrder.client_lastname;
                            newClient.EcomID = shopOrder.order_id;
                            // The Melvinix fields start as not created, with an empty customer
                            // number and the import time as the create date.
                            newClient.MelvinixCreated = false;
                            newClient.MelvinixCreateDate = System.DateTime.Now;
                            newClient.MelvinixCustomerNumber = "";
                            newClient.LastOrderID = shopOrder.order_id;
                            newClient.LastTransactionDate = System.DateTime.Now;
                            newClient.PostalCode = (addressParts.Length >= 3 ? addressParts[2] : "");
                            newClient.Suburb = (addressParts.Length >= 1 ? addressParts[0] : "");


                            // A new client row is inserted for every imported order without
                            // looking for an earlier row for the same person, so repeat customers
                            // get several rows.
                            con.BRANERENClients.InsertOnSubmit(newClient);
                            con.SubmitChanges();

                            #endregion

                            #region "BRANERENPaymentInfo"

                            // The payment info row repeats the payment fields already copied onto
                            // the header, keyed by order_id.
                            BRANERENPaymentInfo newPI = new BRANERENPaymentInfo();

                            #region "New Payment Info"

                            newPI.order_id = shopOrder.order_id;
                            newPI.payment_additional_info = shopOrder.payment_additional_info;
                            newPI.payment_extra_1 = shopOrder.payment_extra_1;
                            newPI.payment_extra_2 = shopOrder.payment_extra_2;
                            newPI.payment_extra_3 = shopOrder.payment_extra_3;
                            newPI.payment_name = shopOrder.payment_name;
                            newPI.payment_type = shopOrder.payment_type;
                            // The same integer conversion as on the header; it cannot fail here,
                            // because the header insert already passed the same conversion.
                            newPI.payment_status = Convert.ToInt32(shopOrder.payment_status);

                            #endregion

                            con.BRANERENPaymentInfos.InsertOnSubmit(newPI);
                            con.SubmitChanges();

                            #endregion

                            #region "Order Line Items"

                            // ItemsCount adds up quantities, and itemCost adds up quantity times
                            // unit price, over all lines.
                            Int32 ItemsCount = 0;
                            double itemCost = 0;

                            // OrderedItems is null only when the order was built elsewhere;
                            // GetOrdersFromSite always sets an array. An empty array skips this
                            // loop and also the placeholder line below, leaving zero lines with a
                            // count and cost of 0.
                            if (!(shopOrder.OrderedItems == null))
                            {
                                foreach (WebOrders.item_arr orderedItem in shopOrder.OrderedItems)
                                {
                                    BRANERENOrderLine newLine = new BRANERENOrderLine();
                                    #region "New Order Line"

                                    // Backslashes are stripped from the product key before it is
                                    // stored, and the same stripped and trimmed key is used in
                                    // both classification lookups below.
                                    newLine.company_product_key = FeroxDataLib.General.RemoveBackSlash(orderedItem.company_product_key);
                                    newLine.order_id = shopOrder.order_id;
                                    // Quantity must be integer text; "2.5" makes Convert.ToInt32
                                    // throw, which aborts the order after the earlier rows are
                                    // committed. Quantity "3" at price "19.99" gives a line total
                                    // of 59.97.
                                    newLine.price_per_unit = Convert.ToDouble(orderedItem.price_per_unit);
                                    newLine.product_name = orderedItem.product_name;
                                    newLine.qty = Convert.ToInt32(orderedItem.qty);
                                    newLine.total_price = (Convert.ToInt32(orderedItem.qty) * Convert.ToDouble(orderedItem.price_per_unit));

                                    // The running item cost is what later replaces the header
                                    // total, not the site's total_price.
                                    itemCost = itemCost + (Convert.ToInt32(orderedItem.qty) * Convert.ToDouble(orderedItem.price_per_unit));

                                    #endregion

                                    con.BRANERENOrderLines.InsertOnSubmit(newLine);
                                    // Each line is committed on its own; this call also writes any
                                    // pending changes to the tracked header, such as
                                    // DocumentsRequired set for an earlier line.
                                    con.SubmitChanges();

                                    //Setup Order Type
                                    if (String.Compare(FeroxDataLib.FirearmsDL.GetFirearmsInventoryGroup(), (string)FeroxDataLib.InventoryDL.GetInventoryItemGroup(FeroxDataLib.General.RemoveBackSlash(orderedItem.company_product_key).Trim()), StringComparison.Ordinal) == 0)
                                    {
                                        //This is a Firearm, need to flag the order as Legal and add the documentation flag.
                                        OrderType = OrdertType.Legal;
                                        // A line whose inventory group matches the firearms group
                                        // text exactly (ordinal comparison) marks the whole order
                                        // Legal and requiring documents; no later line resets
                                        // this.
                                        newOrder.DocumentsRequired = true;
                                    }

                                    // A key found in the GTB ammo check has the same effect as a
                                    // firearm: the order becomes Legal and documents are required.
                                    if (FeroxDataLib.InventoryDLLINQ.IsItemInGTBAmmo(FeroxDataLib.General.RemoveBackSlash(orderedItem.company_product_key).Trim()))
                                    {
                                        //Item has been found to be withing group for which it needs GTB Secure courier.
                                        OrderType = OrdertType.Legal;
                                        newOrder.DocumentsRequired = true;
                                    }

                                    // The count is in units, not lines: lines with quantities 2
                                    // and 3 give 5.
                                    ItemsCount = ItemsCount + Convert.ToInt32(orderedItem.qty);
                                }
                            }
                            else
                            {
                                // Placeholder line used only when OrderedItems is null, so the
                                // order still has one line row; its quantity and total are 0.
                                BRANERENOrderLine newLine = new BRANERENOrderLine();
                                #region "New Order Line"

                                newLine.company_product_key = "NOITEMS";
                                newLine.order_id = shopOrder.order_id;
                                newLine.price_per_unit = 1;
                                newLine.product_name = "NO ITEMS SELECTED";
                                newLine.qty = 0;
                                newLine.total_price = 0;
                                #endregion

                                con.BRANERENOrderLines.InsertOnSubmit(newLine);
                                con.SubmitChanges();

                            }

                            // Update Header with order Items Count, order Total and Order Type
                            newOrder.total_price = itemCost + Convert.ToDouble(shopOrder.courier_amount);
                            // These header changes are not committed here; they are written by the
                            // SubmitChanges calls in the detail loops that follow. With items
                            // costing 59.97 and a courier amount of 100, the stored total becomes
                            // 159.97.
                            newOrder.ItemsCount = ItemsCount;
                            newOrder.OrderType = OrderType.ToString();
                            // The status from the site is replaced with 110, Waiting To Be
                            // Processed, through the int conversion of OrderStatus.
                            newOrder.OrderStatus = (int)OrderStatus.WaitingToBeProcessed;

                            // Legal orders are given the "Secure" courier option and all others
                            // "Normal".
                            if (OrderType == OrdertType.Legal)
                            {
                                newOrder.CourierOption = "Secure";
                            }
                            else
                            {
                                newOrder.CourierOption = "Normal";
                            }

                            #endregion

                            #region "Billing Details"

                            // GetOrdersFromSite always supplies one billing person, so this loop
                            // runs once and its SubmitChanges also commits the header updates
                            // above. Both branches insert one row; the all-empty branch writes
                            // empty strings explicitly.
                            foreach (WebOrders.billing_person_details_arr billingarr in shopOrder.BillingPerson)
                            {
                                if (billingarr.per_email == "" && billingarr.per_firstname == "" && billingarr.per_lastname == "" && billingarr.per_telnr_alt == "" && billingarr.per_telnr_home == "" && billingarr.per_telnr_work == "" && billingarr.per_tradingname == "")
                                {
                                    BRANERENBillingDetail billDetail = new BRANERENBillingDetail();

                                    billDetail.order_id = shopOrder.order_id;
                                    billDetail.per_email = "";
                                    billDetail.per_firstname = "";
                                    billDetail.per_lastname = "";
                                    billDetail.per_telnr_alt = "";
                                    billDetail.per_telnr_home = "";
                                    billDetail.per_telnr_work = "";
                                    billDetail.per_tradingname = "";

                                    con.BRANERENBillingDetails.InsertOnSubmit(billDetail);
                                    con.SubmitChanges();
                                }
                                else
                                {
                                    BRANERENBillingDetail billDetail = new BRANERENBillingDetail();

                                    billDetail.order_id = shopOrder.order_id;
                                    billDetail.per_email = billingarr.per_email;
                                    billDetail.per_firstname = billingarr.per_firstname;
                                    billDetail.per_lastname = billingarr.per_lastname;
                                    billDetail.per_telnr_alt = billingarr.per_telnr_alt;
                                    billDetail.per_telnr_home = billingarr.per_telnr_home;
                                    billDetail.per_telnr_work = billingarr.per_telnr_work;
                                    billDetail.per_tradingname = billingarr.per_tradingname;

                                    con.BRANERENBillingDetails.InsertOnSubmit(billDetail);
                                    con.SubmitChanges();
                                }
                            }

                            #endregion

                            #region "Shipping Details"

                            foreach (WebOrders.shipping_person_details_arr shippingDetails in shopOrder.ShippingPerson)
                            {
                                // When every shipping contact field is empty, the shipping detail
                                // is filled from the order's client name and e-mail. The client
                                // contact number goes into per_telnr_alt, and the home, work and
                                // trading fields stay empty.
                                if (shippingDetails.per_email == "" && shippingDetails.per_firstname == "" && shippingDetails.per_lastname == "" && shippingDetails.per_telnr_alt == "" && shippingDetails.per_telnr_home == "" && shippingDetails.per_telnr_work == "" && shippingDetails.per_tradingname == "")
                                {
                                    BRANERENShippingDetail shipping = new BRANERENShippingDetail();

                                    shipping.order_id = shopOrder.order_id;
                                    shipping.per_email = shopOrder.client_email;
                                    shipping.per_firstname = shopOrder.client_firstname;
                                    shipping.per_lastname = shopOrder.client_lastname;
                                    shipping.per_telnr_alt = shopOrder.client_contactnumber;
                                    shipping.per_telnr_home = "";
                                    shipping.per_telnr_work = "";
                                    shipping.per_tradingname = "";

                                    con.BRANERENShippingDetails.InsertOnSubmit(shipping);
                                    con.SubmitChanges();
                                }
                                else
                                {
                                    BRANERENShippingDetail shipping = new BRANERENShippingDetail();

                                    shipping.order_id = shopOrder.order_id;
                                    shipping.per_email = shippingDetails.per_email;
                                    shipping.per_firstname = shippingDetails.per_firstname;
                                    shipping.per_lastname = shippingDetails.per_lastname;
                                    shipping.per_telnr_alt = shippingDetails.per_telnr_alt;
                                    shipping.per_telnr_home = shippingDetails.per_telnr_home;
                                    shipping.per_telnr_work = shippingDetails.per_telnr_work;
                                    shipping.per_tradingname = shippingDetails.per_tradingname;

                                    con.BRANERENShippingDetails.InsertOnSubmit(shipping);
                                    con.SubmitChanges();
                                }
                            }

                            #endregion

                            #region "Shipping Address"

                            // An all-empty shipping address still produces a row with empty
                            // fields, so every imported order has one shipping address row.
                            foreach (WebOrders.shipping_address_arr shippingAddress in shopOrder.Shipping_address)
                            {
                                if (shippingAddress.add_line1 == "" && shippingAddress.add_line2 == "" && shippingAddress.add_line3 == "" && shippingAddress.add_line4 == "" && shippingAddress.add_postal_code == "")
                                {
                                    BRANERENShippingAddress shippingAdd = new BRANERENShippingAddress();

                                    shippingAdd.order_id = shopOrder.order_id;
                                    shippingAdd.add_line1 = "";
                                    shippingAdd.add_line2 = "";
                                    shippingAdd.add_line3 = "";
                                    shippingAdd.add_line4 = "";
                                    shippingAdd.add_postal_code = "";


                                    con.BRANERENShippingAddresses.InsertOnSubmit(shippingAdd);
                                    con.SubmitChanges();
                                }
                                else
                                {
                                    BRANERENShippingAddress shippingAdd = new BRANERENShippingAddress();

                                    shippingAdd.order_id = shopOrder.order_id;
                                    shippingAdd.add_line1 = shippingAddress.add_line1;
                                    shippingAdd.add_line2 = shippingAddress.add_line2;
                                    shippingAdd.add_line3 = shippingAddress.add_line3;
                                    shippingAdd.add_line4 = shippingAddress.add_line4;
                                    shippingAdd.add_postal_code = shippingAddress.add_postal_code;

                                    con.BRANERENShippingAddresses.InsertOnSubmit(shippingAdd);
                                    con.SubmitChanges();
                                }
                            }

                            #endregion

                            #region "Billing Address"

                            // Billing addresses are stored like shipping addresses. In the
                            // non-empty branch the already inserted client row is also rewritten
                            // from them.
                            foreach (WebOrders.billing_address_arr billingarr in shopOrder.Billing_address)
                            {
                                if (billingarr.add_line1 == "" && billingarr.add_line2 == "" && billingarr.add_line3 == "" && billingarr.add_line4 == "" && billingarr.add_postal_code == "")
                                {
                                    BRANERENBillingAddress billDetail = new BRANERENBillingAddress();

                                    billDetail.order_id = shopOrder.order_id;
                                    billDetail.add_line1 = "";
                                    billDetail.add_line2 = "";
                                    billDetail.add_line3 = "";
                                    billDetail.add_line4 = "";
                                    billDetail.add_postal_code = "";

                                    con.BRANERENBillingAddresses.InsertOnSubmit(billDetail);
                                    con.SubmitChanges();
                                }
                                else
                                {
                                    BRANERENBillingAddress billDetail = new BRANERENBillingAddress();

                                    billDetail.order_id = shopOrder.order_id;
                                    billDetail.add_line1 = billingarr.add_line1;
                                    billDetail.add_line2 = billingarr.add_line2;
                                    billDetail.add_line3 = billingarr.add_line3;
                                    billDetail.add_line4 = billingarr.add_line4;
                                    billDetail.add_postal_code = billingarr.add_postal_code;

                                    // The client address fields below are only changed when the
                                    // billing address has content; otherwise the client keeps the
                                    // values split from shipping_address_text.
                                    con.BRANERENBillingAddresses.InsertOnSubmit(billDetail);

                                    newClient.Address = billingarr.add_line1 + " " + billingarr.add_line2;
                                    newClient.Suburb = billingarr.add_line3;
                                    newClient.CityName = billingarr.add_line4;
                                    newClient.PostalCode = billingarr.add_postal_code;

                                    con.SubmitChanges();
                                }
                            }

                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                    // One order's failure is reported and the loop goes on with the next order.
                    XtraMessageBox.Show(ex.ToString(), "Order Import Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Builds a filter expression with LinqKit, starting from an always-true predicate. All
        /// adds no condition, so cancelled orders are included too. ByDate keeps orders on or after
        /// DT that are not cancelled, Completed and Outstanding split by Dispatched and leave out
        /// cancelled orders, and Cancelled keeps only cancelled ones. The result is projected to
        /// OrdersList and sorted by OrderDate, oldest first.
        /// </summary>
        public static List<OrdersList> GetOrderList(OrderFilterOptions OFO, DateTime DT)
        {
            List<OrdersList> OL = new List<OrdersList>();

            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                // PredicateBuilder.True is the neutral start value for And; with no further
                // conditions, Where matches every row.
                Expression<Func<BRANERENOrderHeader, bool>> pred = PredicateBuilder.True<BRANERENOrderHeader>();

                if (OFO == OrderFilterOptions.ByDate)
                {
                    pred = pred.And(o => o.OrderDate >= DT);
                    pred = pred.And(o => o.Cancelled == false);
                }

                //Completed = 1, Completed Orders Shown based of DISPATCHED!
                if (OFO == OrderFilterOptions.Completed)
                {
                    pred = pred.And(o => o.Dispatched == true);
                    pred = pred.And(o => o.Cancelled == false);
                }

                //OfStatus = 2, Outstanding means not Completed.
                if (OFO == OrderFilterOptions.Outstanding)
                {
                    pred = pred.And(o => o.Dispatched == false);
                    pred = pred.And(o => o.Cancelled == false);
                }

                if (OFO == OrderFilterOptions.Cancelled)
                {
                    pred = pred.And(o => o.Cancelled == true);
                }

                // The combined expression, projection and sort are translated into one database
                // query; only OrdersList fields are fetched.
                OL = dbContext.BRANERENOrderHeaders.Where(pred)
                    .Select(O => new OrdersList
                    {
                        ECOMID = O.order_id,
                        ECOMReferenceNumber = O.order_number,
                        Invoiced = O.Invoiced,
                        Dispatched = O.Dispatched,
                        IsPaid = O.IsPaid,
                        OrderStatus = O.OrderStatus,
                        OrderDate = O.OrderDate,
                        Cancelled = O.Cancelled
                    }).OrderBy(x => x.OrderDate).ToList();
            }

            return OL;
        }

        /// <summary>
        /// Reads the order ids whose ECOMClientID matches, runs GetOrderList with the same filter
        /// option, and keeps only entries whose ECOMID is in that id list. For rows created by the
        /// importer ECOMClientID equals order_id, so passing an order number finds that order.
        /// </summary>
        public static List<OrdersList> GetOrderListByClient(OrderFilterOptions OFO, int ECOMClientID)
        {
            List<OrdersList> OL = new List<OrdersList>();

            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                // The same filters as GetOrderList; ByDate has no date here, so it starts at the
                // earliest date SQL Server's DateTime holds.
                List<int> ClientOrders = dbContext.BRANERENOrderHeaders.Where(o => o.ECOMClientID == ECOMClientID).Select(o => o.order_id).ToList();
                // The whole filtered order list is loaded first and then narrowed in memory with
                // List.Contains, once per entry.
                OL = GetOrderList(OFO, System.Data.SqlTypes.SqlDateTime.MinValue.Value).Where(x => ClientOrders.Contains(x.ECOMID)).ToList();
            }

            return OL;
        }

        /// <summary>
        /// Copies the registered OrderStatus table into index and name pairs, for example 110 and
        /// "Waiting To Be Processed".
        /// </summary>
        public static List<OrderStatusList> TestOrderStatus()
        {
            List<OrderStatusList> Li = new List<OrderStatusList>();

            var dictionary = new Dictionary<int, OrderStatus>();
            // Reading OrderStatus.values triggers the class's static initialization, which
            // registers every status before the copy is made.
            dictionary = OrderStatus.values.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            foreach (KeyValuePair<int, OrderStatus> x in dictionary)
            {
                OrderStatusList Entr = new OrderStatusList();
                Entr.index = x.Key;
                // The OrderStatus value is turned into its name through the implicit string
                // conversion.
                Entr.value = x.Value;
                Li.Add(Entr);
            }

            return Li;
        }

        /// <summary>
        /// Returns the header whose order_id matches, or null when none does; the context is
        /// disposed before the header is returned.
        /// </summary>
        public static BRANERENOrderHeader GetECommHeader(int OrderNumber)
        {
            BRANERENOrderHeader header;
            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                header = dbContext.BRANERENOrderHeaders.Where(x => x.order_id == OrderNumber).FirstOrDefault();
            }

            return header;
        }

        /// <summary>
        /// Returns all lines for the order, or an empty list; the lines are fully loaded by ToList
        /// before the context is disposed.
        /// </summary>
        public static List<BRANERENOrderLine> GetECommOrderLines(int eCommOrderID)
        {
            List<BRANERENOrderLine> lines;
            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                lines = dbContext.BRANERENOrderLines.Where(x => x.order_id == eCommOrderID).ToList();
            }

            return lines;
        }

        /// <summary>
        /// Looks the client up by EcomID; callers pass the order number, which matches because the
        /// importer sets EcomID to the order id. Returns null when there is no client.
        /// </summary>
        public static BRANERENClient GetECommClient(int OrderClient)
        {
            BRANERENClient client;
            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                client = dbContext.BRANERENClients.Where(x => x.EcomID == OrderClient).FirstOrDefault();
            }
            return client;
        }

        /// <summary>
        /// Sends the new status to the site first and updates the local header only if the site
        /// reports "0". A failed request changes nothing locally and shows no message.
        /// </summary>
        public static void UpdateOrderStatus(int OrderID, int OStatus)
        {
            // Both values are integers, so plain concatenation gives valid JSON; for order 42 and
            // status 120 the payload begins {"order_id":42,"status_code":120.
            string Payload = "{\"order_id\":" + OrderID + ",\"status_code\":" + OStatus + ",\"message\":\"order update\",\"source\":\"local\"}";
            string[] Err = new string[] { "", "" };
            clsLEWebCalls.WebRequest(EcomPubClass._URLOrderUpdate, Payload, EcomPubClass._Username, EcomPubClass._Password, "POST", out Err);

            if (Err[0] == "0")
            {
                using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
                {
                    // The {0} and {1} placeholders are sent as command parameters, and only the
                    // OrderStatus column is changed.
                    dbContext.ExecuteCommand("UPDATE BRANERENOrderHeader SET OrderStatus = {0} WHERE order_id = {1}", OStatus, OrderID);
                }
            }
        }

        /// <summary>
        /// Loads header, lines, client and report parameters, binds them to rptOrder, and either
        /// prints to the user's A4 printer or opens a preview. Exceptions are shown in a message
        /// box.
        /// </summary>
        public static void PrintOrder(int OrderNumber, Boolean Preview)
        {
            try
            {
                BRANERENOrderHeader header = GetECommHeader(OrderNumber);

                // The same number is used as order_id for the lines and as EcomID for the client;
                // this works because the importer gives both the order's id.
                List<BRANERENOrderLine> lines = GetECommOrderLines(OrderNumber);

                BRANERENClient client = GetECommClient(OrderNumber);

                GenPrinting.ReportParameters reportParameters = GenPrinting.GetReportParameters(false);

                rptOrder report = new rptOrder();
                report.bsHeader.DataSource = header;
                report.bsLines.DataSource = lines;
                report.bsClient.DataSource = client;
                report.bsReportParameters.DataSource = reportParameters;

                if (!Preview)
                {
                    // Printing only happens when the printer status text is exactly "Online";
                    // otherwise the user is told and nothing is printed.
                    if (PrinterStatusHelper.CheckPrinterStatus(FeroxDataLib.UserInfo.GetUserA4Printer(PubClass.PUserName)).ToString() == "Online")
                    {
                        report.Print(FeroxDataLib.UserInfo.GetUserA4Printer(PubClass.PUserName));
                    }
                    else
                    {
                        XtraMessageBox.Show("Default Printer is not online. Please check the printer to continue.", "Printer Offline", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Preview is checked separately after the print branch; the two are exclusive
                // because Preview is either true or false.
                if (Preview == true)
                {
                    ReportPrintTool printTool = new ReportPrintTool(report);
                    printTool.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Order Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same rptOrder as PrintOrder without printing it. Any exception is discarded,
        /// and the report is returned with whichever data sources were assigned before the failure.
        /// </summary>
        public static rptOrder ExportOrder(int OrderNumber)
        {
            rptOrder report = new rptOrder();
            try
            {

                BRANERENOrderHeader header = GetECommHeader(OrderNumber);

                List<BRANERENOrderLine> lines = GetECommOrderLines(OrderNumber);

                BRANERENClient client = GetECommClient(OrderNumber);

                GenPrinting.ReportParameters reportParameters = GenPrinting.GetReportParameters(false);

                report.bsHeader.DataSource = header;
                report.bsLines.DataSource = lines;
                report.bsClient.DataSource = client;
                report.bsReportParameters.DataSource = reportParameters;
            }
            catch (Exception)
            {

            }

            return report;
        }

        /// <summary>
        /// Prints the dispatch label for one order with its lines, shipping details and shipping
        /// addresses. The using declaration keeps the context open to the end of the try block, so
        /// the header's line association can still be loaded.
        /// </summary>
        public static void PrintOrderDispatchLabel(int SelectedOrderID)
        {
            try
            {
                BRANERENOrderHeader header = new BRANERENOrderHeader();
                using LinqSqlFeroxDataContext rCon = new LinqSqlFeroxDataContext();
                List<BRANERENOrderLine> lines = new List<BRANERENOrderLine>();
                List<BRANERENShippingDetail> shippingDetails = new List<BRANERENShippingDetail>();
                List<BRANERENShippingAddress> shippingAddresses = new List<BRANERENShippingAddress>();

                header = rCon.BRANERENOrderHeaders.Where(x => x.order_id == SelectedOrderID).FirstOrDefault();
                // If no header exists, header is null and this line throws; the catch below shows
                // the error.
                lines = header.BRANERENOrderLines.Where(x => x.order_id == SelectedOrderID).ToList();
                shippingDetails = rCon.BRANERENShippingDetails.Where(x => x.order_id == SelectedOrderID).ToList();
                shippingAddresses = rCon.BRANERENShippingAddresses.Where(x => x.order_id == SelectedOrderID).ToList();

                GenPrinting.ReportParameters reportParameters = GenPrinting.GetReportParameters(false);

                rptOrderDispLabel report = new rptOrderDispLabel();
                report.bsHeader.DataSource = header;
                report.bsLines.DataSource = lines;
                // The report's client source is given the shipping detail rows, not the client
                // record.
                report.bsClient.DataSource = shippingDetails;
                report.bsShippingAddress.DataSource = shippingAddresses;
                report.bsReportParameters.DataSource = reportParameters;


                if (PrinterStatusHelper.CheckPrinterStatus(FeroxDataLib.UserInfo.GetUserA4Printer(PubClass.PUserName)).ToString() == "Online")
                {
                    report.Print(FeroxDataLib.UserInfo.GetUserA4Printer(PubClass.PUserName));
                    // The report is disposed only after a successful print; the offline branch
                    // leaves it undisposed.
                    report.Dispose();
                }
                else
                {
                    XtraMessageBox.Show("Default Printer is not online. Please check the printer to continue.", "Printer Offline", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "Dispatch Label Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same dispatch label as PrintOrderDispatchLabel but returns it instead of
        /// printing. Errors are discarded, and a missing order gives a report with no data sources
        /// assigned.
        /// </summary>
        public static rptOrderDispLabel GetOrderDispatchLabel(int SelectedOrderID)
        {
            rptOrderDispLabel report = new rptOrderDispLabel();
            try
            {
                BRANERENOrderHeader header = new BRANERENOrderHeader();
                using LinqSqlFeroxDataContext rCon = new LinqSqlFeroxDataContext();
                List<BRANERENOrderLine> lines = new List<BRANERENOrderLine>();
                List<BRANERENShippingDetail> shippingDetails = new List<BRANERENShippingDetail>();
                List<BRANERENShippingAddress> shippingAddresses = new List<BRANERENShippingAddress>();

                header = rCon.BRANERENOrderHeaders.Where(x => x.order_id == SelectedOrderID).FirstOrDefault();
                lines = header.BRANERENOrderLines.Where(x => x.order_id == SelectedOrderID).ToList();
                shippingDetails = rCon.BRANERENShippingDetails.Where(x => x.order_id == SelectedOrderID).ToList();
                shippingAddresses = rCon.BRANERENShippingAddresses.Where(x => x.order_id == SelectedOrderID).ToList();

                GenPrinting.ReportParameters reportParameters = GenPrinting.GetReportParameters(false);

                report.bsHeader.DataSource = header;
                report.bsLines.DataSource = lines;
                report.bsClient.DataSource = shippingDetails;
                report.bsShippingAddress.DataSource = shippingAddresses;
                report.bsReportParameters.DataSource = reportParameters;
            }
            catch (Exception)
            { }

            return report;
        }

        /// <summary>
        /// Builds an e-mail body in a rich-text editor from the given text, a PNG of page one of
        /// the dispatch label, "Kind Regards" and the user's stored signature, and saves that body
        /// as HTML. It then sends mail with the label's PDF attached. Success is true only when the
        /// mail call returns an empty result string; any exception inside the try leaves it false.
        /// </summary>
        public static void EMailOrderDirect(string MailFromAddress, string ToAddress, string Body, out Boolean Success, int OrderID)
        {
            using FeroxCore.LINQDataContext dbContext = new FeroxCore.LINQDataContext();
            using RichEditDocumentServer rtfServer = new RichEditDocumentServer();
            // The signature is matched on user name, ignoring case, by upper-casing both sides; US
            // is null when the user has none, and then no signature is added.
            FeroxCore.UserSignature US = dbContext.UserSignatures.Where(x => x.UserName.ToUpper() == PubClass.PUserName.ToUpper()).FirstOrDefault();

            using RichEditControl CustEditPre = new RichEditControl();
            CustEditPre.CreateNewDocument();
            // Success is set before the try so the out parameter has a value even when the try
            // block throws.
            Success = false;
            ArrayList attachmentPath = new ArrayList();

            string appStartPath = Path.GetDirectoryName(Application.ExecutablePath);
            // Exports and temporary files go into a Temp folder beside the executable; the method
            // expects that folder to exist.
            String tempLocX = appStartPath + @"\Temp\";

            try
            {

                using rptOrderDispLabel report = GetOrderDispatchLabel(OrderID);
                report.CreateDocument();
                ImageFormat imageFormat = ImageFormat.Png;
                ImageExportOptions options = new ImageExportOptions(imageFormat);
                // One PNG of page 1 only, at 300 dpi, is produced for the e-mail body; the PDF
                // keeps all pages.
                options.ExportMode = ImageExportMode.SingleFilePageByPage;
                options.PageRange = "1";
                options.Resolution = 300;
                // Both files are named after the order id, so sending the same order again
                // overwrites the earlier exports.
                report.ExportToPdf(tempLocX + "WebOrder" + OrderID.ToString() + ".pdf");
                report.ExportToImage(tempLocX + "WebOrder" + OrderID.ToString() + ".png", options);

                // Text is appended at the end of the document each time, and the caret is moved to
                // the end before the image and the closing text, so the parts appear in call
                // order.
                CustEditPre.Document.InsertText(CustEditPre.Document.CaretPosition, Body);
                CustEditPre.Document.InsertText(CustEditPre.Document.CreatePosition(CustEditPre.Document.Range.End.ToInt()), Environment.NewLine);
                CustEditPre.Document.InsertText(CustEditPre.Document.CreatePosition(CustEditPre.Document.Range.End.ToInt()), Environment.NewLine);
                CustEditPre.Document.CaretPosition = CustEditPre.Document.Range.End;
                // The PNG just exported is inserted at the end of the document, after the body
                // text and two line breaks.
                CustEditPre.Document.Images.Insert(CustEditPre.Document.CaretPosition, DevExpress.XtraRichEdit.API.Native.DocumentImageSource.FromFile(tempLocX + "WebOrder" + OrderID.ToString() + ".png"));
                CustEditPre.Document.InsertText(CustEditPre.Document.CreatePosition(CustEditPre.Document.Range.End.ToInt()), Environment.NewLine);
                CustEditPre.Document.InsertText(CustEditPre.Document.CreatePosition(CustEditPre.Document.Range.End.ToInt()), Environment.NewLine);
                CustEditPre.Document.CaretPosition = CustEditPre.Document.Range.End;
                CustEditPre.Document.InsertText(CustEditPre.Document.CaretPosition, "Kind Regards");
                CustEditPre.Document.InsertText(CustEditPre.Document.CreatePosition(CustEditPre.Document.Range.End.ToInt()), Environment.NewLine);

                if (US != null)
                {
                    // The signature bytes are written to a temp RTF file named with a random
                    // number from 1 to 99, since Next's upper bound is exclusive.
                    var SignatureBuffer = US.Signature.ToArray();
                    Random rndG = new Random();
                    int rndGen = rndG.Next(1, 100);

                    // Any file of that name is deleted first because File.OpenWrite does not
                    // truncate, so leftover bytes from a longer older file would end up after the
                    // new signature.
                    if (File.Exists(tempLocX + "sig" + rndGen + ".rtf"))
                    {
                        File.Delete(tempLocX + "sig" + rndGen + ".rtf");
                    }

                    using (Stream s = File.OpenWrite(tempLocX + "sig" + rndGen + ".rtf"))
                    {
                        s.Write(SignatureBuffer, 0, SignatureBuffer.Length);
                    }

                    using (FileStream signatureLocation = new FileStream(tempLocX + "sig" + rndGen + ".rtf", FileMode.Open))
                    {
                        // The file is read back as RTF into the document server, and its whole
                        // range is appended to the end of the mail body.
                        rtfServer.LoadDocument(signatureLocation, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                        CustEditPre.Document.AppendDocumentContent(rtfServer.Document.Range);
                    }


                }

                // The finished body is saved as HTML to a fixed file name in the Temp folder.
                CustEditPre.SaveDocument(tempLocX + "temp.html", DevExpress.XtraRichEdit.DocumentFormat.Html);
                CustEditPre.Dispose();
                report.Dispose();

                // The subject is "C/ORDER/" followed by the order id; only the PDF path is put in
                // the attachment list.
                string subject = "C/ORDER/" + OrderID.ToString();
                attachmentPath.Add(tempLocX + "WebOrder" + OrderID.ToString() + ".pdf");
                string strResult = string.Empty;

                SmtpClient oSmtp = new SmtpClient();
                // A new EASendMail SmtpClient is handed to the helper; a non-empty strResult is
                // treated as failure.
                SendMail.SendEMail(oSmtp, MailFromAddress, subject, ToAddress, "", attachmentPath, out strResult);

                if (strResult != string.Empty)
                {
                    Success = false;
                }
                else
                {
                    Success = true;
                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lists every client row as "FIRST,LAST", upper-cased and trimmed, sorted by that name.
        /// Since the importer adds a client row per order, one person can appear once for each
        /// order. CustNumber is EcomID, which is the order id for imported rows.
        /// </summary>
        public static List<CustList> GetCustList()
        {
            List<CustList> CL = new List<CustList>();

            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                CL = dbContext.BRANERENClients.Select(C => new CustList
                {
                    CustNumber = C.EcomID,
                    CustomerName = C.client_firstname.ToUpper().Trim() + "," + C.client_lastname.ToUpper().Trim(),
                    EMail = C.client_email,
                    CellNumber = C.client_contactnumber
                }).OrderBy(x => x.CustomerName).ToList();
            }

            return CL;
        }

        /// <summary>
        /// Text-only form of one site order. Numbers and dates stay as strings until
        /// AddNewOrdersToFerox converts them. The nested arrays built by GetOrdersFromSite always
        /// have one element, except OrderedItems, which has one element per JSON item.
        /// </summary>
        public class OrderHeaderItem
        {
            public int order_id { get; set; }
            public string order_number { get; set; }
            public string payment_name { get; set; }
            public string payment_type { get; set; }
            public string payment_extra_1 { get; set; }
            public string payment_extra_2 { get; set; }
            public string payment_extra_3 { get; set; }
            public string payment_additional_info { get; set; }
            public string payment_status { get; set; }
            public string date_placed { get; set; }
            public string total_price { get; set; }
            public string status { get; set; }
            public string source { get; set; }
            public string shipping_option { get; set; }
            public string courier_amount { get; set; }
            public string courier_quote_uid { get; set; }
            public string shipping_address_text { get; set; }
            public string billing_address_text { get; set; }
            /// <summary>
            /// Filled from JSON property 18; the five address fields are stored as they are, and
            /// all-empty addresses still produce a database row.
            /// </summary>
            public shipping_address_arr[] Shipping_address { get; set; }
            public billing_address_arr[] Billing_address { get; set; }
            public string client_firstname { get; set; }
            public string client_lastname { get; set; }
            public string client_email { get; set; }
            public string client_contactnumber { get; set; }
            public billing_person_details_arr[] BillingPerson { get; set; }
            public shipping_person_details_arr[] ShippingPerson { get; set; }
            public item_arr[] OrderedItems { get; set; }
        }

        /// <summary>
        /// Five positional address fields, from add_line1 to add_postal_code. The importer treats
        /// the address as empty only when all five are empty strings.
        /// </summary>
        public class shipping_address_arr
        {
            public string add_line1 { get; set; }
            public string add_line2 { get; set; }
            public string add_line3 { get; set; }
            public string add_line4 { get; set; }
            public string add_postal_code { get; set; }
        }

        /// <summary>
        /// The same layout as the shipping address; when not empty it also overwrites the client's
        /// address, suburb, city and postal code.
        /// </summary>
        public class billing_address_arr
        {
            public string add_line1 { get; set; }
            public string add_line2 { get; set; }
            public string add_line3 { get; set; }
            public string add_line4 { get; set; }
            public string add_postal_code { get; set; }
        }

        /// <summary>
        /// Seven positional contact fields; all-empty values are stored as empty strings.
        /// </summary>
        public class billing_person_details_arr
        {
            public string per_firstname { get; set; }
            public string per_lastname { get; set; }
            public string per_tradingname { get; set; }
            public string per_telnr_home { get; set; }
            public string per_telnr_work { get; set; }
            public string per_telnr_alt { get; set; }
            public string per_email { get; set; }
        }

        /// <summary>
        /// The same layout as the billing person; when all fields are empty, the importer replaces
        /// them with the order's client name, e-mail and contact number.
        /// </summary>
        public class shipping_person_details_arr
        {
            public string per_firstname { get; set; }
            public string per_lastname { get; set; }
            public string per_tradingname { get; set; }
            public string per_telnr_home { get; set; }
            public string per_telnr_work { get; set; }
            public string per_telnr_alt { get; set; }
            public string per_email { get; set; }
        }

        /// <summary>
        /// One order line as text: qty must be integer text and price_per_unit numeric text for the
        /// import conversions to succeed.
        /// </summary>
        public class item_arr
        {
            public string company_product_key { get; set; }
            public string product_name { get; set; }
            public string qty { get; set; }
            public string price_per_unit { get; set; }
        }

        public class OrderItem
        {
            public int Id { get; set; }
            public int OrderId { get; set; }
            public int ProductId { get; set; }
            public string SKU { get; set; }
            public string Description { get; set; }
            public decimal Quantity { get; set; }
            public decimal UnitPrice { get; set; }
        }

        /// <summary>
        /// A projection row for order grids; ECOMID carries order_id and ECOMReferenceNumber
        /// carries order_number.
        /// </summary>
        public class OrdersList
        {
            public int ECOMID { get; set; }
            public string ECOMReferenceNumber { get; set; }
            public int OrderStatus { get; set; }
            public bool IsPaid { get; set; }
            public bool Invoiced { get; set; }
            public bool Dispatched { get; set; }
            public DateTime OrderDate { get; set; }
            public bool Cancelled { get; set; }
        }

        /// <summary>
        /// Stored on the header by its ToString name; Legal maps to the "Secure" courier option and
        /// General to "Normal".
        /// </summary>
        public enum OrdertType
        {
            General,
            Legal
        }

        /// <summary>
        /// Stored as its integer value in the header's ReturnStatus column; the importer writes
        /// FlaggedForReturn, 0.
        /// </summary>
        public enum ProductReturnStatus
        {
            FlaggedForReturn = 0,
            AwaitingProcess = 1,
            ReturnAccepted = 2,
            PaymentReversal = 3,
            ReturnCompleted = 4
        }

        /// <summary>
        /// Chooses the filter in GetOrderList; All matches every header, including cancelled ones.
        /// </summary>
        public enum OrderFilterOptions
        {
            All,
            Completed,
            Outstanding,
            ByDate,
            Cancelled
        }

        public enum OrderShippingOption
        {
            Shipping,
            Collection
        }

        /// <summary>
        /// Ordinals follow declaration order starting at 0, as do those of the two collection enums
        /// below.
        /// </summary>
        public enum ShippingStatusNonFA
        {
            OrderPlace,
            AwaitingProcess,
            PaymentReceived,
            ReadyForCourier,
            CollectedByCourier,
            OrderCompleted
        }

        public enum CollectionStatusApp
        {
            OrderPlace,
            AwaitingProcess,
            AwaitingPayment,
            PaymentReceived,
            ReadyForCollection,
            OrderCompleted
        }

        public enum CollectionStatusFA
        {
            OrderPlace,
            AwaitingProcess,
            PaymentReceived,
            AwaitingDocumentation,
            DocumentationReceived,
            ReadyForCollection,
            OrderCompleted
        }

        /// <summary>
        /// An enum-like class: each static instance registers itself in values by its code when the
        /// class initializes. Implicit conversions turn an instance into its int code or its name
        /// and look instances up by code or by name.
        /// </summary>
        public class OrderStatus
        {
            protected int index;
            protected string name;
            /// <summary>
            /// Declared before the instances on purpose: static field initializers run in textual
            /// order, so the dictionary exists when each constructor adds to it. A repeated code
            /// would make Dictionary.Add throw during type initialization.
            /// </summary>
            public static readonly IDictionary<int, OrderStatus> values = new Dictionary<int, OrderStatus>();

            //First Statuses are for both collection and shipping.
            public static readonly OrderStatus NotSelected = new OrderStatus(0, "Not Selected");
            public static readonly OrderStatus OrderPlaced = new OrderStatus(100, "Order Placed");
            /// <summary>
            /// The code the importer writes on every new header after the lines are saved.
            /// </summary>
            public static readonly OrderStatus WaitingToBeProcessed = new OrderStatus(110, "Waiting To Be Processed");
            public static readonly OrderStatus AwaitingPayment = new OrderStatus(115, "Awaiting Payment");
            public static readonly OrderStatus PaymentRecieved = new OrderStatus(120, "Payment Received");
            public static readonly OrderStatus AwaitingDocumentation = new OrderStatus(200, "Awaiting Documentation");
            public static readonly OrderStatus DocumentationRecieved = new OrderStatus(210, "Documentation Received");

            //300-399 are Courier Status only.
            public static readonly OrderStatus ReadyForCourierCollection = new OrderStatus(300, "Ready For Courier Collection");
            //300-399 are Collection Status only.
            public static readonly OrderStatus ReadyForCollection = new OrderStatus(310, "Ready For Collection");
            //400 IS COULRIER ONLY.
            public static readonly OrderStatus CollectedByCourier = new OrderStatus(400, "Collected By Courier");
            //500 is both shipping and collection, order completed.
            public static readonly OrderStatus Completed = new OrderStatus(500, "Completed");

            //600-699 Is reserved for Return Processes.
            public static readonly OrderStatus Return = new OrderStatus(600, "Return");
            /// <summary>
            /// This shares its name with code 110, so a lookup by that name returns whichever of
            /// the two the dictionary enumerates first.
            /// </summary>
            public static readonly OrderStatus ReturnWaitingToBeProcessed = new OrderStatus(610, "Waiting To Be Processed");
            public static readonly OrderStatus PaymentReversal = new OrderStatus(620, "Payment Reversal");
            public static readonly OrderStatus PaymentRefund = new OrderStatus(630, "Payment Refund");
            public static readonly OrderStatus ReturnCompleted = new OrderStatus(640, "Return Completed");

            //999 is Unknown
            public static readonly OrderStatus Unknown = new OrderStatus(999, "Unknown");

            /// <summary>
            /// Protected, so the only instances are the static fields above and those of any
            /// subclass, each registering under its own code.
            /// </summary>
            protected OrderStatus(int index, string name)
            {
                this.index = index;
                this.name = name;
                values.Add(index, this);
            }

            /// <summary>
            /// Gives the numeric code, for example 110 for WaitingToBeProcessed; a null instance
            /// throws NullReferenceException.
            /// </summary>
            public static implicit operator int(OrderStatus orderstatus)
            {
                return orderstatus.index;
            }

            /// <summary>
            /// An unregistered code gives null, not Unknown: 120 gives PaymentRecieved, but 121
            /// gives null.
            /// </summary>
            public static implicit operator OrderStatus(int index)
            {
                OrderStatus orderstatus;
                values.TryGetValue(index, out orderstatus);
                return orderstatus;
            }

            /// <summary>
            /// Returns the display name, so a status shown as text reads "Payment Received" rather
            /// than its code.
            /// </summary>
            public override string ToString()
            {
                return name;
            }

            /// <summary>
            /// The null-safe counterpart of ToString, used when a status is assigned to a string,
            /// as in TestOrderStatus.
            /// </summary>
            public static implicit operator string(OrderStatus orderstatus)
            {
                return orderstatus == null ? null : orderstatus.ToString();
            }

            /// <summary>
            /// Finds a status by display name, ignoring case under the current culture; "completed"
            /// gives Completed, and an unknown name or null gives null.
            /// </summary>
            public static implicit operator OrderStatus(String name)
            {
                return name == null ? null : values.Values.FirstOrDefault(
                    item => name.Equals(item.name, StringComparison.CurrentCultureIgnoreCase)
                    );
            }

            /// <summary>
            /// An instance method that ignores its own instance and returns the same result as the
            /// int conversion.
            /// </summary>
            public OrderStatus Get(int index)
            {
                return (OrderStatus)index;
            }
        }

        /// <summary>
        /// A flat index and name pair built by TestOrderStatus; value holds the status name.
        /// </summary>
        public class OrderStatusList
        {
            public int index { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// A row of GetCustList: the client's EcomID, the "FIRST,LAST" name, e-mail and contact
        /// number.
        /// </summary>
        public class CustList
        {
            public int CustNumber { get; set; }
            public string CustomerName { get; set; }
            public string EMail { get; set; }
            public string CellNumber { get; set; }
        }
    }
}
