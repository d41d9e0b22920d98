/*
 * Holds a warehouse's routes, each with the menu ids assigned to it, along with the menus. GetXml
 * writes the route-to-menu pairs as XML.
 */
using System.Collections.Generic;
using System.Text;

namespace Cytatra.VendSys.Model.Food
{
    public class RouteMenusModel
    {

        public int WarehouseId { get; set; }
        public List<RouteMenuRoute> Routes { get; set; }
        /// <summary>
        /// GetXml does not read Menus; it writes only the ids held on each route.
        /// </summary>
        public List<MenuModel> Menus { get; set; }

        public class RouteMenuRoute
        {
            public int RouteId { get; set; }
            public string Warehouse { get; set; }
            public string Route { get; set; }
            public string DriverName { get; set; }
            public int WarehouseId { get; set; }
            public List<int> MenuIds { get; set; }
        }

        public string GetXml()
        {
            StringBuilder xml = new StringBuilder("<root>");
            foreach (RouteMenuRoute route in this.Routes)
            {
                // A route whose MenuIds is null adds nothing to the output and does not throw.
                if (route.MenuIds != null)
                {
                    foreach (var menuId in route.MenuIds)
                    {
                        // Writes one rm element per route and menu pair, each on its own line. For
                        // example, route 5 with menus 2 and 9 gives two rm elements.
                        xml.AppendLine($"<rm><routeId>{route.RouteId}</routeId><menuId>{menuId }</menuId></rm>");
                    }
                }
            }
            xml.Append("</root>");

            return xml.ToString();
        }
    }
}
