using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Restricts the files of a project or acquisition folder to the types the program saves in
    /// them: its own classes, primitives, strings, enums, Color, and List&lt;T&gt; and arrays of
    /// these. Any other type named in the file throws SerializationException before an object of
    /// that type is created.
    /// </summary>
    internal sealed class ProjectFileBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (!IsProjectType(type))
            {
                throw new SerializationException("Unexpected type in project file: " + typeName);
            }
            return type;
        }

        // A null type (a name that does not resolve) is refused like a type outside the list.
        private static bool IsProjectType(Type type)
        {
            while (type != null && type.IsArray)
            {
                type = type.GetElementType();
            }
            if (type == null)
            {
                return false;
            }
            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition() == typeof(List<>) && IsProjectType(type.GetGenericArguments()[0]);
            }
            return type.Assembly == typeof(ProjectFileBinder).Assembly || type.IsPrimitive || type.IsEnum ||
                   type == typeof(string) || type == typeof(Color);
        }
    }
}
