// Stand-in for the timeline control library: the types that the design assembly names, each with
// the properties that its attribute table names, as plain properties with no behaviour.

namespace Infragistics.Controls.Timelines
{
    public class AxisEventsPanel { }

    public class AxisLabel
    {
        public object FormattedText { get; set; }
        public object StringFormat { get; set; }
        public object YearsUnitStringFormat { get; set; }
        public object MonthsUnitStringFormat { get; set; }
        public object WeeksUnitStringFormat { get; set; }
        public object DaysUnitStringFormat { get; set; }
        public object HoursUnitStringFormat { get; set; }
        public object MinutesUnitStringFormat { get; set; }
        public object SecondsUnitStringFormat { get; set; }
        public object MillisecondsUnitStringFormat { get; set; }
    }

    public class AxisPane { }
    public class AxisThumb { }

    public class DateTimeAxis
    {
        public object SelectedTime { get; set; }
        public object Maximum { get; set; }
        public object Minimum { get; set; }
        public object UnitType { get; set; }
        public object ActualUnitType { get; set; }
        public object ActualMinimum { get; set; }
        public object ActualMaximum { get; set; }
        public object VisibleMinimum { get; set; }
        public object VisibleMaximum { get; set; }
    }

    public class DateTimeChangedEventArgs
    {
        public object NewTime { get; set; }
    }

    public class DateTimeEntry
    {
        public object Time { get; set; }
        public object Duration { get; set; }
        public object EndTime { get; set; }
    }

    public class DateTimeSeries
    {
        public object Entries { get; set; }
        public object MinTime { get; set; }
        public object MaxTime { get; set; }
    }

    public class DraggingTool { }

    public class EventControl
    {
        public object Time { get; set; }
        public object Duration { get; set; }
        public object Title { get; set; }
        public object Details { get; set; }
        public object Fill { get; set; }
        public object Stroke { get; set; }
        public object HollowFill { get; set; }
        public object FormattedText { get; set; }
        public object PointStringFormat { get; set; }
        public object SpanStringFormat { get; set; }
        public object EventEntry { get; set; }
    }

    public class EventDetails { }

    public class EventEntry
    {
        public object Title { get; set; }
        public object Details { get; set; }
        public object ToolTip { get; set; }
        public object TitleStyle { get; set; }
        public object DetailsStyle { get; set; }
        public object PointStyle { get; set; }
        public object SpanStyle { get; set; }
        public object Series { get; set; }
        public object Control { get; set; }
    }

    public class EventPoint { }
    public class EventSpan { }

    public class EventTitle
    {
        public object LineStyle { get; set; }
    }

    public class EventTitleLayoutSettings
    {
        public object HorizontalOffset { get; set; }
        public object VerticalOffset { get; set; }
        public object Enabled { get; set; }
    }

    public class EventTitlesPanel
    {
        public object Position { get; set; }
    }

    public class GridLinesPanel { }
    public class LabelsPanel { }

    public class LegendItem
    {
        public object Fill { get; set; }
        public object Stroke { get; set; }
    }

    public class Mark
    {
        public object Unit { get; set; }
    }

    public class MessageControl { }

    public class NumericTimeAxis
    {
        public object SelectedTime { get; set; }
        public object Maximum { get; set; }
        public object Minimum { get; set; }
        public object ActualMinimum { get; set; }
        public object ActualMaximum { get; set; }
        public object VisibleMinimum { get; set; }
        public object VisibleMaximum { get; set; }
    }

    public class NumericTimeChangedEventArgs
    {
        public object NewTime { get; set; }
    }

    public class NumericTimeEntry
    {
        public object Time { get; set; }
        public object Duration { get; set; }
        public object EndTime { get; set; }
    }

    public class NumericTimeSeries
    {
        public object Entries { get; set; }
        public object MinTime { get; set; }
        public object MaxTime { get; set; }
    }

    public class PreviewAxis
    {
        public object ActualUnit { get; set; }
    }

    public class RangeAxis
    {
        public object ShowMajorTickMarks { get; set; }
        public object MajorTickMarkStyle { get; set; }
        public object ShowMinorTickMarks { get; set; }
        public object MinorTickMarkStyle { get; set; }
        public object AxisPaneStyle { get; set; }
        public object ShowLabels { get; set; }
        public object LabelStyle { get; set; }
        public object PaneStyle { get; set; }
        public object ActualUnit { get; set; }
    }

    public class Scene
    {
        public object SceneGridStyle { get; set; }
    }

    public class SpanStringFormatConverter { }

    public class Stripe
    {
        public object Unit { get; set; }
    }

    public class StripeGroup
    {
        public object UnitOffset { get; set; }
    }

    public class StripesPanel { }
    public class TickMarksPanel { }

    public class TimelineAxis
    {
        public object AutoRange { get; set; }
        public object ScrollScale { get; set; }
        public object ScrollPosition { get; set; }
        public object Unit { get; set; }
        public object ShowMajorGridLines { get; set; }
        public object MajorGridLineStyle { get; set; }
        public object ShowMinorGridLines { get; set; }
        public object MinorGridLineStyle { get; set; }
        public object ShowThumb { get; set; }
        public object ThumbStyle { get; set; }
        public object Stripes { get; set; }
        public object ActualUnit { get; set; }
    }

    public class TimelineLegend
    {
        public object Title { get; set; }
        public object TitleStyle { get; set; }
        public object LegendItemStyle { get; set; }
    }

    public class TimelineSeries
    {
        public object Title { get; set; }
        public object Fill { get; set; }
        public object HollowFill { get; set; }
        public object Stroke { get; set; }
        public object Position { get; set; }
        public object EventTitleStyle { get; set; }
        public object EventDetailsStyle { get; set; }
        public object EventPointStyle { get; set; }
        public object EventSpanStyle { get; set; }
        public object LegendItemStyle { get; set; }
        public object DataMapping { get; set; }
        public object DataSource { get; set; }
    }

    public class TimelineSeriesCollection
    {
        public object Range { get; set; }
    }

    public class Title { }

    /// <summary>
    /// In this stub XamTimeline is a plain class with untyped auto-properties and no base type,
    /// unlike the control library's XamTimeline, which is a XAML control.
    /// </summary>
    public class XamTimeline
    {
        public object Axis { get; set; }
        public object PreviewAxis { get; set; }
        public object Series { get; set; }
        public object Title { get; set; }
        public object TitleStyle { get; set; }
        public object LegendStyle { get; set; }
        public object LegendTitle { get; set; }
        public object ZoombarStyle { get; set; }
        public object SceneStyle { get; set; }
        public object MessageControlStyle { get; set; }
        public object EventTitleTopStyle { get; set; }
        public object EventTitleBottomStyle { get; set; }
        public object EventSpanTopStyle { get; set; }
        public object EventSpanBottomStyle { get; set; }
        public object EventDetailsBottomStyle { get; set; }
        public object EventDetailsTopStyle { get; set; }
        public object EventPointStyle { get; set; }
        public object EventTitleLayoutSettings { get; set; }
        public object Zoombar { get; set; }
    }
}

namespace Infragistics.Controls.Timelines.AutomationPeers
{
    public class DateTimeAxisAutomationPeer
    {
        public object Axis { get; set; }
        public object IsReadOnly { get; set; }
        public object Value { get; set; }
    }

    public class NumericTimeAxisAutomationPeer
    {
        public object Axis { get; set; }
        public object IsReadOnly { get; set; }
        public object LargeChange { get; set; }
        public object Minimum { get; set; }
        public object Maximum { get; set; }
        public object SmallChange { get; set; }
        public object Value { get; set; }
    }

    public class XamTimelineAutomationPeer
    {
        public object Timeline { get; set; }
    }
}
