using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrareTra.RALNOTEC.Models
{
  /// <summary>
  /// Writes and reads model values in the binary form of a job submission
  /// </summary>
  public static class BinaryExtensions
  {
    public static void Binary(this int value, BinaryWriter writer)
    {
      writer.Write(value);
    }

    public static void Binary(this bool value, BinaryWriter writer)
    {
      writer.Write(value);
    }

    public static void Binary(this double value, BinaryWriter writer)
    {
      writer.Write(value);
    }

    public static void Binary(this string value, BinaryWriter writer)
    {
      writer.Write(value ?? string.Empty);
    }

    public static void Binary(this Enum value, BinaryWriter writer)
    {
      writer.Write(Convert.ToInt32(value));
    }

    /// <summary>
    /// Writes a presence flag followed by the length and bytes of the object's serialized form (all its fields)
    /// </summary>
    public static void Binary<T>(this T value, BinaryWriter writer) where T : class
    {
      writer.Write(value != null);
      if (value != null)
      {
        using (var bytes = new MemoryStream())
        {
          new BinaryFormatter().Serialize(bytes, value);
          writer.Write((int)bytes.Length);
          writer.Write(bytes.ToArray());
        }
      }
    }

    /// <summary>
    /// Writes the item count (-1 for no list) followed by each item
    /// </summary>
    public static void Binary<T>(this List<T> value, BinaryWriter writer) where T : class
    {
      writer.Write(value == null ? -1 : value.Count);
      if (value != null)
      {
        foreach (var item in value)
          item.Binary(writer);
      }
    }

    public static T ReadObject<T>(this BinaryReader reader) where T : class
    {
      if (!reader.ReadBoolean())
        return null;

      using (var bytes = new MemoryStream(reader.ReadBytes(reader.ReadInt32())))
      {
        return (T)new BinaryFormatter { Binder = new ModelBinder() }.Deserialize(bytes);
      }
    }

    public static List<T> ReadList<T>(this BinaryReader reader) where T : class
    {
      int count = reader.ReadInt32();
      if (count < 0)
        return null;

      var list = new List<T>(count);
      for (int i = 0; i < count; i++)
        list.Add(reader.ReadObject<T>());
      return list;
    }

    /// <summary>
    /// Lets the formatter make only the models' types, plain values and the framework's generic collections of them
    /// </summary>
    private class ModelBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        var type = Type.GetType(typeName + ", " + assemblyName, true);
        if (!IsModel(type))
          throw new SerializationException("The type " + type.FullName + " is not a model type.");
        return type;
      }

      private static bool IsModel(Type type)
      {
        if (type.IsArray)
          return IsModel(type.GetElementType());
        if (type.Assembly != typeof(object).Assembly)
          return type.Namespace == typeof(BinaryExtensions).Namespace;
        if (type.IsGenericType)
          return (type.Namespace == "System.Collections.Generic" || type.GetGenericTypeDefinition() == typeof(Nullable<>)) && type.GetGenericArguments().All(IsModel);
        return type.IsValueType || type == typeof(string);
      }
    }
  }
}
