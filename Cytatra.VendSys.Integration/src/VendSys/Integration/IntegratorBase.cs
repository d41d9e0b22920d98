/*
 * Declares the contracts between exports and integrators. An IExport exposes a loaded DataSet, its
 * batch header values and named table views. An IIntegrator validates and sends that export,
 * reporting progress per item through an event of the delegate type declared here.
 */
using System;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Integration
{
    #region EventHandlers

    #region OnExportProgressChanged
    /// <summary>
    /// Receives one progress update per processed item.
    /// </summary>
    public delegate void ExportProgressEventHandler(ExportProgressEventArgs args);
    #endregion

    #endregion

    #region Interfaces

    public interface IExport
    {
        ExportType ExportType { get; }
        int BatchId { get; }
        string BatchNumber { get; }
        DateTime Date { get; }
        string Name { get; }
        
        /// <summary>
        /// Names the TransactionTable column whose text labels each progress update.
        /// </summary>
        string DescriptionColumn { get; }

        System.Data.DataSet Data { get; }

        /// <summary>
        /// Loads and caches the export's DataSet; warehouseId defaults to null, and some
        /// implementations throw NotSupportedException.
        /// </summary>
        System.Data.DataSet GetExportData(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId = null);

        System.Data.DataTable TransactionTable { get; }
        System.Data.DataTable DisplayDataTable { get; }
        System.Data.DataTable ExportStatusesTable { get; }
    }

    public interface IIntegrator
    {
        string Name { get; }
        bool ShowExceptions { set; get; }

        bool CanValidateAccounts { get; }
        /// <summary>
        /// Callers should check CanValidateAccounts first, since an integrator that cannot validate
        /// may throw here.
        /// </summary>
        bool ValidateAccount(string customerID, out string errorMessage);

        bool CanValidateVendors { get; }
        bool ValidateVendor(string vendorID, out string errorMessage);

        /// <summary>
        /// Returns whether the export may go ahead for the given id.
        /// </summary>
        bool ValidateData(int id, IExport export);
        /// <summary>
        /// Returns one IntegrationResult covering the whole export.
        /// </summary>
        IntegrationResult DoExport(IExport export);
        event ExportProgressEventHandler OnExportProgressChanged;
    }

    #endregion
}
