using System;
using System.IO;
using System.Reflection;

using Infragistics.Controls.Timelines;
using Microsoft.Windows.Design.Metadata;
using Xunit;

// Tests that read the table or change the report setting share process state: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Timelines.Design.Tests
{
    /// <summary>
    /// Reaches the metadata provider as the designer does: the design assembly beside the control
    /// assembly by name, its ProvideMetadata attribute, then AttributeTable.
    /// </summary>
    internal static class Designer
    {
        public static Type ProviderType
        {
            get
            {
                Assembly controls = typeof(XamTimeline).Assembly;
                Assembly design = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(controls.Location), controls.GetName().Name + ".Design.dll"));
                return design.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
            }
        }

        public static AttributeTable ReadTable()
        {
            return ((IProvideAttributeTable)Activator.CreateInstance(ProviderType)).AttributeTable;
        }
    }
}
