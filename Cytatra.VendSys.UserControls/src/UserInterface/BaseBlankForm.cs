using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using System.ComponentModel;
using System.Diagnostics;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Class that 'extends' the base windows form with bespoke functionality.
    /// </summary>
    public class BaseBlankForm : Form
    {
        // Constants
        private const int SC_RESTORE = 0xF120;
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;

        private bool waitingForTooltipControl;


        #region Declarations
        private System.ComponentModel.IContainer components;
        private UICultureChanger uiCultureChanger;
        #endregion


        #region Private Methods
        private T GetParentForm<T>() where T : Form
        {
            // This returns null when the form is not an MDI child. It throws InvalidCastException
            // if the parent is not a T.
            return (T)this.MdiParent;
        }
        #endregion

        #region Declarations
        /// <summary>
        /// Starts true so nothing is saved until RestoreWindowState has finished. It stays true
        /// during programmatic state changes so they are not recorded as the user's choice.
        /// </summary>
        private bool settingFormSize = true;
        /// <summary>
        /// Will contain the original back colours of the push controls
        /// </summary>
        private Dictionary<Control,System.Drawing.Color> originalBackColors = new Dictionary<Control, System.Drawing.Color>();
        #endregion


        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public BaseBlankForm()
        {
            InitializeComponent();
            // This replaces the resource icon set in InitializeComponent.
            this.Icon = AppManager.Application.AppIcon;
        }
        #endregion


        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This must run before RestoreWindowState, which only applies Maximized while
            // MaximizeBox is enabled.
            if (!this.MaximumSize.IsEmpty)
                // Set the maximize window control to disabled
                this.MaximizeBox = false;

            // Restore the window state of last left.
            RestoreWindowState();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            string allSetting = Security.GetSetting("restore.windows.on.close");

            if (allSetting != null)
            {
                // Only "1" un-maximizes. A null or any other value leaves the state alone.
                if (allSetting == "1")
                {
                    // restore window, so the user can see the docked windows
                    settingFormSize = true;
                    // This happens before base.OnClosing raises Closing, so the window is restored
                    // even if a handler cancels the close.
                    this.WindowState = FormWindowState.Normal;
                    settingFormSize = false;
                }

            }
            base.OnClosing(e);
        }

        [DebuggerStepThrough]
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x112) // WM_SYSCOMMAND
            {
                // Check your window state here
                switch (m.WParam.ToInt32() & 0xFFF0)
                {
                    case SC_MAXIMIZE: // Maximize event
                        SaveWindowState(FormWindowState.Maximized);
                        break;
                    // Minimize is not stored, so the saved value stays the last Normal or
                    // Maximized choice.
                    case SC_MINIMIZE: // Minimize event
                        break;
                    case SC_RESTORE: // Restore event
                        SaveWindowState(FormWindowState.Normal);
                        break;

                }
            }
            // Pass message to default handle.
            base.WndProc(ref m);
        }


        #endregion


        #region Protected Methods
        private void SaveWindowState(FormWindowState state)
        {

            if (!settingFormSize)
                // save the current window state
                RegHelper.SetString("HKEY_CURRENT_USER", "UserInterface", "DefaultWindowState", state.ToString());
        }

        /// <summary>
        /// Restores the windows state to the last state the user had it in.
        /// </summary>
        private void RestoreWindowState()
        {
            settingFormSize = true;
            // On first use the current WindowState is stored and returned. Enum.Parse throws if
            // the stored text is not a FormWindowState name.
            FormWindowState state = (FormWindowState)Enum.Parse(typeof(FormWindowState), RegHelper.GetCreateString("HKEY_CURRENT_USER", "UserInterface", "DefaultWindowState", this.WindowState.ToString()));
            if ((state != FormWindowState.Maximized || this.MaximizeBox))
            {
                // Modal forms keep their own state and never take the saved one.
                if (!this.Modal)
                {
                    this.WindowState = state;
                }
            }

            settingFormSize = false;
        }


        #endregion

        #region Form Methods

        private void BaseBlankForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control)
            {
                if (Security.User.IsAdministrator)
                {
                    foreach (Control c in this.Controls)
                    {
                        // ContainsKey stops a second Ctrl+T from recording LightGreen as the
                        // original colour or attaching the handler twice. Only direct children are
                        // scanned, not controls inside containers.
                        if (c is TextBox && !this.originalBackColors.ContainsKey(c))
                        {
                            this.originalBackColors.Add(c, ((TextBox)c).BackColor);
                            ((TextBox)c).BackColor = System.Drawing.Color.LightGreen;
                            c.MouseClick += new MouseEventHandler(this.ControlMouseClick);
                            // This is set only when at least one TextBox was highlighted.
                            this.waitingForTooltipControl = true;
                        }
                    }
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Calls a method on the UI thread (This method is used for plugging leaking delegates instead of calling them directly when responding to a callback)
        /// </summary>
        /// <param name="method">The delegate to call</param>
        /// <param name="args">The args to pass to delegate</param>
        public void DoOnUIThread(Delegate method, params object[] args)
        {
            // The loop runs while tries >= 0, so it sleeps up to 31 times at 500 ms, about 15.5
            // seconds, before giving up. Called on the UI thread before the handle exists, it
            // blocks that thread for the whole wait.
            int tries = 30; //After X seconds time out, in case the form is just not opening

            // Exceptions rethrown by the inner handlers land in the outer catch and are shown
            // through ErrorHandler, so callers never see an exception from this method.
            try
            {
                //if this is disposed there is nothing we can do
                if (this.IsDisposed || this.Disposing)
                    return;

                //if the form has not yet loaded, wait since this method requires the form's Invoke method
                while (!this.IsHandleCreated && (tries >= 0) && !this.IsDisposed)
                {
                    System.Threading.Thread.Sleep(500);
                    tries--;
                }

                // When no invoke is needed, the delegate runs synchronously on the calling thread.
                if (this.IsHandleCreated && !(this.IsDisposed || this.Disposing))
                {
                    if (this.InvokeRequired)
                    {
                        try
                        {
                            this.Invoke(method, args);
                        }
                        catch (ApplicationException aex)
                        {
                            //Rethrow application message exceptions
                            throw aex;
                        }
                        catch (NullReferenceException ex)
                        {
                            //Add some more information to null refs
                            string arguments = string.Join(",", args);
                            // string.Join lists every argument, so the message shows the method
                            // name and the values it was called with.
                            throw new ApplicationException(string.Format("Error calling method {0}.{1} ({2}) ({3})", method.Method.DeclaringType.FullName, method.Method.Name, arguments, ex.Message), ex);
                        }
                        catch (Exception ex)
                        {
                            //Rethrow other exceptions
                            throw ex;
                        }
                    }
                    else
                        method.DynamicInvoke(args);
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }


        }

        private void ControlMouseClick(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            this.HandleMouseClick(control.PointToScreen(e.Location), false);
        }

        private void HandleMouseClick(System.Drawing.Point location, bool isClientCoordinate)
        {
            if (this.waitingForTooltipControl)
            {
                this.waitingForTooltipControl = false;

                //Reset back colors
                foreach (Control c in this.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).BackColor = originalBackColors[c];
                        originalBackColors.Remove(c);
                        // Delegates compare equal by target and method, so this detaches the
                        // handler added on Ctrl+T.
                        c.MouseClick -= new MouseEventHandler(this.ControlMouseClick);
                    }
                }

                Control found = BaseBlankForm.GetYoungestChildAtDesktopPoint(this, location, isClientCoordinate);

                if (found != null)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Found control {0}", found.Name));

                }
            }
        }

        private static Control GetYoungestChildAtDesktopPoint(Control topControl, System.Drawing.Point desktopPoint, bool isClientCoordinate)
        {
            if (!isClientCoordinate)
            {
                // Turn the desktopPoint into client coordinates.
                desktopPoint = topControl.PointToClient(desktopPoint);
            }

            // Get the control containing the desktopPoint.
            Control child = topControl.GetChildAtPoint(desktopPoint);

            // If this control has children, check to see if they are
            // containing the point.
            if (child != null && child.HasChildren)
                return GetYoungestChildAtDesktopPoint(child, desktopPoint, true);

            return child;
        }

        #endregion

        #region Events

        private void BaseBlankForm_Load(object sender, EventArgs e)
        {
            // The form keeps its own copy of the icon instead of the shared application icon
            // instance.
            this.Icon = (System.Drawing.Icon)this.Icon.Clone();

        }

        #endregion

        #region Wizard Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseBlankForm));
            this.uiCultureChanger = new Cytatra.VendSys.Core.UICultureChanger();
            this.SuspendLayout();
            // 
            // uiCultureChanger
            // 
            this.uiCultureChanger.AddForm(this);
            // 
            // BaseBlankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 340);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BaseBlankForm";
            this.Text = "BaseBlankForm";
            this.Load += new System.EventHandler(this.BaseBlankForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseBlankForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
