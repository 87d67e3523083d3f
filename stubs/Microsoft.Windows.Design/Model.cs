// Stand-in for the designer's extensibility library: features and the model item they act on.
using System;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Features
{
    /// <summary>Names a feature provider that the designer creates and runs for a type.</summary>
    public sealed class FeatureAttribute : Attribute
    {
        public FeatureAttribute(Type featureProviderType)
        {
            FeatureProviderType = featureProviderType;
        }

        public Type FeatureProviderType { get; }
    }
}

namespace Microsoft.Windows.Design.Model
{
    /// <summary>The designer's view of an object it creates.</summary>
    public class ModelItem
    {
        public ModelItem(Type itemType)
        {
            ItemType = itemType;
        }

        public Type ItemType { get; }
    }

    /// <summary>A feature provider that the designer runs when it creates a control.</summary>
    public class DefaultInitializer
    {
        public virtual void InitializeDefaults(ModelItem item)
        {
        }
    }
}
