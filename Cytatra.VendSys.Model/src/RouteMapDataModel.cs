/*
 * Holds a list of accounts, each with its address, coordinates, current and proposed route and
 * display and save flags, plus the warehouse address; each account can also hold the marker drawn
 * for it on the map.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    //Used to handle BLL input/output for Route Map
    public class RouteMapDataModel {

        public class AccountMarkerModel {
            public bool Show { get; set; }
            public int AccountId { get; set; }
            public int RouteId { get; set; }
            public string Account { get; set; }
            public string OriginalRoute { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string CityStateZip { get; set; }
            /// <summary>
            /// Longitude and Latitude are nullable, so an account can exist without coordinates,
            /// and each must be checked before a map point is built.
            /// </summary>
            public Double? Longitude { get; set; }
            public Double? Latitude { get; set; }
            /// <summary>
            /// ProposedRouteId is nullable and sits next to RouteId and OriginalRoute, so the
            /// current and proposed routes are both kept.
            /// </summary>
            public int? ProposedRouteId { get; set; }
            public string Route { get; set; }
            public decimal? AnnualizedSales { get; set; }
            public bool Verified { get; set; }
            public bool Mapped { get; set; }
            public bool ShouldSave { get; set; }
            //additional info for view
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }

            #region non-serialized properties
            /// <summary>
            /// IgnoreDataMember drops Marker from data-contract serialization, so a deserialized
            /// account has a null Marker and the drawing object never travels with the data.
            /// </summary>
            [IgnoreDataMember]
            public GMapAccountMarker Marker { get; set; }
            #endregion //not data members
        }

        public class RouteMapWarehouseModel {
            public int Id { get; set; }
            public string Description { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string CityStateZip { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
        }

        public IList<AccountMarkerModel> Accounts { get; set; }
        public RouteMapWarehouseModel Warehouse { get; set; }
    }
}
