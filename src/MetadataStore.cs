/*
 * Builds the design-time attribute table for the timeline control assembly. The assembly-level
 * ProvideMetadata attribute points the designer at MetadataStore, and each read of its
 * AttributeTable property creates a new AttributeTableBuilder. The getter first works out whether
 * the host process is devenv.exe and whether a ToolboxBrowsableBehavior enum exists. It then walks
 * a fixed list of type names in XamTimeline's assembly. Each type gets a toolbox-visibility
 * attribute from ConstructToolboxBrowsableAttribute, sometimes a toolbox category, and localized
 * descriptions plus display names for chosen members. A last helper adds the new-item types for
 * XamTimeline's Series and Axis, and then the table is created.
 */
using System;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.Reflection;
using System.ComponentModel;

using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using XamTimelineDesign;
using Infragistics.Controls.Timelines;
using System.Windows.Markup;
using System.Text;

[assembly: ProvideMetadata(typeof(Infragistics.Controls.Timelines.XamTimelineDesign.MetadataStore))]


namespace Infragistics.Controls.Timelines.XamTimelineDesign
{
    /// <summary>
    /// Represent the Timeline metadata store
    /// </summary>
    class MetadataStore : IProvideAttributeTable
    {
        #region Properties

        /// <summary>
        /// Raw underlying values for ToolboxBrowsableBehavior members, which
        /// ConstructToolboxBrowsableAttribute converts with Enum.ToObject. The comments there give
        /// the mapping: 0 is AddedByDefault, 1 is CanBeAdded and 2 is Disabled. Enum.ToObject does
        /// not check that a number is a defined member. A wrong value here would therefore still
        /// produce an enum value and quietly change the toolbox behavior.
        /// </summary>
        static private byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
        /// <summary>
        /// Used only for the combination of hidden and manually addable.
        /// </summary>
        static private byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
        /// <summary>
        /// Used when a type is hidden without the manual-add flag. Every type in the getter except
        /// XamTimeline asks for that combination.
        /// </summary>
        static private byte _toolBoxBrowsableBehavior_Disabled = 2;

        /// <summary>
        /// Computed once by the static initializer. It scans the public types of the assembly that
        /// defines ToolboxBrowsableAttribute for one whose simple name is ToolboxBrowsableBehavior,
        /// so the namespace is not checked. FirstOrDefault leaves the field null when no such type
        /// exists. The getter turns null into supportsToolboxBrowsableBehavior = false, so the enum
        /// branch is never entered with a null Type.
        /// </summary>
        internal static Type ToolboxBrowsableBehaviorType = typeof(ToolboxBrowsableAttribute).Assembly.GetExportedTypes().FirstOrDefault(type => type.Name == "ToolboxBrowsableBehavior");

        /// <summary>
        /// Chooses the ToolboxBrowsableAttribute for one type from the host and the caller's flags.
        /// Inside devenv.exe with the enum available, it builds the attribute from an enum value.
        /// Hidden and manually addable gives CanBeAdded, hidden alone gives Disabled, and anything
        /// else gives AddedByDefault. Inside devenv.exe without the enum, it returns the static No
        /// or Yes according to hideFromToolbox. Outside devenv.exe, only shouldAddIfNotVS is
        /// consulted. Example: hide=true and manual=false inside devenv.exe with the enum reaches
        /// the second inner branch and yields Disabled.
        /// </summary>
        static private Attribute ConstructToolboxBrowsableAttribute(bool isVS, bool supportsToolboxBrowsableBehavior, bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS)
        {
            Attribute attr = null;
            // Boxed enum value, needed only on the reflection path. The other two paths return the
            // static Yes or No fields and leave it null.
            object val = null;
            // Both conditions are required. Enum.ToObject throws when given a null Type, so the
            // enum path must only run when the enum was found and the host is devenv.exe. The
            // getter derives the support flag from ToolboxBrowsableBehaviorType, which keeps the
            // two in step.
            if (supportsToolboxBrowsableBehavior && isVS)
            {
                // The combined test must come before the hide-only test. Otherwise a type that is
                // hidden but manually addable would match the second test and get Disabled instead
                // of CanBeAdded.
                if (hideFromToolbox == true && couldBeAddedToToolboxManually == true)
                {
                    //means ToolboxBrowsableBehavior = ToolboxBrowsableBehavior.CanBeAdded;
                    val = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);
                }
                else if (hideFromToolbox == true)
                {
                    //means ToolboxBrowsableBehavior = ToolboxBrowsableBehavior.Disabled;
                    val = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
                }
                else
                {
                    //means ToolboxBrowsableBehavior = ToolboxBrowsableBehavior.AddedByDefault;
                    val = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);
                }

                // Guards the reflective construction. On this path, each of the three branches
                // above has already assigned val.
                if (val != null)
                {
                    // The ToolboxBrowsableAttribute constructor that takes the enum is reached
                    // through Activator.CreateInstance with the boxed value, because the enum type
                    // is held only as a Type here. If no constructor accepts that argument,
                    // Activator.CreateInstance throws MissingMethodException and the whole table
                    // read fails.
                    attr = (Attribute)Activator.CreateInstance(typeof(ToolboxBrowsableAttribute), new object[] { val });
                }
            }
            else if (isVS)
                attr = hideFromToolbox ? ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
            else
                attr = shouldAddIfNotVS ? ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;

            // Outside devenv.exe, hideFromToolbox is never looked at. A type passing hide=true
            // still gets Yes when shouldAddIfNotVS is true, which is the case for the supporting
            // types whose asset-library string is non-empty.
            return attr;

            
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Rebuilt on every read because nothing is cached. Each access repeats the process check,
        /// the Utility call and every registration below, then returns a new table. The designer
        /// reaches this property through the IProvideAttributeTable interface of the class named in
        /// ProvideMetadata.
        /// </summary>
        public AttributeTable AttributeTable
        {
            get
            {
                // Compares the main module's file name with devenv.exe, the Visual Studio host,
                // using string.Equals, which is ordinal and case-sensitive. Any other host, or a
                // differently cased module name, gives false and sends
                // ConstructToolboxBrowsableAttribute to its non-VS branch. Example: under
                // devenv.exe, isVS is true, and with the enum present the supporting types resolve
                // to Disabled.
                bool isVS = Process.GetCurrentProcess().MainModule.ModuleName.Equals("devenv.exe");
                // True only when the static lookup found ToolboxBrowsableBehavior. That keeps the
                // enum branch of ConstructToolboxBrowsableAttribute from ever receiving a null
                // Type.
                bool supportsToolboxBrowsableBehaviorProperty = ToolboxBrowsableBehaviorType != null;
                // Collects every type-level and member-level attribute registered below. The
                // designer sees none of them until CreateTable runs at the end of the getter.
                AttributeTableBuilder builder = new AttributeTableBuilder();
                // Starting value only. Its real use here is to reach the assembly on the next
                // line, and type is reassigned before each block.
                Type type = typeof(XamTimeline);
                // Every type below is resolved from this assembly by its full name.
                // Assembly.GetType(string) returns null for a name the assembly does not contain,
                // rather than throwing.
                Assembly asm = type.Assembly;

                // One variable shared by all blocks. Each block overwrites it immediately before
                // handing it to the builder, so a new block must compute its own value first or it
                // would register the previous type's attribute.
                Attribute toolboxBrowsableAttribute = null;

                // Called once per read of the table, before any registration, with the control
                // assembly and a fixed label. Its effect lies in Utility.
                Utility.SendWebRequest(new RequestData(asm, "Read attributes"));

                /// AxisThumb type
                type = asm.GetType("Infragistics.Controls.Timelines.AxisThumb");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting-control pattern: hide=true and manual=false. Inside devenv.exe this
                // gives Disabled with the enum and No without it. Outside devenv.exe the result is
                // Yes when the XamWebTimelineSupportingControlsAssetLibrary string is non-empty,
                // and No otherwise. That same string becomes the ToolboxCategoryAttribute, so a
                // type shown outside devenv.exe lands in that category.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// StripeGroup type
                type = asm.GetType("Infragistics.Controls.Timelines.StripeGroup");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden pattern. The last argument is !string.IsNullOrEmpty(""), which is always
                // false. Trace: inside devenv.exe with the enum the result is Disabled, and
                // without it No. Outside devenv.exe, shouldAddIfNotVS is false, so the result is
                // No. No ToolboxCategoryAttribute is added in this pattern.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for StripeGroup type
                builder.AddCustomAttributes(type, "UnitOffset", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("StripeGroup_UnitOffset_Property") ),
                    new DisplayNameAttribute( "UnitOffset" )
                });




                /// EventDetails type
                type = asm.GetType("Infragistics.Controls.Timelines.EventDetails");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // EventDetails follows the supporting pattern. The category key is looked up
                // twice, once for the last argument and once for the category attribute, so both
                // uses read the same resource.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// EventControl type
                type = asm.GetType("Infragistics.Controls.Timelines.EventControl");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden in every host, as with StripeGroup. The type-level call carries only the
                // toolbox attribute, and the member entries follow.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for EventControl type
                builder.AddCustomAttributes(type, "Time", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Time_Property") ),
                    new DisplayNameAttribute( "Time" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // Duration, like Time above it, carries a StringConverter, so the designer edits
                // and shows the value as a plain string. Its description comes from
                // EventControl_Duration_Property, following the Type_Member_Property key pattern
                // used throughout.
                builder.AddCustomAttributes(type, "Duration", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Duration_Property") ),
                    new DisplayNameAttribute( "Duration" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // The attributes are keyed by the member-name string alone. If the control's Title
                // property is renamed, this literal must be renamed with it.
                builder.AddCustomAttributes(type, "Title", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Title_Property") ),
                    new DisplayNameAttribute( "Title" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // Details is the last of the four EventControl members given a StringConverter.
                // The members after it keep whatever converter their own property types supply.
                builder.AddCustomAttributes(type, "Details", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Details_Property") ),
                    new DisplayNameAttribute( "Details" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // Fill gets only a description and a display name. DisplayNameAttribute receives
                // the literal member name, so only the description text is localized through SR.
                builder.AddCustomAttributes(type, "Fill", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Fill_Property") ),
                    new DisplayNameAttribute( "Fill" )
                });
                // Stroke and HollowFill below use the same two-attribute shape as Fill.
                builder.AddCustomAttributes(type, "Stroke", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_Stroke_Property") ),
                    new DisplayNameAttribute( "Stroke" )
                });
                builder.AddCustomAttributes(type, "HollowFill", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_HollowFill_Property") ),
                    new DisplayNameAttribute( "HollowFill" )
                });
                // The resource key includes the type name. AxisLabel's own FormattedText entry
                // later therefore reads a different description than this one.
                builder.AddCustomAttributes(type, "FormattedText", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_FormattedText_Property") ),
                    new DisplayNameAttribute( "FormattedText" )
                });
                // PointStringFormat and SpanStringFormat each get their own key, so their
                // descriptions can differ even though the attribute shape is identical.
                builder.AddCustomAttributes(type, "PointStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_PointStringFormat_Property") ),
                    new DisplayNameAttribute( "PointStringFormat" )
                });
                builder.AddCustomAttributes(type, "SpanStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_SpanStringFormat_Property") ),
                    new DisplayNameAttribute( "SpanStringFormat" )
                });
                // This describes a member of EventControl named EventEntry. The EventEntry type
                // itself is registered in its own hidden block further down.
                builder.AddCustomAttributes(type, "EventEntry", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventControl_EventEntry_Property") ),
                    new DisplayNameAttribute( "EventEntry" )
                });




                /// Title type
                type = asm.GetType("Infragistics.Controls.Timelines.Title");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Title follows the supporting pattern. Trace outside devenv.exe with a non-empty
                // supporting-controls string: isVS is false, so both VS branches are skipped and
                // shouldAddIfNotVS = true returns ToolboxBrowsableAttribute.Yes, together with the
                // category attribute.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// NumericTimeSeries type
                type = asm.GetType("Infragistics.Controls.Timelines.NumericTimeSeries");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type that still gets member metadata. Toolbox visibility and member
                // descriptions are registered independently, so hiding the type does not remove
                // the entries below.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for NumericTimeSeries type
                builder.AddCustomAttributes(type, "Entries", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeSeries_Entries_Property") ),
                    new DisplayNameAttribute( "Entries" )
                });
                // MinTime and MaxTime are described here for NumericTimeSeries and again for
                // DateTimeSeries, each under keys prefixed by its own type name.
                builder.AddCustomAttributes(type, "MinTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeSeries_MinTime_Property") ),
                    new DisplayNameAttribute( "MinTime" )
                });
                builder.AddCustomAttributes(type, "MaxTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeSeries_MaxTime_Property") ),
                    new DisplayNameAttribute( "MaxTime" )
                });




                /// RangeAxis type
                type = asm.GetType("Infragistics.Controls.Timelines.RangeAxis");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden in every host because shouldAddIfNotVS is false. RangeAxis then receives
                // nine member entries covering tick marks, labels, pane styles and the unit.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for RangeAxis type
                builder.AddCustomAttributes(type, "ShowMajorTickMarks", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_ShowMajorTickMarks_Property") ),
                    new DisplayNameAttribute( "ShowMajorTickMarks" )
                });
                // Tick-mark members come in Show and Style pairs, major first and then minor, and
                // each member has its own resource key.
                builder.AddCustomAttributes(type, "MajorTickMarkStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_MajorTickMarkStyle_Property") ),
                    new DisplayNameAttribute( "MajorTickMarkStyle" )
                });
                builder.AddCustomAttributes(type, "ShowMinorTickMarks", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_ShowMinorTickMarks_Property") ),
                    new DisplayNameAttribute( "ShowMinorTickMarks" )
                });
                builder.AddCustomAttributes(type, "MinorTickMarkStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_MinorTickMarkStyle_Property") ),
                    new DisplayNameAttribute( "MinorTickMarkStyle" )
                });
                // AxisPaneStyle and PaneStyle are separate members with separate keys, and neither
                // entry refers to the other.
                builder.AddCustomAttributes(type, "AxisPaneStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_AxisPaneStyle_Property") ),
                    new DisplayNameAttribute( "AxisPaneStyle" )
                });
                builder.AddCustomAttributes(type, "ShowLabels", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_ShowLabels_Property") ),
                    new DisplayNameAttribute( "ShowLabels" )
                });
                // LabelStyle follows ShowLabels, keeping the same Show-then-Style order used for
                // the tick marks.
                builder.AddCustomAttributes(type, "LabelStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_LabelStyle_Property") ),
                    new DisplayNameAttribute( "LabelStyle" )
                });
                builder.AddCustomAttributes(type, "PaneStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_PaneStyle_Property") ),
                    new DisplayNameAttribute( "PaneStyle" )
                });
                // ActualUnit is described here for RangeAxis and again for PreviewAxis and
                // TimelineAxis, each time under that type's own key.
                builder.AddCustomAttributes(type, "ActualUnit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("RangeAxis_ActualUnit_Property") ),
                    new DisplayNameAttribute( "ActualUnit" )
                });




                /// TickMarksPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.TickMarksPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Type-level entry only. TickMarksPanel gets no member descriptions, so this block
                // adds a single hidden toolbox attribute.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// EventTitle type
                type = asm.GetType("Infragistics.Controls.Timelines.EventTitle");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern with a category. The single member entry that follows,
                // LineStyle, reads its description from EventTitle_LineStyle_Property.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               

                /// Property settings for EventTitle type
                builder.AddCustomAttributes(type, "LineStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventTitle_LineStyle_Property") ),
                    new DisplayNameAttribute( "LineStyle" )
                });




                /// MessageControl type
                type = asm.GetType("Infragistics.Controls.Timelines.MessageControl");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with no member entries, the same shape as TickMarksPanel.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// GridLinesPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.GridLinesPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden in every host: the hard-coded empty string makes shouldAddIfNotVS false
                // even outside devenv.exe.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// DateTimeChangedEventArgs type
                type = asm.GetType("Infragistics.Controls.Timelines.DateTimeChangedEventArgs");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type with one described member, NewTime. NumericTimeChangedEventArgs
                // later gets the same shape under its own key.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for DateTimeChangedEventArgs type
                builder.AddCustomAttributes(type, "NewTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeChangedEventArgs_NewTime_Property") ),
                    new DisplayNameAttribute( "NewTime" )
                });




                /// LabelsPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.LabelsPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // LabelsPanel is hidden and has no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// Mark type
                type = asm.GetType("Infragistics.Controls.Timelines.Mark");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. Its Unit member is described under Mark_Unit_Property, which
                // stays separate from the Unit entries of Stripe and TimelineAxis.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                

                /// Property settings for Mark type
                builder.AddCustomAttributes(type, "Unit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("Mark_Unit_Property") ),
                    new DisplayNameAttribute( "Unit" )
                });




                /// EventSpan type
                type = asm.GetType("Infragistics.Controls.Timelines.EventSpan");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern with a category and no member entries. Only the toolbox
                // attribute and the category are registered.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// Stripe type
                type = asm.GetType("Infragistics.Controls.Timelines.Stripe");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern, followed by a Unit member keyed as Stripe_Unit_Property.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                
                
                /// Property settings for Stripe type
                builder.AddCustomAttributes(type, "Unit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("Stripe_Unit_Property") ),
                    new DisplayNameAttribute( "Unit" )
                });




                /// DateTimeEntry type
                type = asm.GetType("Infragistics.Controls.Timelines.DateTimeEntry");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type whose three members, Time, Duration and EndTime, are described
                // without a StringConverter. EventControl's Time and Duration, by contrast, get
                // one.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for DateTimeEntry type
                builder.AddCustomAttributes(type, "Time", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeEntry_Time_Property") ),
                    new DisplayNameAttribute( "Time" )
                });
                // Same member name as on EventControl but a different resource key and no
                // converter, so the designer keeps the property type's own conversion here.
                builder.AddCustomAttributes(type, "Duration", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeEntry_Duration_Property") ),
                    new DisplayNameAttribute( "Duration" )
                });
                // EndTime completes the DateTimeEntry set. NumericTimeEntry repeats these three
                // names later with its own keys.
                builder.AddCustomAttributes(type, "EndTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeEntry_EndTime_Property") ),
                    new DisplayNameAttribute( "EndTime" )
                });




                /// EventEntry type
                type = asm.GetType("Infragistics.Controls.Timelines.EventEntry");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type with the longest attribute list among the entry types: three
                // string-converted members followed by five style and reference members.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });
                
                /// Property settings for EventEntry type
                builder.AddCustomAttributes(type, "Title", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_Title_Property") ),
                    new DisplayNameAttribute( "Title" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // Details, like Title above, is edited as text through StringConverter.
                builder.AddCustomAttributes(type, "Details", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_Details_Property") ),
                    new DisplayNameAttribute( "Details" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // ToolTip is the third and last EventEntry member with a StringConverter.
                builder.AddCustomAttributes(type, "ToolTip", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_ToolTip_Property") ),
                    new DisplayNameAttribute( "ToolTip" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // The four Style members that start here get description and display name only.
                builder.AddCustomAttributes(type, "TitleStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_TitleStyle_Property") ),
                    new DisplayNameAttribute( "TitleStyle" )
                });
                builder.AddCustomAttributes(type, "DetailsStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_DetailsStyle_Property") ),
                    new DisplayNameAttribute( "DetailsStyle" )
                });
                builder.AddCustomAttributes(type, "PointStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_PointStyle_Property") ),
                    new DisplayNameAttribute( "PointStyle" )
                });
                // SpanStyle is the last of the style members. Series and Control follow with the
                // same two-attribute shape.
                builder.AddCustomAttributes(type, "SpanStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_SpanStyle_Property") ),
                    new DisplayNameAttribute( "SpanStyle" )
                });
                builder.AddCustomAttributes(type, "Series", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_Series_Property") ),
                    new DisplayNameAttribute( "Series" )
                });
                // Control is described like the other members. The literal must match the property
                // name on the EventEntry type for the entry to apply.
                builder.AddCustomAttributes(type, "Control", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventEntry_Control_Property") ),
                    new DisplayNameAttribute( "Control" )
                });




                /// PreviewAxis type
                type = asm.GetType("Infragistics.Controls.Timelines.PreviewAxis");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern with a category. It is followed by one ActualUnit entry under
                // PreviewAxis_ActualUnit_Property.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for PreviewAxis type
                builder.AddCustomAttributes(type, "ActualUnit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("PreviewAxis_ActualUnit_Property") ),
                    new DisplayNameAttribute( "ActualUnit" )
                });




                /// NumericTimeAxis type
                type = asm.GetType("Infragistics.Controls.Timelines.NumericTimeAxis");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. NumericTimeAxis then gets seven members: the selected time,
                // the configured limits, and the actual and visible limits.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for NumericTimeAxis type
                builder.AddCustomAttributes(type, "SelectedTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_SelectedTime_Property") ),
                    new DisplayNameAttribute( "SelectedTime" )
                });
                // Maximum comes before Minimum in registration order. The order of these calls
                // does not change which attributes each member receives.
                builder.AddCustomAttributes(type, "Maximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_Maximum_Property") ),
                    new DisplayNameAttribute( "Maximum" )
                });
                builder.AddCustomAttributes(type, "Minimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_Minimum_Property") ),
                    new DisplayNameAttribute( "Minimum" )
                });
                // The Actual limits follow the configured ones. DateTimeAxis registers the same
                // names later under its own keys.
                builder.AddCustomAttributes(type, "ActualMinimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_ActualMinimum_Property") ),
                    new DisplayNameAttribute( "ActualMinimum" )
                });
                builder.AddCustomAttributes(type, "ActualMaximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_ActualMaximum_Property") ),
                    new DisplayNameAttribute( "ActualMaximum" )
                });
                // VisibleMinimum and VisibleMaximum close the NumericTimeAxis list with the plain
                // description-and-name shape.
                builder.AddCustomAttributes(type, "VisibleMinimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_VisibleMinimum_Property") ),
                    new DisplayNameAttribute( "VisibleMinimum" )
                });
                builder.AddCustomAttributes(type, "VisibleMaximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxis_VisibleMaximum_Property") ),
                    new DisplayNameAttribute( "VisibleMaximum" )
                });




                /// DraggingTool type
                type = asm.GetType("Infragistics.Controls.Timelines.DraggingTool");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // DraggingTool is hidden and has no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// Scene type
                type = asm.GetType("Infragistics.Controls.Timelines.Scene");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. Its only member entry, SceneGridStyle, uses the key
                // Scene_SceneGridStyle_Property.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for Scene type
                builder.AddCustomAttributes(type, "SceneGridStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("Scene_SceneGridStyle_Property") ),
                    new DisplayNameAttribute( "SceneGridStyle" )
                });




                /// NumericTimeEntry type
                type = asm.GetType("Infragistics.Controls.Timelines.NumericTimeEntry");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with the same three member names as DateTimeEntry under NumericTimeEntry
                // keys.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for NumericTimeEntry type
                builder.AddCustomAttributes(type, "Time", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeEntry_Time_Property") ),
                    new DisplayNameAttribute( "Time" )
                });
                // Duration here has no StringConverter, unlike EventControl's member of the same
                // name.
                builder.AddCustomAttributes(type, "Duration", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeEntry_Duration_Property") ),
                    new DisplayNameAttribute( "Duration" )
                });
                // EndTime finishes the NumericTimeEntry block.
                builder.AddCustomAttributes(type, "EndTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeEntry_EndTime_Property") ),
                    new DisplayNameAttribute( "EndTime" )
                });




                /// EventTitlesPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.EventTitlesPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type with a single described member, Position. TimelineSeries later
                // describes its own Position under a different key.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for EventTitlesPanel type
                builder.AddCustomAttributes(type, "Position", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventTitlesPanel_Position_Property") ),
                    new DisplayNameAttribute( "Position" )
                });




                /// EventTitleLayoutSettings type
                type = asm.GetType("Infragistics.Controls.Timelines.EventTitleLayoutSettings");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with three layout members. XamTimeline's EventTitleLayoutSettings member
                // is described separately in the XamTimeline block.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for EventTitleLayoutSettings type
                builder.AddCustomAttributes(type, "HorizontalOffset", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventTitleLayoutSettings_HorizontalOffset_Property") ),
                    new DisplayNameAttribute( "HorizontalOffset" )
                });
                // VerticalOffset is registered after HorizontalOffset, and each has its own key.
                builder.AddCustomAttributes(type, "VerticalOffset", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventTitleLayoutSettings_VerticalOffset_Property") ),
                    new DisplayNameAttribute( "VerticalOffset" )
                });
                // Enabled is the last EventTitleLayoutSettings member described.
                builder.AddCustomAttributes(type, "Enabled", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("EventTitleLayoutSettings_Enabled_Property") ),
                    new DisplayNameAttribute( "Enabled" )
                });




                /// AxisEventsPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.AxisEventsPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // AxisEventsPanel is hidden and has no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// DateTimeSeries type
                type = asm.GetType("Infragistics.Controls.Timelines.DateTimeSeries");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, mirroring NumericTimeSeries with the members Entries, MinTime and
                // MaxTime under DateTimeSeries keys.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for DateTimeSeries type
                builder.AddCustomAttributes(type, "Entries", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeSeries_Entries_Property") ),
                    new DisplayNameAttribute( "Entries" )
                });
                // MinTime for DateTimeSeries reads its text from DateTimeSeries_MinTime_Property,
                // not from the NumericTimeSeries key.
                builder.AddCustomAttributes(type, "MinTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeSeries_MinTime_Property") ),
                    new DisplayNameAttribute( "MinTime" )
                });
                // MaxTime completes the DateTimeSeries members.
                builder.AddCustomAttributes(type, "MaxTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeSeries_MaxTime_Property") ),
                    new DisplayNameAttribute( "MaxTime" )
                });




                /// StripesPanel type
                type = asm.GetType("Infragistics.Controls.Timelines.StripesPanel");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // StripesPanel is hidden and has no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// NumericTimeChangedEventArgs type
                type = asm.GetType("Infragistics.Controls.Timelines.NumericTimeChangedEventArgs");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with one member, NewTime, matching the shape used for
                // DateTimeChangedEventArgs.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for NumericTimeChangedEventArgs type
                builder.AddCustomAttributes(type, "NewTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeChangedEventArgs_NewTime_Property") ),
                    new DisplayNameAttribute( "NewTime" )
                });




                /// DateTimeAxis type
                type = asm.GetType("Infragistics.Controls.Timelines.DateTimeAxis");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. DateTimeAxis then gets nine members, two more than
                // NumericTimeAxis, because of UnitType and ActualUnitType.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for DateTimeAxis type
                builder.AddCustomAttributes(type, "SelectedTime", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_SelectedTime_Property") ),
                    new DisplayNameAttribute( "SelectedTime" )
                });
                // Limits are registered in the same Maximum-then-Minimum order as on
                // NumericTimeAxis.
                builder.AddCustomAttributes(type, "Maximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_Maximum_Property") ),
                    new DisplayNameAttribute( "Maximum" )
                });
                builder.AddCustomAttributes(type, "Minimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_Minimum_Property") ),
                    new DisplayNameAttribute( "Minimum" )
                });
                // UnitType and ActualUnitType exist only in this axis block among the entries
                // here.
                builder.AddCustomAttributes(type, "UnitType", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_UnitType_Property") ),
                    new DisplayNameAttribute( "UnitType" )
                });
                builder.AddCustomAttributes(type, "ActualUnitType", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_ActualUnitType_Property") ),
                    new DisplayNameAttribute( "ActualUnitType" )
                });
                // The Actual and Visible limit members that follow repeat the NumericTimeAxis
                // names under DateTimeAxis keys.
                builder.AddCustomAttributes(type, "ActualMinimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_ActualMinimum_Property") ),
                    new DisplayNameAttribute( "ActualMinimum" )
                });
                builder.AddCustomAttributes(type, "ActualMaximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_ActualMaximum_Property") ),
                    new DisplayNameAttribute( "ActualMaximum" )
                });
                builder.AddCustomAttributes(type, "VisibleMinimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_VisibleMinimum_Property") ),
                    new DisplayNameAttribute( "VisibleMinimum" )
                });
                // VisibleMaximum is the last DateTimeAxis entry.
                builder.AddCustomAttributes(type, "VisibleMaximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxis_VisibleMaximum_Property") ),
                    new DisplayNameAttribute( "VisibleMaximum" )
                });




                /// XamTimeline type
                type = asm.GetType("Infragistics.Controls.Timelines.XamTimeline");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, false, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineAssetLibrary")));
                // XamTimeline is the only type passed hideFromToolbox = false. Inside devenv.exe
                // it gets AddedByDefault (value 0) with the enum and Yes without it. Elsewhere it
                // gets Yes when the XamWebTimelineAssetLibrary string is non-empty. Its category
                // also comes from that string, not from the supporting-controls one.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineAssetLibrary"))
                });

                // Receives the builder and the type just set to XamTimeline, so it must stay after
                // that assignment. The same call is made again once type holds
                // XamTimelineAutomationPeer.
                Utility.AddTelemetryAttributes(builder, type);

                /// Property settings for XamTimeline type
                builder.AddCustomAttributes(type, "Axis", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_Axis_Property") ),
                    new DisplayNameAttribute( "Axis" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // Each XamTimeline member also gets a CategoryAttributeAnalytics built from the
                // XamTimeline_Properties string, the control assembly and the literal XamTimeline.
                // Apart from these, only the XamTimelineAutomationPeer member below gets such an
                // attribute.
                builder.AddCustomAttributes(type, "PreviewAxis", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_PreviewAxis_Property") ),
                    new DisplayNameAttribute( "PreviewAxis" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // Series is described here, and AddCustomAttributes at the end of the getter adds
                // a NewItemTypesAttribute to the same member.
                builder.AddCustomAttributes(type, "Series", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_Series_Property") ),
                    new DisplayNameAttribute( "Series" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // Title has four attributes: description, display name, StringConverter for text
                // editing, and the category attribute.
                builder.AddCustomAttributes(type, "Title", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_Title_Property") ),
                    new DisplayNameAttribute( "Title" ),
                    new TypeConverterAttribute(typeof(StringConverter)),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "TitleStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_TitleStyle_Property") ),
                    new DisplayNameAttribute( "TitleStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // LegendStyle uses the three-attribute shape shared by the XamTimeline style
                // members.
                builder.AddCustomAttributes(type, "LegendStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_LegendStyle_Property") ),
                    new DisplayNameAttribute( "LegendStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // LegendTitle is the other XamTimeline member given a StringConverter, alongside
                // Title.
                builder.AddCustomAttributes(type, "LegendTitle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_LegendTitle_Property") ),
                    new DisplayNameAttribute( "LegendTitle" ),
                    new TypeConverterAttribute(typeof(StringConverter)),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "ZoombarStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_ZoombarStyle_Property") ),
                    new DisplayNameAttribute( "ZoombarStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // SceneStyle, like ZoombarStyle above, gets description, display name and
                // category.
                builder.AddCustomAttributes(type, "SceneStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_SceneStyle_Property") ),
                    new DisplayNameAttribute( "SceneStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "MessageControlStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_MessageControlStyle_Property") ),
                    new DisplayNameAttribute( "MessageControlStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // The event style members are described in top and bottom pairs, each with its own
                // resource key.
                builder.AddCustomAttributes(type, "EventTitleTopStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventTitleTopStyle_Property") ),
                    new DisplayNameAttribute( "EventTitleTopStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "EventTitleBottomStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventTitleBottomStyle_Property") ),
                    new DisplayNameAttribute( "EventTitleBottomStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "EventSpanTopStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventSpanTopStyle_Property") ),
                    new DisplayNameAttribute( "EventSpanTopStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "EventSpanBottomStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventSpanBottomStyle_Property") ),
                    new DisplayNameAttribute( "EventSpanBottomStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // EventDetails is registered Bottom first and then Top, unlike the Title and Span
                // pairs. Order does not affect the attributes each member gets.
                builder.AddCustomAttributes(type, "EventDetailsBottomStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventDetailsBottomStyle_Property") ),
                    new DisplayNameAttribute( "EventDetailsBottomStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "EventDetailsTopStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventDetailsTopStyle_Property") ),
                    new DisplayNameAttribute( "EventDetailsTopStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                builder.AddCustomAttributes(type, "EventPointStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventPointStyle_Property") ),
                    new DisplayNameAttribute( "EventPointStyle" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // This entry is for XamTimeline's member of this name. The
                // EventTitleLayoutSettings type is described separately in its own hidden block.
                builder.AddCustomAttributes(type, "EventTitleLayoutSettings", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_EventTitleLayoutSettings_Property") ),
                    new DisplayNameAttribute( "EventTitleLayoutSettings" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                // Zoombar is the last XamTimeline member entry. The new-item types for Series and
                // Axis come later, from the helper.
                builder.AddCustomAttributes(type, "Zoombar", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimeline_Zoombar_Property") ),
                    new DisplayNameAttribute( "Zoombar" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimeline_Properties"), asm, "XamTimeline" )
                });
                





                /// EventPoint type
                type = asm.GetType("Infragistics.Controls.Timelines.EventPoint");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern with a category and no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// SpanStringFormatConverter type
                type = asm.GetType("Infragistics.Controls.Timelines.SpanStringFormatConverter");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden in every host and given no members. Only the type-level toolbox attribute
                // is registered.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });




                /// LegendItem type
                type = asm.GetType("Infragistics.Controls.Timelines.LegendItem");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. LegendItem then describes Fill and Stroke under its own
                // keys.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for LegendItem type
                builder.AddCustomAttributes(type, "Fill", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("LegendItem_Fill_Property") ),
                    new DisplayNameAttribute( "Fill" )
                });
                // Stroke completes the two LegendItem entries.
                builder.AddCustomAttributes(type, "Stroke", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("LegendItem_Stroke_Property") ),
                    new DisplayNameAttribute( "Stroke" )
                });




                /// AxisLabel type
                type = asm.GetType("Infragistics.Controls.Timelines.AxisLabel");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. AxisLabel then gets eleven string-format related members,
                // one per time unit plus the general ones.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for AxisLabel type
                builder.AddCustomAttributes(type, "FormattedText", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_FormattedText_Property") ),
                    new DisplayNameAttribute( "FormattedText" )
                });
                // StringFormat precedes the per-unit formats and has its own key.
                builder.AddCustomAttributes(type, "StringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_StringFormat_Property") ),
                    new DisplayNameAttribute( "StringFormat" )
                });
                // The per-unit format members run from years down to milliseconds, each with a
                // distinct resource key.
                builder.AddCustomAttributes(type, "YearsUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_YearsUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "YearsUnitStringFormat" )
                });
                builder.AddCustomAttributes(type, "MonthsUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_MonthsUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "MonthsUnitStringFormat" )
                });
                builder.AddCustomAttributes(type, "WeeksUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_WeeksUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "WeeksUnitStringFormat" )
                });
                builder.AddCustomAttributes(type, "DaysUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_DaysUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "DaysUnitStringFormat" )
                });
                // The hours, minutes and seconds entries follow the same two-attribute shape as
                // the days entry.
                builder.AddCustomAttributes(type, "HoursUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_HoursUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "HoursUnitStringFormat" )
                });
                builder.AddCustomAttributes(type, "MinutesUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_MinutesUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "MinutesUnitStringFormat" )
                });
                builder.AddCustomAttributes(type, "SecondsUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_SecondsUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "SecondsUnitStringFormat" )
                });
                // MillisecondsUnitStringFormat is the last AxisLabel entry.
                builder.AddCustomAttributes(type, "MillisecondsUnitStringFormat", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("AxisLabel_MillisecondsUnitStringFormat_Property") ),
                    new DisplayNameAttribute( "MillisecondsUnitStringFormat" )
                });




                /// AxisPane type
                type = asm.GetType("Infragistics.Controls.Timelines.AxisPane");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern with a category and no member entries.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });
                               




                /// TimelineSeries type
                type = asm.GetType("Infragistics.Controls.Timelines.TimelineSeries");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type that still gets twelve member entries, more than any other type
                // here.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for TimelineSeries type
                builder.AddCustomAttributes(type, "Title", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_Title_Property") ),
                    new DisplayNameAttribute( "Title" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // Fill, HollowFill and Stroke are described under TimelineSeries keys, separate
                // from EventControl's members of the same names.
                builder.AddCustomAttributes(type, "Fill", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_Fill_Property") ),
                    new DisplayNameAttribute( "Fill" )
                });
                builder.AddCustomAttributes(type, "HollowFill", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_HollowFill_Property") ),
                    new DisplayNameAttribute( "HollowFill" )
                });
                builder.AddCustomAttributes(type, "Stroke", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_Stroke_Property") ),
                    new DisplayNameAttribute( "Stroke" )
                });
                // Position here is TimelineSeries' member and does not share its description with
                // EventTitlesPanel's Position.
                builder.AddCustomAttributes(type, "Position", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_Position_Property") ),
                    new DisplayNameAttribute( "Position" )
                });
                builder.AddCustomAttributes(type, "EventTitleStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_EventTitleStyle_Property") ),
                    new DisplayNameAttribute( "EventTitleStyle" )
                });
                // The event style members that follow use description and display name only.
                builder.AddCustomAttributes(type, "EventDetailsStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_EventDetailsStyle_Property") ),
                    new DisplayNameAttribute( "EventDetailsStyle" )
                });
                builder.AddCustomAttributes(type, "EventPointStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_EventPointStyle_Property") ),
                    new DisplayNameAttribute( "EventPointStyle" )
                });
                builder.AddCustomAttributes(type, "EventSpanStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_EventSpanStyle_Property") ),
                    new DisplayNameAttribute( "EventSpanStyle" )
                });
                // LegendItemStyle is also described on TimelineLegend, under that type's key.
                builder.AddCustomAttributes(type, "LegendItemStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_LegendItemStyle_Property") ),
                    new DisplayNameAttribute( "LegendItemStyle" )
                });
                builder.AddCustomAttributes(type, "DataMapping", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_DataMapping_Property") ),
                    new DisplayNameAttribute( "DataMapping" )
                });
                // DataSource is the second TimelineSeries member given a StringConverter, after
                // Title, so the designer treats it as text.
                builder.AddCustomAttributes(type, "DataSource", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeries_DataSource_Property") ),
                    new DisplayNameAttribute( "DataSource" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });




                /// TimelineLegend type
                type = asm.GetType("Infragistics.Controls.Timelines.TimelineLegend");
                /// add ToolboxBrowsableAttribute is standalone.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary")));
                // Supporting pattern. It is followed by Title with a StringConverter and two style
                // members.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute, 
                    new ToolboxCategoryAttribute(SR.GetString("XamWebTimelineSupportingControlsAssetLibrary"))
                });

                /// Property settings for TimelineLegend type
                builder.AddCustomAttributes(type, "Title", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineLegend_Title_Property") ),
                    new DisplayNameAttribute( "Title" ),
                    new TypeConverterAttribute(typeof(StringConverter))
                });
                // TitleStyle and LegendItemStyle keep the plain two-attribute shape.
                builder.AddCustomAttributes(type, "TitleStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineLegend_TitleStyle_Property") ),
                    new DisplayNameAttribute( "TitleStyle" )
                });
                builder.AddCustomAttributes(type, "LegendItemStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineLegend_LegendItemStyle_Property") ),
                    new DisplayNameAttribute( "LegendItemStyle" )
                });




                /// TimelineAxis type
                type = asm.GetType("Infragistics.Controls.Timelines.TimelineAxis");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden type with twelve member entries covering range, scroll, unit, grid lines,
                // thumb and stripes.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for TimelineAxis type
                builder.AddCustomAttributes(type, "AutoRange", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_AutoRange_Property") ),
                    new DisplayNameAttribute( "AutoRange" )
                });
                // ScrollScale and ScrollPosition are described one after the other, each with its
                // own key.
                builder.AddCustomAttributes(type, "ScrollScale", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ScrollScale_Property") ),
                    new DisplayNameAttribute( "ScrollScale" )
                });
                builder.AddCustomAttributes(type, "ScrollPosition", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ScrollPosition_Property") ),
                    new DisplayNameAttribute( "ScrollPosition" )
                });
                builder.AddCustomAttributes(type, "Unit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_Unit_Property") ),
                    new DisplayNameAttribute( "Unit" )
                });
                // Grid-line members come in Show and Style pairs, major first and then minor.
                builder.AddCustomAttributes(type, "ShowMajorGridLines", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ShowMajorGridLines_Property") ),
                    new DisplayNameAttribute( "ShowMajorGridLines" )
                });
                builder.AddCustomAttributes(type, "MajorGridLineStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_MajorGridLineStyle_Property") ),
                    new DisplayNameAttribute( "MajorGridLineStyle" )
                });
                builder.AddCustomAttributes(type, "ShowMinorGridLines", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ShowMinorGridLines_Property") ),
                    new DisplayNameAttribute( "ShowMinorGridLines" )
                });
                builder.AddCustomAttributes(type, "MinorGridLineStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_MinorGridLineStyle_Property") ),
                    new DisplayNameAttribute( "MinorGridLineStyle" )
                });
                // ShowThumb is followed by ThumbStyle, the same Show-then-Style pairing.
                builder.AddCustomAttributes(type, "ShowThumb", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ShowThumb_Property") ),
                    new DisplayNameAttribute( "ShowThumb" )
                });
                builder.AddCustomAttributes(type, "ThumbStyle", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ThumbStyle_Property") ),
                    new DisplayNameAttribute( "ThumbStyle" )
                });
                builder.AddCustomAttributes(type, "Stripes", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_Stripes_Property") ),
                    new DisplayNameAttribute( "Stripes" )
                });
                // ActualUnit is the last TimelineAxis entry.
                builder.AddCustomAttributes(type, "ActualUnit", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineAxis_ActualUnit_Property") ),
                    new DisplayNameAttribute( "ActualUnit" )
                });




                /// TimelineSeriesCollection type
                type = asm.GetType("Infragistics.Controls.Timelines.TimelineSeriesCollection");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with one described member, Range.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for TimelineSeriesCollection type
                builder.AddCustomAttributes(type, "Range", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("TimelineSeriesCollection_Range_Property") ),
                    new DisplayNameAttribute( "Range" )
                });




                /// XamTimelineAutomationPeer type
                type = asm.GetType("Infragistics.Controls.Timelines.AutomationPeers.XamTimelineAutomationPeer");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // The full name includes the AutomationPeers namespace. Assembly.GetType needs
                // that exact path, or it returns null.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                // Same helper call as for XamTimeline, now with type set to
                // XamTimelineAutomationPeer. It must follow that assignment.
                Utility.AddTelemetryAttributes(builder, type);

                /// Property settings for XamTimelineAutomationPeer type
                builder.AddCustomAttributes(type, "Timeline", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("XamTimelineAutomationPeer_Timeline_Property") ),
                    new DisplayNameAttribute( "Timeline" ),
                    new CategoryAttributeAnalytics( SR.GetString("XamTimelineAutomationPeer_Properties"), asm, "XamTimelineAutomationPeer" )
                });





                /// DateTimeAxisAutomationPeer type
                type = asm.GetType("Infragistics.Controls.Timelines.AutomationPeers.DateTimeAxisAutomationPeer");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with three members: Axis, IsReadOnly and Value.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for DateTimeAxisAutomationPeer type
                builder.AddCustomAttributes(type, "Axis", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxisAutomationPeer_Axis_Property") ),
                    new DisplayNameAttribute( "Axis" )
                });
                // IsReadOnly and Value follow the plain two-attribute shape.
                builder.AddCustomAttributes(type, "IsReadOnly", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxisAutomationPeer_IsReadOnly_Property") ),
                    new DisplayNameAttribute( "IsReadOnly" )
                });
                builder.AddCustomAttributes(type, "Value", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("DateTimeAxisAutomationPeer_Value_Property") ),
                    new DisplayNameAttribute( "Value" )
                });




                /// NumericTimeAxisAutomationPeer type
                type = asm.GetType("Infragistics.Controls.Timelines.AutomationPeers.NumericTimeAxisAutomationPeer");
                /// add ToolboxBrowsableAttribute it is hidden
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehaviorProperty, true, false, !string.IsNullOrEmpty(""));
                // Hidden, with seven members describing the axis reference, the read-only flag and
                // a value range with step sizes.
                builder.AddCustomAttributes(type, new Attribute[] { 
                    toolboxBrowsableAttribute
                });

                /// Property settings for NumericTimeAxisAutomationPeer type
                builder.AddCustomAttributes(type, "Axis", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_Axis_Property") ),
                    new DisplayNameAttribute( "Axis" )
                });
                // IsReadOnly is registered before the change and limit members.
                builder.AddCustomAttributes(type, "IsReadOnly", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_IsReadOnly_Property") ),
                    new DisplayNameAttribute( "IsReadOnly" )
                });
                builder.AddCustomAttributes(type, "LargeChange", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_LargeChange_Property") ),
                    new DisplayNameAttribute( "LargeChange" )
                });
                // Minimum and Maximum here are this automation type's members, keyed separately
                // from NumericTimeAxis' members of the same names.
                builder.AddCustomAttributes(type, "Minimum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_Minimum_Property") ),
                    new DisplayNameAttribute( "Minimum" )
                });
                builder.AddCustomAttributes(type, "Maximum", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_Maximum_Property") ),
                    new DisplayNameAttribute( "Maximum" )
                });
                builder.AddCustomAttributes(type, "SmallChange", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_SmallChange_Property") ),
                    new DisplayNameAttribute( "SmallChange" )
                });
                // Value is the last member registered through reflection.
                builder.AddCustomAttributes(type, "Value", new Attribute[] {
                    new DescriptionAttribute( SR.GetString("NumericTimeAxisAutomationPeer_Value_Property") ),
                    new DisplayNameAttribute( "Value" )
                });




                // Runs after every name-based registration and adds NewItemTypesAttribute to
                // XamTimeline's Series and Axis. This comes on top of the description, display
                // name and category already given to those members.
                AddCustomAttributes(builder);

                // Turns everything added to the builder into the table returned to the designer.
                // Because the builder is local, each read yields a separate table.
                return builder.CreateTable();
            }
        }

        /// <summary>
        /// Unlike the getter, it names types with typeof, so these four types and XamTimeline are
        /// bound at compile time. NewItemTypesAttribute tells the designer which types to offer
        /// when the user adds a new item to the member.
        /// </summary>
        private void AddCustomAttributes(AttributeTableBuilder builder)
        {
            // For Series, the designer offers NumericTimeSeries and DateTimeSeries as new items.
            builder.AddCustomAttributes(typeof(XamTimeline), "Series", new Attribute[] { new NewItemTypesAttribute(new Type[] {  typeof(NumericTimeSeries), typeof(DateTimeSeries) }) });
            // For Axis, the designer offers NumericTimeAxis and DateTimeAxis, the two axis types
            // registered above with their selected-time and limit members.
            builder.AddCustomAttributes(typeof(XamTimeline), "Axis", new Attribute[] { new NewItemTypesAttribute(new Type[] { typeof(NumericTimeAxis), typeof(DateTimeAxis) }) });
        }

        #endregion Methods
    }


}
