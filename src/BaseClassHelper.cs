/*
 * Sets up protobuf-net for the BaseClass hierarchy. Init builds the private singleton under a
 * lock. Its constructor registers BaseClass subtypes found in BaseClass's assembly on the default
 * RuntimeTypeModel, hooks type-name formatting for dynamic types, and in its finally block
 * prepares the BaseClass serializer even when setup fails. Setup errors are logged and rethrown,
 * which leaves the singleton unset.
 */
using ProtoBuf.Meta;
using SLib.Logger;
using SLib.ProtoTools;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses
{
    public sealed class BaseClassHelper
    {
        private static readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly object locker = new object();
        static BaseClassHelper m_Instance;

        private BaseClassHelper()
        {
            try
            {
                m_Log.Debug("Creating BaseClassHelper...");

                Type baseType = typeof(BaseClass);
                RuntimeTypeModel runtimeTypeModel = RuntimeTypeModel.Default;
                MetaType baseTypeModel = runtimeTypeModel[baseType];
                SerializeTools.AddSubTypesToMetaType(baseType, baseType.Assembly, baseTypeModel);

                runtimeTypeModel.DynamicTypeFormatting += Default_DynamicTypeFormatting;

            }
            catch (System.Reflection.ReflectionTypeLoadException loadEx)
            {
                m_Log.LogTypeLoadException("BaseClassHelper", loadEx);
                // Rethrowing keeps m_Instance null, so a later Init call runs the whole
                // constructor again.
                throw;
            }
            catch (Exception ex)
            {
                m_Log.Fatal("BaseClassHelper constructor", ex);
                throw;
            }
            finally
            {
                m_Log.Debug("Preparing Serializer ...");
                ProtoBuf.Serializer.PrepareSerializer<BaseClass>();
                m_Log.Debug("BaseClass Ready to use ...");
            }
        }

        public static void Init()
        {
            // The null check sits inside the lock so concurrent callers cannot build two
            // instances. Every call after the first success does nothing.
            lock (locker)
                if (m_Instance == null)
                    m_Instance = new BaseClassHelper();
        }

        /// <summary>
        /// Handles both directions: given a Type it writes a name, and given only a name it
        /// resolves the Type.
        /// </summary>
        private void Default_DynamicTypeFormatting(object sender, TypeFormatEventArgs args)
        {
            if (args.Type != null)
            {
                //
                // Types derived from BaseClass are aliased to their full names without assembly qualification.
                // Otherwise, it will be serialized with its assembly qualified name.
                //
                if (typeof(BaseClass).IsAssignableFrom(args.Type))
                {
                    args.FormattedName = args.Type.FullName;
                }
                else
                {
                    args.FormattedName = args.Type.AssemblyQualifiedName;
                }
            }
            else if (!string.IsNullOrEmpty(args.FormattedName))
            {
                // Type.GetType without an assembly name searches only the executing assembly and
                // the core library, so "JalneNia.CommonClasses.Airline" resolves here and an
                // unknown name gives null.
                args.Type = Type.GetType(args.FormattedName);
            }
        }
    }
}
