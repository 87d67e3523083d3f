// Stand-in for the designer's extensibility library: the toolbox attributes and new item types.
using System;

namespace Microsoft.Windows.Design
{
    /// <summary>How Visual Studio shows a type in its toolbox.</summary>
    public enum ToolboxBrowsableBehavior
    {
        AddedByDefault = 0,
        CanBeAdded = 1,
        Disabled = 2
    }

    /// <summary>Whether a type is shown in the toolbox: Yes or No, or a ToolboxBrowsableBehavior.</summary>
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
        public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

        public ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior behavior)
        {
            Behavior = behavior;
        }

        public bool Browsable { get; }

        public ToolboxBrowsableBehavior? Behavior { get; }
    }

    /// <summary>The toolbox category a type is listed under.</summary>
    public sealed class ToolboxCategoryAttribute : Attribute
    {
        public ToolboxCategoryAttribute(string categoryPath)
        {
            CategoryPath = categoryPath;
        }

        public string CategoryPath { get; }
    }
}

namespace Microsoft.Windows.Design.PropertyEditing
{
    /// <summary>The types that the designer offers to create for a property.</summary>
    public sealed class NewItemTypesAttribute : Attribute
    {
        public NewItemTypesAttribute(params Type[] types)
        {
            Types = types;
        }

        public Type[] Types { get; }
    }
}
