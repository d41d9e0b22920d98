/*
 * Carries a single error message, bound by its property name because no JsonProperty key is given.
 */
namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldError
    {
        public string Error { get; set; }
    }
}
