/*
 * Lets the user pick a fault type, loads that type's fault codes into a grid, and saves the codes
 * whose service-call or SMS flags they change. Codes can also be added from a Nayax event dialog.
 * The faultCodes list is the shared state: TryLoadFaultCodes replaces it and binds it to the grid,
 * the grid edits, link handlers and Nayax import change it and set IsModified, and
 * TrySaveFaultCodes sends only the flagged rows. The form moves between search (no list loaded),
 * view (list loaded, nothing pending) and edit (pending changes, fault type locked) modes. Server
 * calls run through ClientProxy.TryCatch with an error message for the failing step.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class FaultCodeForm : BaseBlankForm
    {
        /// <summary>
        /// Null until the first fault type is loaded; the bulk-flag links check for that before
        /// touching it.
        /// </summary>
        BindingList<FaultCodeModel> faultCodes;

        public FaultCodeForm()
        {
            InitializeComponent();
        }

        private void FaultCodeForm_Load(object sender, EventArgs e)
        {
            // If GetFaultTypes throws, the rest of TryLoadFaultTypes is skipped and the combo is
            // left unfilled.
            ClientProxy.TryCatch(TryLoadFaultTypes, Cursor, Strings.ErrorLoadingFaultTypes);
        }

        private void TryLoadFaultTypes()
        {
            var faultTypes = ClientProxy.Instance.GetFaultTypes(true);
            EnterSearchMode();
            cmbFaultType.LoadComboEditor(faultTypes, "Id", "Description");
            // With no type selected, no codes are loaded until the user picks one.
            cmbFaultType.SelectedItem = null;
        }

        private void btnAddNayaxEvents_Click(object sender, EventArgs e)
        {
            AddNayaxEvents();
        }

        private void AddNayaxEvents()
        {
            // Only fault types with a NayaxEventSourceId can import events; for any other type the
            // click does nothing.
            var sourceId = cmbFaultType.GetSelectedValue<int?>("NayaxEventSourceId");
            if (sourceId.HasValue)
            {
                var currentCodes = faultCodes.Select(fc => fc.Id).ToList();
                var form = new NayaxEventForm(sourceId.Value, currentCodes);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (var e in form.SelectedEvents)
                    {
                        // New codes exist only in memory and are flagged IsModified so Save sends
                        // them; Cancel reloads from the server and drops them.
                        faultCodes.Add(new FaultCodeModel
                        {
                            FaultTypeId = cmbFaultType.IntValue,
                            FaultTypeDescription = cmbFaultType.Text,
                            Id = e.Code,
                            Description = e.Description,
                            IsModified = true,
                            Priority = 2,
                            CreateServiceCall = true,
                            SendSms = true
                        });
                    }
                    // Locking the combo keeps the unsaved additions from being left behind by a
                    // switch to another fault type.
                    EnterEditMode();
                }
            }
        }

        private void cmbFaultType_ValueChanged(object sender, EventArgs e)
        {
            if (cmbFaultType.SelectedItem != null)
            {
                ClientProxy.TryCatch(TryLoadFaultCodes, Cursor, Strings.ErrorLoadingFaultCodes);
                // The import button is only enabled when the selected fault type has an event
                // source and a list of codes is loaded, so this line must run after the load.
                btnAddNayaxEvents.Enabled = faultCodes != null && cmbFaultType.GetSelectedValue<int?>("NayaxEventSourceId").HasValue;
            }
            else
            {
                // faultCodes is not reset here, only unbound from the grid.
                gridFaultCodes.DataSource = null;
                btnAddNayaxEvents.Enabled = false;
            }
        }

        private void cmbFaultType_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void TryLoadFaultCodes()
        {
            // Replacing the list with a fresh server copy discards any unsaved edits in the old
            // one, which is how Cancel undoes changes.
            faultCodes = new BindingList<FaultCodeModel>(ClientProxy.Instance.GetFaultCodes(cmbFaultType.IntValue));
            gridFaultCodes.DataSource = faultCodes;
            EnterViewMode();
        }

        private void EnterSearchMode()
        {
            // Search mode: only the fault type combo is usable.
            cmbFaultType.Enabled = true;
            gridFaultCodes.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = false;
            btnAddNayaxEvents.Enabled = false;
        }

        private void EnterViewMode()
        {
            cmbFaultType.Enabled = true;
            btnCancel.Enabled = false;
            btnSave.Enabled = false;
            gridFaultCodes.Enabled = true;
            // View mode: nothing is pending, so Save and Cancel stay off until a change arrives.
            btnAddNayaxEvents.Enabled = cmbFaultType.GetSelectedValue<int?>("NayaxEventSourceId").HasValue;
        }

        private void EnterEditMode()
        {
            // Edit mode is left only by Save or Cancel, which both end in EnterViewMode.
            cmbFaultType.Enabled = false;
            btnCancel.Enabled = true;
            btnSave.Enabled = true;
            gridFaultCodes.Enabled = true;
            btnAddNayaxEvents.Enabled = true;
        }
        private void gridFaultCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines are needed for the captions below that contain a line break.
            band.ColHeaderLines = 2;
            e.Layout.HideIDColumns();
            band.HideColumn("Priority");
            band.HideColumn("IsModified");
            band.RenameColumn("FaultTypeDescription", "Fault Type");
            band.RenameColumn("CreateServiceCall", "Create\nSvc Call?");
            band.RenameColumn("SendSms", "Send\nSMS?");
            band.SetFixedWidthColumns("FaultTypeDescription", "Description", "CreateServiceCall", "SendSMS");
            band.Columns["Description"].ResetMaxWidth();
            gridFaultCodes.AutoSizeGrid(PerformAutoSizeType.VisibleRows);
        }

        private void gridFaultCodes_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
        }

        private void gridFaultCodes_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Every other cell is refused activation, so codes and descriptions stay read-only in
            // the grid.
            var editableColumns = new List<string> { "CreateServiceCall", "SendSms" };
            if (!editableColumns.Contains(e.Cell.Column.Key))
            {
                e.Cancel = true;
            }
        }

        private void gridFaultCodes_CellChange(object sender, CellEventArgs e)
        {
            // The row's bound model is flagged so Save includes it; toggling SendSms on one row of
            // ten sends just that row.
            var faultCode = e.Cell.Row.ListObject as FaultCodeModel;
            if (faultCode != null)
            {
                faultCode.IsModified = true;
            }
            EnterEditMode();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TrySaveFaultCodes, Cursor, Strings.ErrorSavingFaultCodes);
        }

        private void TrySaveFaultCodes()
        {
            foreach (var fc in faultCodes.Where(f => f.IsModified))
            {
                // Each flag is cleared only after its own save returns; if a save throws, earlier
                // rows stay cleared, later ones keep their flag, and EnterViewMode is skipped so
                // Save stays enabled for a retry.
                ClientProxy.Instance.SaveFaultCode(fc);
                fc.IsModified = false;
            }
            EnterViewMode();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards pending changes by reloading the selected type from the server.
            ClientProxy.TryCatch(TryLoadFaultCodes, Cursor, Strings.ErrorLoadingFaultCodes);
        }

        private void lnkAllServiceCalls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (faultCodes != null)
            {
                foreach (var fc in faultCodes)
                {
                    fc.CreateServiceCall = true;
                    // Every row is flagged, even rows already set, so the next Save sends the
                    // whole list.
                    fc.IsModified = true;
                }
                EnterEditMode();
            }
        }

        private void lnkNoneServiceCalls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (faultCodes != null)
            {
                foreach (var fc in faultCodes)
                {
                    fc.CreateServiceCall = false;
                    // As with the other links, all rows are flagged and the form enters edit mode.
                    fc.IsModified = true;
                }
                EnterEditMode();
            }
        }
        private void lnkAllSms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (faultCodes != null)
            {
                foreach (var fc in faultCodes)
                {
                    fc.SendSms = true;
                    fc.IsModified = true;
                }
                EnterEditMode();
            }
        }

        private void lnkNoneSms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (faultCodes != null)
            {
                foreach (var fc in faultCodes)
                {
                    fc.SendSms = false;
                    fc.IsModified = true;
                }
                EnterEditMode();
            }
        }
    }
}
