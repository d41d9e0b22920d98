/*
 * Builds a 28-day fill planogram report for one asset. When the form loads, it marks its criteria
 * valid and calls the base report loader, which uses the overrides below. GetReportData fetches
 * the asset's rows through the web-service proxy. processPlanogramData then merges those rows into
 * one row per product number, holding a fill quantity for each rotation day and 28 day and date
 * labels. The seven header strings passed to the constructor become report parameters, and the
 * merged list is bound to the designer's binding source, which feeds the report viewer.
 */
using Cytatra.VendSys.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model.Reports;
using Microsoft.Reporting.WinForms;
using Infragistics.Win;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class PrintFoodPlanogramForm : Cytatra.VendSys.Reports.BaseReportForm
    {
        #region Private variables

        /// <summary>
        /// Report criteria: only the seven-argument constructor sets these fields, so with the
        /// parameterless constructor they all stay null. That includes the asset number sent to the
        /// web service.
        /// </summary>
        private string assetNumber;
        private string route;
        private string account;
        private string location;
        private string model;
        private string notes;
        private string instructions;

        /// <summary>
        /// Output of processPlanogramData, rebuilt from scratch on every call and returned by
        /// GetReportData; it is null until the first fetch.
        /// </summary>
        private List<PrintFoodPlanogramModel> dataPlanogram;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every criteria field null.
        /// </summary>
        public PrintFoodPlanogramForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the criteria before InitializeComponent runs, so they are already set when the
        /// Load handler that the designer wires up triggers report loading.
        /// </summary>
        public PrintFoodPlanogramForm(string assetNumber, string route, string account,
            string location, string model, string notes, string instructions)
        {
            this.assetNumber = assetNumber;
            this.route = route;
            this.account = account;
            this.location = location;
            this.model = model;
            this.notes = notes;
            this.instructions = instructions;

            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Criteria come from the constructor rather than user input, so they are flagged valid
        /// before the report is loaded.
        /// </summary>
        private void PrintFoodPlanogramForm_Load(object sender, EventArgs e)
        {
            SetCriteriaValid(true);
            LoadReport();
        }

        /// <summary>
        /// Collapses the flat rows (one per product and fill day) into one row per ProductNumber.
        /// For example, the rows (P1, day 1, qty 4), (P2, day 1, qty 2), (P1, day 3, qty 5) yield
        /// [P2 d1=2, P1 d1=4 d3=5]. The P1 row moves to the end when it is updated, so the output
        /// is ordered by each product's last occurrence.
        /// </summary>
        private void processPlanogramData(List<PrintFoodPlanogramModel> planogram)
        {
            // A new list on each call keeps merges from an earlier fetch out of this result.
            dataPlanogram = new List<PrintFoodPlanogramModel>();
            foreach (PrintFoodPlanogramModel item in planogram)
            {
                // Returns either the existing row for this product, which is taken out of the
                // list, or the incoming row itself, which becomes the merged row.
                PrintFoodPlanogramModel prod = getUniqueProductRow(item);

                // FillDay values 1 through 28 map to the matching day column. The merged row keeps
                // its earlier day quantities, and a repeated day overwrites the earlier quantity
                // with the later one.
                switch (item.FillDay)
                {
                    case 1:
                        prod.DayOneFillQty = item.FillQty;
                        break;
                    case 2:
                        prod.DayTwoFillQty = item.FillQty;
                        break;
                    case 3:
                        prod.DayThreeFillQty = item.FillQty;
                        break;
                    case 4:
                        prod.DayFourFillQty = item.FillQty;
                        break;
                    case 5:
                        prod.DayFiveFillQty = item.FillQty;
                        break;
                    case 6:
                        prod.DaySixFillQty = item.FillQty;
                        break;
                    case 7:
                        prod.DaySevenFillQty = item.FillQty;
                        break;
                    case 8:
                        prod.DayEightFillQty = item.FillQty;
                        break;
                    case 9:
                        prod.DayNineFillQty = item.FillQty;
                        break;
                    case 10:
                        prod.DayTenFillQty = item.FillQty;
                        break;
                    case 11:
                        prod.DayElevenFillQty = item.FillQty;
                        break;
                    case 12:
                        prod.DayTwelveFillQty = item.FillQty;
                        break;
                    case 13:
                        prod.DayThirteenFillQty = item.FillQty;
                        break;
                    case 14:
                        prod.DayFourteenFillQty = item.FillQty;
                        break;
                    case 15:
                        prod.DayFifteenFillQty = item.FillQty;
                        break;
                    case 16:
                        prod.DaySixteenFillQty = item.FillQty;
                        break;
                    case 17:
                        prod.DaySeventeenFillQty = item.FillQty;
                        break;
                    case 18:
                        prod.DayEighteenFillQty = item.FillQty;
                        break;
                    case 19:
                        prod.DayNineteenFillQty = item.FillQty;
                        break;
                    case 20:
                        prod.DayTwentyFillQty = item.FillQty;
                        break;
                    case 21:
                        prod.DayTwentyOneFillQty = item.FillQty;
                        break;
                    case 22:
                        prod.DayTwentyTwoFillQty = item.FillQty;
                        break;
                    case 23:
                        prod.DayTwentyThreeFillQty = item.FillQty;
                        break;
                    case 24:
                        prod.DayTwentyFourFillQty = item.FillQty;
                        break;
                    case 25:
                        prod.DayTwentyFiveFillQty = item.FillQty;
                        break;
                    case 26:
                        prod.DayTwentySixFillQty = item.FillQty;
                        break;
                    case 27:
                        prod.DayTwentySevenFillQty = item.FillQty;
                        break;
                    case 28:
                        prod.DayTwentyEightFillQty = item.FillQty;
                        break;
                    // A FillDay outside 1 through 28 adds no quantity, but the row is still
                    // re-dated and added below.
                    default:
                        break;
                }

                // Recomputes the labels from the merged row's own RotationStartDate, which is the
                // one from the product's first occurrence.
                prod = fillDates(prod);
                // Re-adding after the removal in getUniqueProductRow keeps exactly one row per
                // product number in the list.
                dataPlanogram.Add(prod);
            }
        }

        /// <summary>
        /// Fills the 28 day-label pairs, starting at RotationStartDate for day one and ending 27
        /// days later for day twenty-eight. The item is changed in place and also returned.
        /// </summary>
        private PrintFoodPlanogramModel fillDates(PrintFoodPlanogramModel item)
        {
            DateTime startDay = item.RotationStartDate;
            // "M/d" gives month and day without leading zeros, using the current culture's date
            // separator.
            item.DayOneDate = startDay.ToString("M/d");
            // Takes the first two characters of the current culture's abbreviated day name, so
            // "Mon" becomes "Mo". The abbreviation must be at least two characters long, or
            // Substring throws.
            item.DayOne = startDay.ToString("ddd").Substring(0, 2);
            // Each AddDays step advances by exactly one calendar day, so each label is one day
            // after the one before it.
            startDay = startDay.AddDays(1);
            item.DayTwoDate = startDay.ToString("M/d");
            item.DayTwo = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayThreeDate = startDay.ToString("M/d");
            item.DayThree = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayFourDate = startDay.ToString("M/d");
            item.DayFour = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayFiveDate = startDay.ToString("M/d");
            item.DayFive = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DaySixDate = startDay.ToString("M/d");
            item.DaySix = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DaySevenDate = startDay.ToString("M/d");
            item.DaySeven = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayEightDate = startDay.ToString("M/d");
            item.DayEight = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayNineDate = startDay.ToString("M/d");
            item.DayNine = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTenDate = startDay.ToString("M/d");
            item.DayTen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayElevenDate = startDay.ToString("M/d");
            item.DayEleven = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwelveDate = startDay.ToString("M/d");
            item.DayTwelve = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayThirteenDate = startDay.ToString("M/d");
            item.DayThirteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayFourteenDate = startDay.ToString("M/d");
            item.DayFourteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayFifteenDate = startDay.ToString("M/d");
            item.DayFifteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DaySixteenDate = startDay.ToString("M/d");
            item.DaySixteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DaySeventeenDate = startDay.ToString("M/d");
            item.DaySeventeen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayEighteenDate = startDay.ToString("M/d");
            item.DayEighteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayNineteenDate = startDay.ToString("M/d");
            item.DayNineteen = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyDate = startDay.ToString("M/d");
            item.DayTwenty = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyOneDate = startDay.ToString("M/d");
            item.DayTwentyOne= startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyTwoDate = startDay.ToString("M/d");
            item.DayTwentyTwo = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyThreeDate = startDay.ToString("M/d");
            item.DayTwentyThree = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyFourDate = startDay.ToString("M/d");
            item.DayTwentyFour = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentyFiveDate = startDay.ToString("M/d");
            item.DayTwentyFive = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentySixDate = startDay.ToString("M/d");
            item.DayTwentySix = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            item.DayTwentySevenDate = startDay.ToString("M/d");
            item.DayTwentySeven = startDay.ToString("ddd").Substring(0, 2);
            startDay = startDay.AddDays(1);
            // Day twenty-eight is the last column, so the date is not advanced again.
            item.DayTwentyEightDate = startDay.ToString("M/d");
            item.DayTwentyEight = startDay.ToString("ddd").Substring(0, 2);

            return item;
        }

        /// <summary>
        /// Linear search by product number, so merging n rows costs O(n²) comparisons.
        /// </summary>
        private PrintFoodPlanogramModel getUniqueProductRow(PrintFoodPlanogramModel key)
        {
            foreach (PrintFoodPlanogramModel item in dataPlanogram)
            {
                // Equals is called on the stored row's ProductNumber, so that value must be
                // non-null. The comparison is by value, so two rows with the same product number
                // text count as one product.
                if (item.ProductNumber.Equals(key.ProductNumber))
                {
                    // Removing inside the foreach is followed immediately by a return, so the
                    // enumeration never continues over the changed list.
                    dataPlanogram.Remove(item);
                    return item;
                }
            }
            // No match: the incoming row itself becomes the merged row, and its FillDay and
            // FillQty stay as they were fetched.
            return key;
        }

        #region Base overrides

        /// <summary>
        /// Fetches by asset number and returns the merged list.
        /// </summary>
        protected override object GetReportData()
        {
            // If the proxy returns null, the foreach in processPlanogramData throws.
            List<PrintFoodPlanogramModel> planogram = ClientProxy.Instance.GetPrintFoodPlanogramReport(assetNumber);
            processPlanogramData(planogram);

            return dataPlanogram;
        }

        /// <summary>
        /// Returns the simple type name, "PrintFoodPlanogramModel", without its namespace.
        /// </summary>
        protected override string GetReportDataSourceName()
        {
            return typeof(PrintFoodPlanogramModel).Name;
        }

        /// <summary>
        /// A relative path with a backslash separator.
        /// </summary>
        protected override string GetReportPath()
        {
            return "rdlc\\PrintFoodPlanogram.rdlc";
        }

        /// <summary>
        /// Passes the seven constructor strings as named parameters. With the parameterless
        /// constructor, every value is null.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>()
                {
                    new ReportParameter("AssetNumber", assetNumber),
                    new ReportParameter("Route", route),
                    new ReportParameter("Account", account),
                    new ReportParameter("Location", location),
                    new ReportParameter("Model", model),
                    new ReportParameter("Notes", notes),
                    new ReportParameter("Instructions", instructions)
                };
        }

        /// <summary>
        /// Binds the data through the designer's binding source, which the report viewer's local
        /// report uses as its data source value.
        /// </summary>
        protected override void SetReportDataSource(object  dataSource)
        {
            var typedDataSource = dataSource;
            PrintFoodPlanogramModelBindingSource.DataSource = typedDataSource;
        }

        #endregion
    }
}
