namespace Cytatra.VendSys.Core.Coin_Counters
{
    /// <summary>Represents a method that will handle receiving data from our MDB</summary>
    /// <param name="DataReceived">Any string data received from our MDB</param>
    public delegate void ReceiveDataDelegate(string DataReceived);
}
