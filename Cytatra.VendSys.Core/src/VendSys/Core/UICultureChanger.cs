/*
 * Keeps a list of forms. ApplyCulture reloads each form's designer resources for the given culture
 * onto the form itself and, recursively, onto every named control inside it. Forms leave the list
 * through RemoveForm or when they are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Re-applies the localized resources of the forms added to it when the user interface
    /// culture changes.
    /// </summary>
    public class UICultureChanger : Component
    {
        private List<Form> forms = new List<Form>();

        public void AddForm(Form form)
        {
            // Duplicates are ignored, so the Disposed handler is attached only once per form.
            if (!this.forms.Contains(form))
            {
                this.forms.Add(form);
                form.Disposed += (s, e) => this.forms.Remove(form);
            }
        }

        public void RemoveForm(Form form)
        {
            this.forms.Remove(form);
        }

        public void ApplyCulture(CultureInfo culture)
        {
            // ToArray copies the list, so a form disposed or removed during the loop does not
            // break the enumeration.
            foreach (var form in this.forms.ToArray())
            {
                var resources = new ComponentResourceManager(form.GetType());
                try
                {
                    form.SuspendLayout();
                    // "$this" is the designer's resource key for the form's own properties, such
                    // as its text.
                    resources.ApplyResources(form, "$this", culture);
                    ApplyResources(resources, form.Controls, culture);
                }
                catch (System.Resources.MissingManifestResourceException)
                {
                    // A form without localized resources keeps its text.
                }
                finally
                {
                    form.ResumeLayout();
                }
            }
        }

        private static void ApplyResources(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                // Unnamed controls have no resource keys, but their children are still visited
                // below.
                if (!string.IsNullOrEmpty(control.Name))
                {
                    resources.ApplyResources(control, control.Name, culture);
                }
                ApplyResources(resources, control.Controls, culture);
            }
        }
    }
}
