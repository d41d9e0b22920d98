/*
 * Maintains payment terms in a grid with a detail panel beside it. LoadPaymentTerms fetches the
 * list through the client proxy, passing the include-inactive checkbox state. It wraps the result
 * in one BindingList that is both the grid's data source and the binding source of every detail
 * editor, so activating a row moves the editors to that term. Any change to a bound field or radio
 * button calls EnterEditMode, which locks the grid and the filter checkbox until a save or cancel.
 * New terms are appended with Id 0, SaveRecord writes the Id the service returns back into the
 * model, and delete only sets Active to false and saves.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PaymentTermsForm : BaseDataForm
    {
        #region Declarations

        /// <summary>
        /// Term to preselect when the form loads; 0 means no preselection.
        /// </summary>
        private int paymentTermsId;

        /// <summary>
        /// Model behind the active grid row; OnDelete, OnCancel and SaveRecord all act on it.
        /// </summary>
        private PaymentTermsModel selected;
        /// <summary>
        /// Replaced on every load; the grid and all editors are bound to whichever list was built
        /// last.
        /// </summary>
        private BindingList<PaymentTermsModel> sources;

        #endregion Declarations

        #region Constructors

        public PaymentTermsForm()
        {
            InitializeComponent();
            // Overrides the designer, which sets SearchButtonVisible to true.
            SearchButtonVisible = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the id is
        /// stored.
        /// </summary>
        public PaymentTermsForm(int paymentTermsId) : this()
        {
            this.paymentTermsId = paymentTermsId;
        }

        #endregion Constructors

        #region Events

        private void PaymentTermsForm_Load(object sender, EventArgs e)
        {
            LoadPaymentTerms();
            // LoadPaymentTerms ends in EnterViewMode; calling EnterSearchMode afterwards leaves
            // the detail panel disabled until a row is activated or a new term is started.
            EnterSearchMode();

            if (paymentTermsId != 0)
            {
                // SingleOrDefault returns null when the id is not in the list, for example an
                // inactive term while inactive terms are hidden; no row is then preselected.
                var source = sources.SingleOrDefault(s => s.Id == paymentTermsId);
                // The term's position in sources is used as the grid row index.
                if (source != null)
                    gridPaymentTerms.ActiveRow = gridPaymentTerms.Rows[sources.IndexOf(source)];
            }
        }

        #endregion Events

        #region Methods

        private void LoadPaymentTerms()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // A new list is built on every call, so the grid and the editors are rebound
                // below.
                sources = new BindingList<PaymentTermsModel>(ClientProxy.Instance.GetPaymentTerms(chkIncludeInactive.Checked));
                gridPaymentTerms.DataSource = sources;

                // Each editor is bound to the same list as the grid, so all of them follow the
                // grid's current item.
                Binder.BindTextEditor(txtDescription, sources, nameof(PaymentTermsModel.Description));
                Binder.BindCheckEditor(chkActive, sources, nameof(PaymentTermsModel.Active));
                Binder.BindNumericEditor(numDueInDays, sources, nameof(PaymentTermsModel.DueInDays));
                Binder.BindNumericEditor(numDiscountPercent, sources, nameof(PaymentTermsModel.DiscountPercent));
                Binder.BindNumericEditor(numDiscountIfPaidWithinDays, sources, nameof(PaymentTermsModel.DiscountIfPaidWithinDays));
                Binder.BindRadioButton(rdDateDriven, sources, nameof(PaymentTermsModel.IsDateDriven));
                Binder.BindRadioButton(rdStandard, sources, nameof(PaymentTermsModel.IsStandard));
                Binder.BindNumericEditor(numDueDateOfMonth, sources, nameof(PaymentTermsModel.DueDateOfMonth));
                Binder.BindNumericEditor(numDueNextMonthIfWithinDays, sources, nameof(PaymentTermsModel.DueNextMonthIfWithinDays));
                Binder.BindNumericEditor(numDiscountIfPaidByDateOfMonth, sources, nameof(PaymentTermsModel.DiscountIfPaidByDateOfMonth));
                // Both discount percent editors, one on each panel, are bound to the same
                // DiscountPercent property, so standard and date-driven terms share one value.
                Binder.BindNumericEditor(numDiscountPercent2, sources, nameof(PaymentTermsModel.DiscountPercent));

                // RadioButtonChanged enables the panel that matches the bound type but also calls
                // EnterEditMode; EnterViewMode then undoes that, along with edit mode raised by
                // ValueChanged events during binding.
                RadioButtonChanged();
                EnterViewMode();
            }, Cursor, "Error loading payment terms");
        }

        #endregion Methods

        #region Grid Events

        private void gridPaymentTerms_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the Description and Active columns stay visible; all other fields are edited
            // through the panel.
            GridHelper.KeepNamedColumns(gridPaymentTerms, nameof(PaymentTermsModel.Description), nameof(PaymentTermsModel.Active));
            GridHelper.AutoSizeGrid(gridPaymentTerms, PerformAutoSizeType.VisibleRows);
        }

        private void gridPaymentTerms_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridPaymentTerms.ActiveRow != null)
            {
                selected = ((PaymentTermsModel)gridPaymentTerms.ActiveRow.ListObject);
                // With a null key LoadRecord only returns true. EnterViewMode clears the edit mode
                // raised by field-change events as the bindings move to the new row.
                LoadRecord(null);
                EnterViewMode();
            }
        }

        #endregion Grid Events

        #region Form Events

        protected override void OnDelete()
        {
            // Only Yes proceeds; No and Cancel do nothing. The term is inactivated and saved, not
            // removed.
            if (selected != null && MessageBox.Show("Are you sure you want to inactivate these payment terms?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                selected.Active = false;
                base.OnSave();
            }
        }

        protected override void OnCancel()
        {
            if (selected != null)
            {
                // Id 0 marks a term that was never saved, so cancelling removes its blank row from
                // the list and the grid.
                if (selected.Id == 0)
                {
                    sources.Remove(selected);
                }
            }
            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        #endregion Form Events

        #region Data Binding

        public override bool LoadRecord(object key)
        {
            // Only key 0 creates a record; any other key, including null, returns true and does
            // nothing.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // A new term starts as standard, due in 10 days and active, with its
                    // date-driven day fields set to 1.
                    sources.Add(new PaymentTermsModel()
                    {
                        Id = 0,
                        Description = String.Empty,
                        DueInDays = 10,
                        IsDateDriven = false,
                        DiscountIfPaidByDateOfMonth = 1,
                        DueDateOfMonth = 1,
                        Active = true
                    });
                    // The new item is appended to the end of the bound list; its grid row is found
                    // by that list index, so a sort in the grid cannot make another term the one
                    // edited.
                    var newGridRow = gridPaymentTerms.Rows.GetRowWithListIndex(sources.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
                    // The error is shown and false is returned, so no new row is reported as
                    // loaded.
                    ErrorHandler.Display(ex);
                    return false;
                }
                finally
                {
                    // The wait cursor is reset on both success and failure.
                    Cursor = Cursors.Default;
                }
            }

            return true;
        }

        #endregion Data Binding

        #region Validation and Persistance

        protected override bool ValidateRecord()
        {
            // Only the description is checked here; numeric ranges are limited by each editor's
            // MinValue and MaxValue, for example 0 to 31 for the due day of the month.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
                return false;

            return true;
        }

        protected override void SaveRecord()
        {
            // Commits pending editor values into the current model before it is sent.
            BindingContext[sources].EndCurrentEdit();

            // A new term receives its assigned id here, so a later cancel no longer removes it
            // from the list.
            selected.Id = ClientProxy.Instance.SavePaymentTerms(selected);
            GridHelper.AutoSizeGrid(gridPaymentTerms, PerformAutoSizeType.VisibleRows);
        }

        #endregion Validation and Persistance

        #region UI State

        protected override void EnterEditMode()
        {
            // Without the manage permission nothing is locked, so field changes leave the form in
            // its current mode.
            if (!Security.HasPermission(Permission.PaymentTerms_Manage)) return;

            chkIncludeInactive.Enabled = false;
            // Locking the grid and the filter keeps the current row from changing during an edit.
            gridPaymentTerms.Enabled = false;
            pnlFields.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            chkIncludeInactive.Enabled = true;
            gridPaymentTerms.Enabled = true;
            // The fields stay enabled in view mode so that typing in them triggers EnterEditMode.
            pnlFields.Enabled = true;
            DeleteButtonEnabled = true;
            base.EnterViewMode();
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            chkIncludeInactive.Enabled = true;
            gridPaymentTerms.Enabled = true;
            pnlFields.Enabled = false;
            txtDescription.Focus();
        }

        #endregion UI State

        #region UI Events
        
        private void gridPaymentTerms_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            paymentTermsId = 0;
            // Rebuilds the list and every binding for the new filter.
            LoadPaymentTerms();
        }

        private void rdStandard_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonChanged();
        }

        private void rdDateDriven_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonChanged();
        }

        private void RadioButtonChanged()
        {
            // Exactly one panel is enabled. Switching type raises CheckedChanged on both radio
            // buttons, so this runs twice.
            pnlStandard.Enabled = rdStandard.Checked;
            pnlDateDriven.Enabled = rdDateDriven.Checked;
            EnterEditMode();
        }

        #region Field Changed Triggers

        /// <summary>
        /// Each change handler below puts the form into edit mode; they also fire when the bindings
        /// move to another row.
        /// </summary>
        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        // Payment terms fields

        private void numDueInDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDiscountIfPaidWithinDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDueDateOfMonth_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDueNextMonthIfWithinDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDiscountPercent2_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDiscountIfPaidByDateOfMonth_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion Field Changed Triggers

        #endregion UI Events
    }
}
