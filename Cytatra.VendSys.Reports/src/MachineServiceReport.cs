using System;
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The restock report, machine pick lists and pick list summary of the services being printed:
    /// a line for each product row (table 0) of each service's data set, with the service's header
    /// (table 1, first row). Bill changers (model class "B"), vending machines (model class "V") and
    /// micro markets (any other model class) are left out when asked.
    /// </summary>
    public class MachineServiceReport
    {
        public List<MachineServiceReportLineItem> LineItems = new List<MachineServiceReportLineItem>();

        public bool PrintDriverRestockReport { get; private set; }
        public bool PrintMachinePickList { get; private set; }
        public bool PrintPickListSummary { get; private set; }

        public MachineServiceReport(List<DataSet> dataSets, bool printDriverRestockReport, bool printMachinePickList, bool printPickListSummary,
            bool excludeBillChangers, bool excludeVendingMachines, bool excludeMicromarkets)
        {
            PrintDriverRestockReport = printDriverRestockReport;
            PrintMachinePickList = printMachinePickList;
            PrintPickListSummary = printPickListSummary;

            foreach (DataSet ds in dataSets)
            {
                DataRow header = ds.Tables[1].Rows[0];
                string modelClass = header["ModelClassId"].ToString();

                if (modelClass == "B" ? excludeBillChangers : modelClass == ModelClasses.VendingMachine ? excludeVendingMachines : excludeMicromarkets)
                    continue;

                foreach (DataRow product in ds.Tables[0].Rows)
                {
                    LineItems.Add(new MachineServiceReportLineItem(header, product));
                }
            }
        }
    }

    /// <summary>
    /// A product to restock on a service.
    /// </summary>
    public class MachineServiceReportLineItem
    {
        public string ServiceId { get; set; }
        public string Route { get; set; }
        public DateTime ScheduleDate { get; set; }
        public string AssetNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Product { get; set; }
        public int Par { get; set; }
        public decimal Price { get; set; }

        public MachineServiceReportLineItem(DataRow header, DataRow product)
        {
            ServiceId = header["Id"].ToString();
            Route = header["Route"].ToString();
            ScheduleDate = (DateTime)header["ScheduleDate"];
            AssetNumber = header["Machine"].ToString();
            AccountName = header["AccountName"].ToString();
            Location = header["Location"].ToString();
            Product = product["Action"].ToString();
            Par = (int)product["Par"];
            Price = (decimal)product["Price"];
        }
    }
}
