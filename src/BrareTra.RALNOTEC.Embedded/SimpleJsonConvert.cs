namespace BrareTra.RALNOTEC.Embedded
{
  using Newtonsoft.Json;

  /// <summary>
  /// Converts objects to and from JSON text.
  /// </summary>
  public static class SimpleJsonConvert
  {
    private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { ContractResolver = SerializeHelper.SettablePropertiesResolver };

    /// <summary>
    /// Serializes an object to JSON.
    /// </summary>
    /// <param name="value">The object to serialize.</param>
    /// <returns>The JSON text.</returns>
    public static string Serialize(object value)
    {
      return JsonConvert.SerializeObject(value, Settings);
    }

    /// <summary>
    /// Deserializes an object from JSON.
    /// </summary>
    /// <typeparam name="T">The type of the object.</typeparam>
    /// <param name="json">The JSON text.</param>
    /// <returns>The deserialized object.</returns>
    public static T Deserialize<T>(string json)
    {
      return JsonConvert.DeserializeObject<T>(json, Settings);
    }
  }
}
