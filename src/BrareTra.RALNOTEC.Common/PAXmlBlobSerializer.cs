/*
 * Declares a generic XML serializer for T, with public Serialize and Deserialize overloads over
 * streams, text writers or readers, XmlReader and strings, plus private helpers for classifying
 * types, finding properties, reading attributes and resolving type names. As written, Serialize(T)
 * returns null, the void Serialize overloads write nothing, and every Deserialize overload returns
 * default(T). The type predicates answer true and the lookup helpers return null whatever they are
 * given. No field holds per-instance state, so calls need no particular order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace BrareTra.RALNOTEC.Common
{
    /// <summary>
    /// Static fields in a generic class are separate for each closed type, so
    /// PAXmlBlobSerializer&lt;int&gt; and PAXmlBlobSerializer&lt;string&gt; each hold their own
    /// copies of these characters.
    /// </summary>
    internal class PAXmlBlobSerializer<T>

    {
        static readonly char Comma = ',';

        static readonly char LT = '<';
        static readonly char GT = '>';

        public PAXmlBlobSerializer()

        {
        }

        public void Serialize(Stream output, T value)

        {
        }

        public void Serialize(TextWriter output, T value)

        {
        }

        /// <summary>
        /// Returns null for any value, including a non-null one.
        /// </summary>
        public string Serialize(T value)
        {
            return null;
        }

        protected void Serialize(XmlWriter writer, T value)

        {
        }

        protected void SerializeObject(XmlWriter writer, object instance, string instanceName, Type typeOverride = null)

        {
        }

        List<PropertyInfo> GetPropertiesForType(Type t)
        {
            return null;
        }

        Type GetElementTypeOfEnum(Type t)
        {
            return null;
        }

        /// <summary>
        /// IsEnumType, IsComplexType, IsSimpleType, IsDateTimeType, IsEncodableType and
        /// IsReadableWritableProperty never read their argument and return true for every Type,
        /// null included.
        /// </summary>
        bool IsEnumType(Type t)
        {
            return true;
        }

        bool IsComplexType(Type t)
        {
            return true;
        }

        bool IsSimpleType(Type t)
        {
                    return true;
        }

        bool IsDateTimeType(Type t)
        {
                    return true;
        }

        bool IsEncodableType(Type t)
        {
                    return true;
        }
        bool IsReadableWritableProperty(Type t)
        {
                    return true;
        }

        void EncodeString(XmlWriter writer)
        {
        }

        void SerializePropertyValue(XmlWriter writer, object propertyValue, Type propertyType)
        {
        }

        /// <summary>
        /// default(T) is null when T is a reference type and a zero-filled value when it is a value
        /// type, for example 0 for int or false for bool; the stream is not read.
        /// </summary>
        public T Deserialize(Stream input)

        {
            return default(T);
        }

        public T Deserialize(TextReader input)

        {
            return default(T);
        }

        public T Deserialize(XmlReader reader)
        {
            return default(T);
        }

        public T Deserialize(String xml)
        {
            return default(T);
        }

        protected object DeserializeObject(XmlReader reader)
        {
            return null;
        }

        void DecodeString(XmlReader reader)
        {
        }

        void DeserializePropertyValue(Type targetType, string property, object currentTarget, object propertyValue)
        {
        }

        void DeserializePropertyValue(int numParents, object lastProperty, object defaultValue)
        {
        }

        void DeserializeParentValue(int numParents, object propertyValueResult, object defaultValue)
        {
        }

        void DeserializePropertyValue(object instance, object propertyValueResult)
        {
        }

        /// <summary>
        /// Returns null whatever the target type or dictionary contents.
        /// </summary>
        object DeserializeWithDictionary(Type targetType, Dictionary<string, string> data)
        {
            return null;
        }

        static string GetXmlType(Type type)

        {
            return null;
        }

        Type GetTypeFromString(string typeString)
        {
            return null;
        }

        string[] GetArrayValue(string str)
        {
            return null;
        }

        Type GetReconfiguredType(string type)
        {
            return null;
        }

        Dictionary<string, string> GetAttributes(XmlReader reader)
        {
            return null;
        }

        /// <summary>
        /// Answers true even for a null or empty dictionary, since the argument is never read.
        /// </summary>
        bool HasAttributes(Dictionary<string, string> attributes)
        {
            return true;
        }

        PropertyInfo FindProperty(Type type, string name)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every type name, so GetTypeFromString, GetReconfiguredType and
        /// ResolveType give no type for any input.
        /// </summary>
        Type ResolveType(string typeName)
        {
            return null;
        }
    }
}
