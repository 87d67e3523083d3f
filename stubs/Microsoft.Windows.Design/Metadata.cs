// Stand-in for the designer's extensibility library: only the members that the design assembly
// and the example call. The designer reads a design assembly's attribute table through these types.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
    /// <summary>Implemented by the class that a design assembly names in ProvideMetadata.</summary>
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    /// <summary>Names the class in a design assembly that provides its attribute table.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            MetadataProviderType = metadataProviderType;
        }

        public Type MetadataProviderType { get; }
    }

    /// <summary>Collects attributes for types and their members; each call adds to what is there.</summary>
    public class AttributeTableBuilder
    {
        private readonly Dictionary<Type, List<Attribute>> _types = new Dictionary<Type, List<Attribute>>();
        private readonly Dictionary<(Type, string), List<Attribute>> _members = new Dictionary<(Type, string), List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            ArgumentNullException.ThrowIfNull(type);
            Add(_types, type, attributes);
        }

        public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes)
        {
            ArgumentNullException.ThrowIfNull(ownerType);
            Add(_members, (ownerType, memberName), attributes);
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(_types.ToDictionary(e => e.Key, e => e.Value.ToArray()),
                _members.ToDictionary(e => e.Key, e => e.Value.ToArray()));
        }

        private static void Add<TKey>(Dictionary<TKey, List<Attribute>> entries, TKey key, Attribute[] attributes)
        {
            if (!entries.TryGetValue(key, out List<Attribute> list))
                entries[key] = list = new List<Attribute>();
            list.AddRange(attributes);
        }
    }

    /// <summary>The attributes that a design assembly gives types and members, read by the designer.</summary>
    public sealed class AttributeTable
    {
        private readonly Dictionary<Type, Attribute[]> _types;
        private readonly Dictionary<(Type, string), Attribute[]> _members;

        internal AttributeTable(Dictionary<Type, Attribute[]> types, Dictionary<(Type, string), Attribute[]> members)
        {
            _types = types;
            _members = members;
        }

        public IEnumerable<Type> AttributedTypes => _types.Keys.Union(_members.Keys.Select(key => key.Item1));

        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            return _types.TryGetValue(type, out Attribute[] attributes) ? attributes : Array.Empty<Attribute>();
        }

        public IEnumerable<Attribute> GetCustomAttributes(Type ownerType, string memberName)
        {
            return _members.TryGetValue((ownerType, memberName), out Attribute[] attributes) ? attributes : Array.Empty<Attribute>();
        }
    }
}
