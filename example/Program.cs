// Does the designer's part: finds the design assembly beside the control assembly by name, reads its
// attribute table and prints it as the toolbox and property grid would show it, then creates a
// XamTimeline. Run as devenv.exe it plays Visual Studio; under any other name, another designer.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

using Infragistics.Controls.Timelines;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;

Assembly controls = typeof(XamTimeline).Assembly;
Assembly design = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(controls.Location), controls.GetName().Name + ".Design.dll"));
Type providerType = design.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(providerType)).AttributeTable;

foreach (Type type in table.AttributedTypes)
{
    ToolboxBrowsableAttribute toolbox = table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().Single();
    string verdict = toolbox.Behavior?.ToString() ?? (toolbox.Browsable ? "Yes" : "No");
    ToolboxCategoryAttribute category = table.GetCustomAttributes(type).OfType<ToolboxCategoryAttribute>().SingleOrDefault();
    Console.WriteLine($"{type.FullName}: toolbox {verdict}{(category == null ? "" : $", category \"{category.CategoryPath}\"")}");
    foreach (PropertyInfo property in type.GetProperties())
        Console.WriteLine($"    {property.Name}: {string.Join("; ", table.GetCustomAttributes(type, property.Name).Select(Describe))}");
}

// Creating a XamTimeline: the designer runs the initializer of each feature the table gives it.
foreach (FeatureAttribute feature in table.GetCustomAttributes(typeof(XamTimeline)).OfType<FeatureAttribute>())
    ((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(typeof(XamTimeline)));
Console.WriteLine("Created XamTimeline");

static string Describe(Attribute attribute) => attribute switch
{
    DisplayNameAttribute a => $"display name \"{a.DisplayName}\"",
    DescriptionAttribute a => $"description \"{a.Description}\"",
    CategoryAttribute a => $"category \"{a.Category}\"",
    TypeConverterAttribute a => "converter " + Type.GetType(a.ConverterTypeName).Name,
    NewItemTypesAttribute a => "new item types " + string.Join(", ", a.Types.Select(type => type.Name)),
    _ => attribute.GetType().Name
};
