// Stand-in for MAX.USPS (client of the USPS Web Tools address service): answers in-process from the
// address it is given, standardized the postal way (capitals, street-suffix and direction abbreviations,
// five-digit ZIP); no network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MAX.USPS
{
    public class Address
    {
        public int ID { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string ZipPlus4 { get; set; }
    }

    public class USPSManager
    {
        private static readonly Dictionary<string, string> Abbreviations = new Dictionary<string, string>
        {
            { "STREET", "ST" }, { "AVENUE", "AVE" }, { "ROAD", "RD" }, { "DRIVE", "DR" }, { "BOULEVARD", "BLVD" },
            { "LANE", "LN" }, { "COURT", "CT" }, { "PLACE", "PL" }, { "TERRACE", "TER" }, { "CIRCLE", "CIR" },
            { "HIGHWAY", "HWY" }, { "PARKWAY", "PKWY" }, { "SQUARE", "SQ" }, { "TRAIL", "TRL" }, { "SUITE", "STE" },
            { "APARTMENT", "APT" }, { "BUILDING", "BLDG" }, { "FLOOR", "FL" }, { "NORTH", "N" }, { "SOUTH", "S" },
            { "EAST", "E" }, { "WEST", "W" }, { "NORTHEAST", "NE" }, { "NORTHWEST", "NW" }, { "SOUTHEAST", "SE" },
            { "SOUTHWEST", "SW" },
        };

        /// <summary>ZIP codes met in addresses validated so far, with their city and state.</summary>
        private static readonly Dictionary<string, Address> knownZips = new Dictionary<string, Address>();

        public USPSManager(string userId, bool testMode)
        {
            UserId = userId;
            TestMode = testMode;
        }

        public string UserId { get; private set; }
        public bool TestMode { get; private set; }

        /// <summary>Returns the address standardized; an address without a street, or without a city and state or a ZIP, is not found.</summary>
        public Address ValidateAddress(Address address)
        {
            string street = Clean(address.Address2);
            string unit = Clean(address.Address1);
            string city = Clean(address.City, false);
            string state = Clean(address.State, false);
            Match zip = Regex.Match(address.Zip ?? "", @"^\s*(\d{5})(?:-?(\d{4}))?\s*$");
            if (street.Length == 0 || (zip.Success == false && (city.Length == 0 || state.Length == 0)))
                throw new USPSException("Address Not Found.");
            if (!string.IsNullOrWhiteSpace(address.Zip) && !zip.Success)
                throw new USPSException("Invalid Zip Code.");
            if (state.Length > 0 && !Regex.IsMatch(state, "^[A-Z]{2}$"))
                throw new USPSException("Invalid State Code.");
            var result = new Address
            {
                ID = address.ID,
                Address1 = unit,
                Address2 = street,
                City = city,
                State = state,
                Zip = zip.Success ? zip.Groups[1].Value : string.Empty,
                ZipPlus4 = zip.Success ? zip.Groups[2].Value : string.Empty,
            };
            if (zip.Success && city.Length > 0 && state.Length > 0)
                lock (knownZips) knownZips[result.Zip] = result;
            return result;
        }

        /// <summary>The city and state of a ZIP code met in an address validated before; any other ZIP is not found.</summary>
        public Address GetCityState(string zip)
        {
            Address known;
            lock (knownZips)
                if (zip != null && knownZips.TryGetValue(zip.Trim(), out known))
                    return new Address { City = known.City, State = known.State, Zip = known.Zip, Address1 = string.Empty, Address2 = string.Empty };
            throw new USPSException("Invalid Zip Code.");
        }

        private static string Clean(string text, bool abbreviate = true)
        {
            string[] words = Regex.Replace((text ?? "").ToUpperInvariant(), @"[.,#]", " ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", words.Select(w => abbreviate && Abbreviations.TryGetValue(w, out string a) ? a : w));
        }
    }

    public class USPSException : Exception
    {
        public USPSException(string message) : base(message) { }
    }
}
