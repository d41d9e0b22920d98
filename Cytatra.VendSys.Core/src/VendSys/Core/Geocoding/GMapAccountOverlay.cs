/*
 * Subclasses the GMap.NET overlay without adding members or behaviour.
 */
using GMap.NET.WindowsForms;

namespace Cytatra.VendSys.Core.Geocoding
{
	public class GMapAccountOverlay : GMapOverlay
	{
		public GMapAccountOverlay()
		{
		}
	}
}
