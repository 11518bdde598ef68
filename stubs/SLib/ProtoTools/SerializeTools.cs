// Stand-in for the maker's SLib library: run-time registration of protobuf-net subtypes.
using System;
using System.Linq;
using System.Reflection;
using ProtoBuf.Meta;

namespace SLib.ProtoTools
{
    public static class SerializeTools
    {
        /// <summary>First field number given to a subtype, above the base type's own member tags.</summary>
        private const int FirstSubTypeField = 100;

        /// <summary>
        /// Registers each class of the assembly whose direct base is baseType as a subtype on
        /// metaType. The classes are taken in order of full name, so every process gives them the
        /// same field numbers. Deeper levels keep their own ProtoInclude attributes.
        /// </summary>
        public static void AddSubTypesToMetaType(Type baseType, Assembly assembly, MetaType metaType)
        {
            var known = metaType.GetSubtypes().Select(subType => subType.DerivedType.Type).ToList();
            int fieldNumber = Math.Max(FirstSubTypeField, metaType.GetFields().Select(field => field.FieldNumber).DefaultIfEmpty(0).Max() + 1);
            var subTypes = assembly.GetTypes()
                .Where(type => type.BaseType == baseType && type.IsClass && !type.IsGenericTypeDefinition && !known.Contains(type))
                .OrderBy(type => type.FullName, StringComparer.Ordinal);
            foreach (var subType in subTypes)
                metaType.AddSubType(fieldNumber++, subType);
        }
    }
}
