/*
 * Gives every screen and report test the same starting point. The constructor empties the order
 * tables, reloads settings, points the order URLs at a local shop server on a fixed port, starts
 * that server and recreates the printer and mail folders; Dispose stops the server. Parallel runs
 * are disabled for the assembly because all tests share the database, the port, these folders and
 * one UI thread. OnUiThread starts that thread once and sends work to it, while
 * ClosingMessageBoxes and PumpUntil keep its message loop moving, so modal boxes and background
 * results don't stall a test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WebShopStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelviVan.Tests
{
    /// <summary>
    /// Each test starts from empty order tables, the sample settings row, a fresh web shop
    /// stand-in serving the sample orders, and no printed pages or mail.
    /// </summary>
    public abstract class ModuleTest : IDisposable
    {
        /// <summary>
        /// Only one server runs at a time because tests never overlap, which lets every test reuse
        /// this port.
        /// </summary>
        protected const int ShopPort = 18765;
        protected readonly ShopServer Shop;
        protected static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        protected static readonly string PrinterDir = Path.Combine(BaseDir, "Printers", "TestPrinter");
        protected static readonly string MailDir = Path.Combine(BaseDir, "Mail");

        protected ModuleTest()
        {
            using (LinqSqlFeroxDataContext db = new LinqSqlFeroxDataContext())
            {
                // A table left off this list would carry rows from one test into the next, where
                // re-imported ids could clash.
                foreach (string table in new[] { "BRANERENOrderHeader", "BRANERENClients", "BRANERENOrderLines", "BRANERENPaymentInfo", "BRANERENBillingDetail", "BRANERENShippingDetail", "BRANERENBillingAddress", "BRANERENShippingAddress", "Invoices" })
                {
                    // The table names are fixed literals, so the concatenated SQL takes no outside
                    // input.
                    db.ExecuteCommand("DELETE FROM " + table);
                }
            }
            // Settings load first and the URLs are overwritten afterwards; in the other order the
            // loaded settings would send requests away from the local server.
            EcomPubClass.LoadSettings();
            EcomPubClass._URLOrderGet = "http://127.0.0.1:" + ShopPort + "/api/orders?apikey=SAMPLEKEY";
            EcomPubClass._URLOrderUpdate = "http://127.0.0.1:" + ShopPort + "/api/orders/update";
            // This is the user name that dispatch and invoicing record in the tests' assertions.
            ferox.PubClass.PUserName = "ADMIN";
            // Each test gets a new server that serves the orders file from the base directory.
            Shop = new ShopServer(ShopPort, "shop", "secret", Path.Combine(BaseDir, "orders.json"));
            Shop.Start();
            foreach (string dir in new[] { PrinterDir, MailDir })
            {
                // Deleting and recreating the folder makes the file counts start at zero; the
                // report tests delete the printer folder to make printing fail.
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                Directory.CreateDirectory(dir);
            }
            // The mail code writes its HTML body into this Temp folder beside the executable.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp"));
        }

        public void Dispose()
        {
            // Stopping the server frees the port for the next test's server.
            Shop.Stop();
        }

        protected static BRANERENOrderHeader Header(int orderId)
        {
            return WebOrders.GetECommHeader(orderId);
        }

        /// <summary>
        /// Runs an action on the UI thread while closing every message box it shows; returns
        /// their captions.
        /// </summary>
        protected static List<string> ClosingMessageBoxes(Action action)
        {
            List<string> captions = new List<string>();
            OnUiThread(() =>
            {
                List<Form> closed = new List<Form>();
                // A WinForms timer ticks on the UI thread's message loop, which a modal box keeps
                // running while it blocks the action, so a tick can close the box and let the
                // action go on.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    // Boxes are matched by type name; the closed list keeps a box that is still
                    // closing from being counted or closed twice.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").Except(closed).ToList())
                    {
                        closed.Add(form);
                        captions.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Stop();
                    timer.Dispose();
                }
            });
            // The captions were filled on the UI thread, and Invoke has returned by now, so the
            // list is complete.
            return captions;
        }

        /// <summary>
        /// This stays null until the first OnUiThread call; Invoke on it always runs on the thread
        /// that created its handle.
        /// </summary>
        private static Control uiThread;

        /// <summary>
        /// Runs the action on the tests' one UI thread (Mono's WinForms keeps to the first thread
        /// that shows a window), which runs a message loop between the actions.
        /// </summary>
        protected static void OnUiThread(Action action)
        {
            // Tests run one at a time, so only one caller reaches this check at a time.
            if (uiThread == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    uiThread = new Control();
                    // The handle has to exist before ready is set, or the first Invoke would have
                    // no thread to marshal to.
                    uiThread.CreateControl();
                    ready.Set();
                    Application.Run();
                });
                // As a background thread it doesn't keep the test process alive; WinForms needs
                // STA.
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            // Invoke blocks until the action finishes; an exception is caught on the UI thread so
            // that thread's loop survives, then rethrown here as the inner exception.
            uiThread.Invoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }

        protected static void PumpUntil(Func<bool> condition, int timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // This polls every 20 ms and pumps messages between checks; when called on the UI
            // thread, it keeps that thread's own loop running.
            while (!condition() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so a condition that turns true at the deadline
            // still passes.
            Assert.True(condition(), "timed out");
        }

        protected static T Field<T>(object owner, string name)
        {
            // A missing field makes GetField return null and the call throws; a field of another
            // type fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
