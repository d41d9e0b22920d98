/*
 * Declares the sender-plus-arguments event signature that carries a DataSavedEventArgs.
 */
namespace Cytatra.VendSys.UserInterface.Classes
{
    public delegate void DataSavedEventHandler(object sender, DataSavedEventArgs e);
}
