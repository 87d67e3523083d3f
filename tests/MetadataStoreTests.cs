/*
 * Checks the metadata provider's table as the designer would read it, through Designer.ReadTable.
 * The tests cover toolbox entries, property descriptions, categories, converters and new item
 * types. A reflection-driven test calls the provider's private toolbox rule directly and swaps its
 * static behaviour-type field, so it relies on the assembly-wide setting that runs tests one at a
 * time.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Infragistics.Controls.Timelines;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Xunit;

namespace Timelines.Design.Tests
{
    public class MetadataStoreTests
    {
        /// <summary>
        /// With a member name it reads that member's attributes, otherwise the type's own. Single
        /// throws on none and on more than one T, so a missing or duplicated attribute fails the
        /// calling test.
        /// </summary>
        private static T Single<T>(AttributeTable table, Type type, string member = null)
        {
            return (member == null ? table.GetCustomAttributes(type) : table.GetCustomAttributes(type, member)).OfType<T>().Single();
        }

        [Fact]
        public void RegisteredTableFillsToolboxAndPropertyGridOutsideVisualStudio()
        {
            AttributeTable table = Designer.ReadTable();
            // The two types are looked up by full name in the control assembly; a name that is not
            // found gives null here.
            Type axisThumb = typeof(XamTimeline).Assembly.GetType("Infragistics.Controls.Timelines.AxisThumb");
            Type stripeGroup = typeof(XamTimeline).Assembly.GetType("Infragistics.Controls.Timelines.StripeGroup");

            // Assert.Same demands the shared static Yes instance itself, so a table holding an
            // equal but new ToolboxBrowsableAttribute(true) would fail.
            Assert.Same(ToolboxBrowsableAttribute.Yes, Single<ToolboxBrowsableAttribute>(table, typeof(XamTimeline)));
            Assert.Equal("Timeline", Single<ToolboxCategoryAttribute>(table, typeof(XamTimeline)).CategoryPath);
            Assert.Same(ToolboxBrowsableAttribute.Yes, Single<ToolboxBrowsableAttribute>(table, axisThumb));
            Assert.Equal("Timeline Supporting Controls", Single<ToolboxCategoryAttribute>(table, axisThumb).CategoryPath);
            Assert.Same(ToolboxBrowsableAttribute.No, Single<ToolboxBrowsableAttribute>(table, stripeGroup));
            // StripeGroup is hidden from the toolbox and so must carry no toolbox category at all.
            Assert.Empty(table.GetCustomAttributes(stripeGroup).OfType<ToolboxCategoryAttribute>());

            Assert.Equal("The title of the timeline.", Single<DescriptionAttribute>(table, typeof(XamTimeline), "Title").Description);
            Assert.Equal("Title", Single<DisplayNameAttribute>(table, typeof(XamTimeline), "Title").DisplayName);
            // TypeConverterAttribute built from a Type keeps that type's assembly-qualified name,
            // so the comparison is made with that string.
            Assert.Equal(typeof(StringConverter).AssemblyQualifiedName, Single<TypeConverterAttribute>(table, typeof(XamTimeline), "Title").ConverterTypeName);
            Assert.Equal("Timeline", Single<CategoryAttribute>(table, typeof(XamTimeline), "Title").Category);

            // Array equality is element by element, so the offered new item types must also come
            // in this order.
            Assert.Equal(new[] { typeof(NumericTimeSeries), typeof(DateTimeSeries) }, Single<NewItemTypesAttribute>(table, typeof(XamTimeline), "Series").Types);
            Assert.Equal(new[] { typeof(NumericTimeAxis), typeof(DateTimeAxis) }, Single<NewItemTypesAttribute>(table, typeof(XamTimeline), "Axis").Types);
            Assert.Equal("The series of events shown on the timeline.", Single<DescriptionAttribute>(table, typeof(XamTimeline), "Series").Description);
        }

        [Fact]
        public void EveryDescriptionAndCategoryIsAResourceText()
        {
            AttributeTable table = Designer.ReadTable();
            int properties = 0;
            foreach (Type type in table.AttributedTypes)
            {
                // Only toolbox categories that are present are checked; types without one pass.
                foreach (ToolboxCategoryAttribute category in table.GetCustomAttributes(type).OfType<ToolboxCategoryAttribute>())
                    Assert.False(string.IsNullOrEmpty(category.CategoryPath), type.Name);
                foreach (PropertyInfo property in type.GetProperties())
                {
                    Attribute[] attributes = table.GetCustomAttributes(type, property.Name).ToArray();
                    // Every public property of every attributed type must carry exactly one
                    // non-empty description, including properties the table never names: those
                    // give an empty attribute list, and Single then throws.
                    Assert.False(string.IsNullOrEmpty(attributes.OfType<DescriptionAttribute>().Single().Description), type.Name + "." + property.Name);
                    // Property categories are optional, but any that exist must be non-empty.
                    foreach (CategoryAttribute category in attributes.OfType<CategoryAttribute>())
                        Assert.False(string.IsNullOrEmpty(category.Category), type.Name + "." + property.Name);
                    properties++;
                }
            }
            // The total counts public properties across all attributed types, as reflection finds
            // them on the control classes, so adding or removing a property there or attributing
            // another type changes this number.
            Assert.Equal(139, properties);
        }

        [Fact]
        public void ToolboxVerdictFollowsHostAndBehaviorSupport()
        {
            // The private static rule is reached by reflection; its five arguments follow the
            // lambda's parameter order: is Visual Studio, behaviour enum supported, hide, manual
            // add, add if not Visual Studio.
            MethodInfo construct = Designer.ProviderType.GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static);
            // Setting this static field to null makes the provider act as if the design library
            // had no ToolboxBrowsableBehavior type.
            FieldInfo behaviorType = Designer.ProviderType.GetField("ToolboxBrowsableBehaviorType", BindingFlags.NonPublic | BindingFlags.Static);
            Func<bool, bool, bool, bool, bool, ToolboxBrowsableAttribute> verdict = (isVS, supports, hide, manual, addIfNotVS) =>
                (ToolboxBrowsableAttribute)construct.Invoke(null, new object[] { isVS, supports, hide, manual, addIfNotVS });

            // Visual Studio with the behavior enum.
            Assert.Equal(ToolboxBrowsableBehavior.CanBeAdded, verdict(true, true, true, true, false).Behavior);
            // Hidden and not manual gives Disabled; hidden and manual, in the line above, gives
            // CanBeAdded.
            Assert.Equal(ToolboxBrowsableBehavior.Disabled, verdict(true, true, true, false, true).Behavior);
            // Not hidden gives AddedByDefault, whatever the manual flag says here.
            Assert.Equal(ToolboxBrowsableBehavior.AddedByDefault, verdict(true, true, false, true, false).Behavior);

            // Visual Studio with a design library that lacks the enum.
            object saved = behaviorType.GetValue(null);
            // The finally puts the saved field value back, so later tests in this process read the
            // real behaviour type.
            try
            {
                behaviorType.SetValue(null, null);
                // Without the enum only the hide flag decides: hidden gives the shared No
                // instance, not hidden the shared Yes.
                Assert.Same(ToolboxBrowsableAttribute.No, verdict(true, false, true, false, true));
                Assert.Same(ToolboxBrowsableAttribute.Yes, verdict(true, false, false, false, false));
            }
            finally
            {
                behaviorType.SetValue(null, saved);
            }

            // Any other designer: only shouldAddIfNotVS counts.
            Assert.Same(ToolboxBrowsableAttribute.Yes, verdict(false, true, true, false, true));
            Assert.Same(ToolboxBrowsableAttribute.No, verdict(false, true, false, false, false));
        }
    }
}
