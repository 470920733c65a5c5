// The enabled state of the property rows of an option object shown in a property grid: a type
// description provider of that one object reports the disabled properties as read-only, so the grid
// draws them greyed and refuses edits.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalrirel.VIZDesign.Util
{
    public static class OptionRows
    {
        static readonly ConditionalWeakTable<object, RowsProvider> providers = new ConditionalWeakTable<object, RowsProvider>();

        // Enables or disables the rows of the named properties of option; the grid shows it at its next RetrieveFields.
        public static void Enable(object option, bool enabled, params string[] names)
        {
            RowsProvider provider = providers.GetValue(option, o => { var p = new RowsProvider(TypeDescriptor.GetProvider(o)); TypeDescriptor.AddProvider(p, o); return p; });
            foreach (string name in names)
                if (enabled) provider.Disabled.Remove(name); else provider.Disabled.Add(name);
            TypeDescriptor.Refresh(option);
        }

        sealed class RowsProvider : TypeDescriptionProvider
        {
            public readonly HashSet<string> Disabled = new HashSet<string>();
            public RowsProvider(TypeDescriptionProvider parent) : base(parent) { }
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new RowsDescriptor(base.GetTypeDescriptor(objectType, instance), Disabled);
        }

        sealed class RowsDescriptor : CustomTypeDescriptor
        {
            readonly HashSet<string> disabled;
            public RowsDescriptor(ICustomTypeDescriptor parent, HashSet<string> disabled) : base(parent) { this.disabled = disabled; }
            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
                new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>()
                    .Select(p => disabled.Contains(p.Name) ? TypeDescriptor.CreateProperty(p.ComponentType, p, ReadOnlyAttribute.Yes) : p).ToArray());
        }
    }
}
