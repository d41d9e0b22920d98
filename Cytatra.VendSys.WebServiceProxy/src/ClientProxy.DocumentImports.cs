/*
 * Manages imported documents through the service: it lists them per warehouse or per inventory
 * transfer, lists their transactions, links one to an inventory transfer, fetches a file's bytes,
 * and saves and deletes them. Every method opens its own client, passes Credential ahead of its
 * arguments and disposes the client when the call returns or throws. No connection outlives a
 * single method.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {

        public List<DocumentImportModel> GetDocumentsImport(int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDocumentsImport(Credential, warehouseId);
            }
        }

        public List<DocumentImportTransactionModel> GetDocumentImportTransactions(int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDocumentImportTransactions(Credential, warehouseId);
            }
        }

        /// <summary>
        /// Sends the pair of ids to the service; GetDocumentImportsForInvTransfer takes the same
        /// kind of transfer id as its lookup.
        /// </summary>
        public void AssignDocumentImport(int documentImportId, int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.AssignDocumentImport(Credential, documentImportId, invTransferId);
            }
        }

        /// <summary>
        /// Looks the file up by name rather than by import id, and returns the raw bytes the
        /// service sends.
        /// </summary>
        public byte[] GetFullDocumentImport(string filename)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFullDocumentImport(Credential, filename);
            }

        }

        public void DeleteDocumentImport(int documentImportId)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DeleteDocumentImport(Credential, documentImportId);
            }
        }

        public List<DocumentImportModel> GetDocumentImportsForInvTransfer(int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDocumentImportsForInvTransfer(Credential, invTransferId);
            }
        }

        /// <summary>
        /// Returns the int the service gives back for the saved document.
        /// </summary>
        public int SaveDocumentImport(DocumentImportModel document)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveDocumentImport(Credential, document);
            }
        }
    }
}
