// Stand-in for the ERP host's FeroxPrinting library: company details for reports from the
// program's appSettings, and the printer status. The printer stand-in is a folder per printer
// under the PrinterFolder setting (default "Printers" beside the program): a printer whose
// folder exists is online, and printing writes the pages there.
using System;
using System.Configuration;
using System.IO;

namespace FeroxPrinting.Classes
{
    public static class GenPrinting
    {
        public class ReportParameters
        {
            public string CompanyName { get; set; }
            public string CompanyAddress { get; set; }
            public string CompanyTel { get; set; }
            public string CompanyEmail { get; set; }
            public string CompanyVatNo { get; set; }
        }

        public static ReportParameters GetReportParameters(bool Reprint)
        {
            return new ReportParameters
            {
                CompanyName = ConfigurationManager.AppSettings["CompanyName"] ?? "",
                CompanyAddress = ConfigurationManager.AppSettings["CompanyAddress"] ?? "",
                CompanyTel = ConfigurationManager.AppSettings["CompanyTel"] ?? "",
                CompanyEmail = ConfigurationManager.AppSettings["CompanyEmail"] ?? "",
                CompanyVatNo = ConfigurationManager.AppSettings["CompanyVatNo"] ?? ""
            };
        }
    }

    public enum PrinterStatus
    {
        Online,
        Offline
    }

    public static class PrinterStatusHelper
    {
        public static PrinterStatus CheckPrinterStatus(string PrinterName)
        {
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PrinterFolder"] ?? "Printers");
            return PrinterName != "" && Directory.Exists(Path.Combine(root, PrinterName)) ? PrinterStatus.Online : PrinterStatus.Offline;
        }
    }
}
