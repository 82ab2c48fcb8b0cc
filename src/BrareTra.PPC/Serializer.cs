using BrareTra.RALNOTEC.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.PPC
{
    /// <summary>
    /// The JSON serialization used for the bodies of the web API requests and responses
    /// </summary>
    public static class Serializer
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new ResultContractResolver()
        };

        /// <summary>
        /// The settings of the serializer
        /// </summary>
        public static JsonSerializerSettings Settings { get { return settings; } }

        /// <summary>
        /// Writes an object as JSON
        /// </summary>
        /// <param name="value">The object to write</param>
        /// <returns>The JSON text</returns>
        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value, settings);
        }

        /// <summary>
        /// Reads an object from JSON
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="json">The JSON text</param>
        /// <returns>The object read</returns>
        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// Writes the results that carry typed data by their Data member only, as their Object member holds the same value
        /// </summary>
        private class ResultContractResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = base.CreateProperties(type, memberSerialization);
                if (IsTypedResult(type))
                {
                    return properties.Where(p => !(p.DeclaringType == typeof(ValidateResult) && p.UnderlyingName == "Object")).ToList();
                }
                return properties;
            }

            private static bool IsTypedResult(Type type)
            {
                for (var t = type; t != null; t = t.BaseType)
                {
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(APIResult<>))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
