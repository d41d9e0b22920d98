/*
 * Widget kinds numbered 1 to 7. A default WidgetType holds 0, which matches none of them.
 */
namespace Cytatra.VendSys.Model.Dashboard
{
    public enum WidgetType
    {
        Grid = 1,
        Number = 2,
        Text = 3,
        BarChart = 4,
        LineChart = 5,
        PieChart = 6,
        Gauge = 7,
    }
}
