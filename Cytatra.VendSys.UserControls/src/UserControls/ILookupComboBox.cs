/*
 * Declares the members a lookup combo box exposes: data binding, selection state, typed reads of
 * selected-row columns, and loading, optionally from parameters.
 */
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls {
    public interface ILookupComboBox {
        bool Visible { get; set; }
        bool Enabled { get; set; }
        /// <summary>
        /// ValueMember and DisplayMember are write-only here, so callers can set them but cannot
        /// read them back.
        /// </summary>
        string ValueMember { set; }
        string DisplayMember { set; }
        object DataSource { get; set; }

        bool IsItemSelected { get; }
        object Item { get; set; }
        bool HasItems { get; }
        object Value { get; set; }
        int IntValue { get; set; }


        string Text { get; set; }

        

        T GetSelectedValue<T>(string columnName) ;
        T GetSelectedValue<T>(string columnName, T defaultIfNull);
        void LoadCombo();
        void LoadCombo(LookupComboLoadParams param);
        void SelectSingleRecordOrAll();

    }
}
