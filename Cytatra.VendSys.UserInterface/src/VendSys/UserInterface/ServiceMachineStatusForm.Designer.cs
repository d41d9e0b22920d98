using System;
using System.Data;

namespace Cytatra.VendSys.UserInterface
{
    public class ServiceMachineStatusForm : BaseBlankForm
    {
        private System.Collections.Generic.List<System.Data.DataRow> services;
        private System.Collections.Generic.List<System.Data.DataSet> groupDataSets;
        private System.Collections.Generic.List<System.Data.DataSet> skuDataSets;
        private bool excludeMachinesWithOpenServices;
        private bool reprintServices;
        private bool deletePendingRestocks;
        private System.Threading.Thread workerThread;
        private bool includeOnlyFoodMenuMachines;
        private int servicesCreated = 0;
        private bool assignServiceRoutes;
        private bool excludeVendingMachines = false;
        private bool excludeMicromarkets = false;

        /// <summary>
        /// Gets the number of services created by the process.
        /// </summary>
        public int ServicesCreated
        {
            get { return this.servicesCreated; }
        }

        /// <summary>
        /// Controller for the machine service screen.
        /// </summary>
        private Controllers.MachineServiceFormController controller;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbStatus;

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public ServiceMachineStatusForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructs the form setting its properties.
        /// </summary>
        /// <param name="controller">MachineServiceFormController</param>
        /// <param name="services">Machine services</param>
        /// <param name="groupDataSets">Groups</param>
        /// <param name="skuDataSets">Skus</param>
        public ServiceMachineStatusForm(Cytatra.VendSys.UserInterface.Controllers.MachineServiceFormController controller, System.Collections.Generic.List<System.Data.DataRow> services, System.Collections.Generic.List<System.Data.DataSet> groupDataSets, System.Collections.Generic.List<System.Data.DataSet> skuDataSets, bool excludeMachinesWithOpenServices, bool reprintServices, bool deletePendingRestocks, bool includeOnlyFoodItems, bool assignServiceRoutes, bool excludeVendingMachines, bool excludeMicromarkets)
            : this()
        {
            this.controller = controller;
            this.services = services;
            this.groupDataSets = groupDataSets;
            this.skuDataSets = skuDataSets;
            this.excludeMachinesWithOpenServices = excludeMachinesWithOpenServices;
            this.reprintServices = reprintServices;
            this.deletePendingRestocks = deletePendingRestocks;
            this.includeOnlyFoodMenuMachines = includeOnlyFoodItems;
            this.assignServiceRoutes = assignServiceRoutes;
            this.excludeVendingMachines = excludeVendingMachines;
            this.excludeMicromarkets = excludeMicromarkets;
        }

        /// <summary>
        /// Event handler for when the form has been shown.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ServiceMachineStatusForm_Shown(object sender, EventArgs e)
        {
            if (this.assignServiceRoutes)
            {
                AssignServiceRoutesForm newForm = new AssignServiceRoutesForm((int)this.controller.SelectedWarehouseId, this.services);
                newForm.ShowDialog(this);
            }
            this.workerThread = new System.Threading.Thread(Run);
            this.workerThread.Start();
        }

        /// <summary>
        /// Event handler for the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.workerThread != null && this.workerThread.ThreadState == System.Threading.ThreadState.Running)
            {
                this.workerThread.Abort();
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Worker method.
        /// </summary>
        private void Run()
        {
            bool proceed = true;
            if (services != null)
            {
                foreach (System.Data.DataRow service in services)
                {
                    try
                    {
                        // Unless user wants to reprint service.
                        if (service.IsNull("RestockId") || this.reprintServices)
                        {

                            if (service.Field<int>("PlanogramType") != (int)Model.Enums.PlanogramType.FoodMenu
                                && this.includeOnlyFoodMenuMachines)
                                continue;

                            string modelClass = service["ModelClassId"].ToString();
                            bool isMicromarket = service.Field<bool>("IsMicromarket");
                            if (this.excludeVendingMachines && modelClass == Model.Enums.ModelClasses.VendingMachine && !isMicromarket)
                                continue;
                            if (this.excludeMicromarkets && isMicromarket)
                                continue;

                            this.SetStatus(string.Format("Generating service for machine {0} {1} on account {2} ({3}) ...", service["Asset"].ToString(), service["Model"].ToString(), service["Account"].ToString(), service["Location"].ToString()));
                            bool serviced = this.controller.ServiceMachine(service, ref this.groupDataSets, ref this.skuDataSets, ref this.servicesCreated, this.excludeMachinesWithOpenServices, this.reprintServices, this.deletePendingRestocks);
                            this.IncrementProgressBar();
                            if (!serviced)
                                break;

                            if (!proceed)
                                break;
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        proceed = false;
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        Cytatra.VendSys.Core.ErrorHandler.Display(ex);

                        if (System.Windows.Forms.MessageBox.Show("An error occurred generating a service.  Continue with remaining machines?", "Error",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Stop) == System.Windows.Forms.DialogResult.No)
                        {
                            proceed = false;
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                    }
                }
                this.SetStatus("Machine services generated.");
            }
            proceed = false;
            this.Invoke(new System.Windows.Forms.MethodInvoker(() => this.DialogResult = System.Windows.Forms.DialogResult.OK));
        }

        /// <summary>
        /// Event handler for FormClosing if thread running.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ServiceMachineStatusForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.workerThread.IsAlive)
            {
                this.workerThread.Abort();
            }
        }

        /// <summary>
        /// Event handler for form load.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ServiceMachineStatusForm_Load(object sender, EventArgs e)
        {
            this.pbStatus.Maximum = this.services.Count;
            this.pbStatus.Value = 0;
        }

        /// <summary>
        /// Increments the progress bar.
        /// </summary>
        private void IncrementProgressBar()
        {
            this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    this.pbStatus.IncrementValue(1);
                }
            ));
        }

        /// <summary>
        /// Thread-safe procedure for setting the UltraLabel control text.
        /// </summary>
        /// <param name="status">New text for the status label.</param>
        private void SetStatus(string status)
        {
            this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                this.lblStatus.Text = status;
            }
            ));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceMachineStatusForm));
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.pbStatus = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblStatus.Name = "lblStatus";
            // 
            // pbStatus
            // 
            resources.ApplyResources(this.pbStatus, "pbStatus");
            this.pbStatus.Name = "pbStatus";
            // 
            // ServiceMachineStatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceMachineStatusForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceMachineStatusForm_FormClosing);
            this.Load += new System.EventHandler(this.ServiceMachineStatusForm_Load);
            this.Shown += new System.EventHandler(this.ServiceMachineStatusForm_Shown);
            this.ResumeLayout(false);
        }

    }
}
