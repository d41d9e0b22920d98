/*
 * Describes one widget placed on a dashboard: where it sits, how it looks, and the parameter
 * values passed to it. DashboardId ties the widget to its dashboard, and WidgetId and WidgetTypeId
 * point to the widget it was made from and to its kind. WidgetType and LastRefreshTime carry no
 * DataMember, so neither is serialized. WidgetType is always recomputed from WidgetTypeId, and
 * LastRefreshTime is null again after a round trip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dashboard
{
    /// <summary>
    /// A widget placed on a dashboard, with its position, look and parameter values.
    /// </summary>
    [DataContract]
    public class DashboardWidgetModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int DashboardId { get; set; }
        [DataMember]
        public int? WidgetId { get; set; }
        [DataMember]
        public int? WidgetTypeId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        /// Each Color member is a struct, so when it is unset it holds Color.Empty, not null.
        /// </summary>
        [DataMember]
        public Color TitleColor { get; set; }
        [DataMember]
        public Color TitleFontColor { get; set; }
        [DataMember]
        public int? TitleFontSize { get; set; }
        /// <summary>
        /// Col and Row may be null, and nothing here stops two widgets from having the same
        /// position.
        /// </summary>
        [DataMember]
        public int? Col { get; set; }
        [DataMember]
        public int? Row { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public string XAxisName { get; set; }
        [DataMember]
        public string YAxisName { get; set; }
        [DataMember]
        public decimal? LowThreshold { get; set; }
        [DataMember]
        public decimal? HighThreshold { get; set; }
        [DataMember]
        public Color LowThresholdColor { get; set; }
        [DataMember]
        public Color HighThresholdColor { get; set; }
        [DataMember]
        public Color ForeColor { get; set; }
        [DataMember]
        public Color BackgroundColor { get; set; }
        [DataMember]
        public string FontName { get; set; }
        [DataMember]
        public int? FontSize { get; set; }
        [DataMember]
        public int RefreshFrequencySeconds { get; set; }
        [DataMember]
        public bool AutoScroll { get; set; }
        [DataMember]
        public bool ShowTitle { get; set; }
        [DataMember]
        public bool Use3DChart { get; set; }
        [DataMember]
        public bool AutoFitHeight { get; set; }
        [DataMember]
        public bool ShowBorder { get; set; }
        [DataMember]
        public Color BorderColor { get; set; }
        /// <summary>
        /// Parameters stays null until it is assigned, since this class has no constructor to
        /// create the list.
        /// </summary>
        [DataMember]
        public List<WidgetParameterModel> Parameters { get; set; }

        /// <summary>
        /// The kind of widget, from WidgetTypeId.
        /// </summary>
        public WidgetType WidgetType
        {
            // A null WidgetTypeId becomes 0. The cast does not check the number, so an id with no
            // matching WidgetType member still gives a WidgetType value.
            get { return (WidgetType)(WidgetTypeId ?? 0); }
        }

        /// <summary>
        /// When the widget's data was last fetched; null until the first refresh.
        /// </summary>
        public DateTime? LastRefreshTime { get; set; }
    }
}
