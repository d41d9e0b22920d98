namespace Cytatra.VendSys.Core.Events
{
    /// <summary>
    /// None is value 0, so an unset EventAction reads as None.
    /// </summary>
    public enum EventAction
    {
        None,
        Modified,
        Changed,
        DataUpdated,
        RecordUpdated,
        Saved,
        UpdateForm
    }
}
