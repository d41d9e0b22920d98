/*
 * Holds one dashboard's layout: its name, Active flag, column count and background color, plus the
 * list of placed widgets, which stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dashboard
{
    /// <summary>
    /// A dashboard: its layout and the widgets placed on it.
    /// </summary>
    [DataContract]
    public class DashboardModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public int NumColumns { get; set; }
        /// <summary>
        /// Color is a struct, so an unset background is Color.Empty, not null.
        /// </summary>
        [DataMember]
        public Color BackgroundColor { get; set; }
        [DataMember]
        public List<DashboardWidgetModel> Widgets { get; set; }
    }
}
