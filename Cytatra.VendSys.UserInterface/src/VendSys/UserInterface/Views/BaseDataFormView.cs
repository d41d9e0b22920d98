/*
 * Defines the contract shared by forms that edit one record. The presenter can only set the New,
 * Delete and Search button states, can only read the current mode, and hears of mode changes
 * through events. LoadRecord takes an untyped key and returns a bool. Also declares BoolDelegate,
 * the return type of the validation events below.
 */
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface.Views
{
    public delegate bool BoolDelegate();

    public interface IBaseDataFormView
    {
        bool DeleteButtonVisible { set; }

        bool DeleteButtonEnabled { set; }

        bool NewButtonVisible { set; }

        bool NewButtonEnabled { set; }

        bool SearchButtonVisible { set; }

        bool SearchButtonEnabled { set; }

        bool InEditMode { get; }
        bool InSearchMode { get; }
        bool InViewMode { get; }

        bool IsBinding { get; set; }

        bool ShouldClose { get; set; }

        event Action OnEnterSearchMode;
        event Action OnEnterViewMode;
        event Action OnEnterEditMode;

        bool LoadRecord(object key);
    }
}
