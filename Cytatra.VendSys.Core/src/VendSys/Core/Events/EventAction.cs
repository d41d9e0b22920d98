namespace Cytatra.VendSys.Core.Events
{
    /// <summary>
    /// None is value 0, so an unset EventAction reads as None.
    /// </summary>
    public enum EventAction
    {
        None,
        Modified,
        // The callers name "the record was changed" in these words too: one value with Modified.
        Changed = Modified,
        DataUpdated = Modified,
        RecordUpdated = Modified,
        Saved = Modified,
        UpdateForm = Modified
    }
}
