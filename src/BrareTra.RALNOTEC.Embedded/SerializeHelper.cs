namespace BrareTra.RALNOTEC.Embedded
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;

  using Newtonsoft.Json;
  using Newtonsoft.Json.Serialization;

  /// <summary>
  /// Serializes objects to bytes keeping their types.
  /// </summary>
  public static class SerializeHelper
  {
    /// <summary>
    /// Writes only the settable properties of an object: the values that a read gives back, not those worked out from them.
    /// </summary>
    internal static readonly IContractResolver SettablePropertiesResolver = new SettablePropertiesContractResolver();

    private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto, ContractResolver = SettablePropertiesResolver };

    /// <summary>
    /// Serializes an object to a byte array.
    /// </summary>
    /// <param name="value">The object to serialize.</param>
    /// <returns>An array of bytes.</returns>
    public static byte[] Serialize(object value)
    {
      return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value, typeof(object), Settings));
    }

    /// <summary>
    /// Deserializes an object from a byte array.
    /// </summary>
    /// <typeparam name="T">The type, or a base type, of the serialized object.</typeparam>
    /// <param name="bytes">Bytes to deserialize from.</param>
    /// <returns>The deserialized object.</returns>
    public static T DeserializeAs<T>(byte[] bytes)
    {
      return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(bytes), Settings);
    }

    private class SettablePropertiesContractResolver : DefaultContractResolver
    {
      protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
      {
        return base.CreateProperties(type, memberSerialization).Where(p => p.Writable).ToList();
      }
    }
  }
}
