using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RuntimeSupport.Resources
{
	internal partial class ResourceResolver
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string[] GetManifestResourceNames(Assembly a)
		{
			if (a == Type.GetTypeFromHandle(RuntimeSupport.Metadata.MetadataTokens.GetTypeHandle(33555164)).Assembly)
			{
				if (!ResourceResolver.loaded)
				{
					ResourceResolver.emu();
				}
				List<string> list = new System.Collections.Generic.List<string>();
				list.AddRange(a.GetManifestResourceNames());
				list.AddRange(((Assembly)resourceAssembly).GetManifestResourceNames());
				return list.ToArray();
			}
			return a.GetManifestResourceNames();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Assembly OnResourceResolve(object a, object b)
		{
			if (!ResourceResolver.loaded)
			{
				ResourceResolver.emu();
			}
			string text = ((System.ResolveEventArgs)b).Name;
			for (int i = 0; i < ResourceResolver.resourceNames.Length; i++)
			{
				if (ResourceResolver.resourceNames[i] == text)
				{
					return (Assembly)ResourceResolver.resourceAssembly;
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceResolver()
		{
			(AppDomain.CurrentDomain).ResourceResolve += new ResolveEventHandler(ResourceResolver.OnResourceResolve);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Register()
		{
			if (!ResourceResolver.registered)
			{
				ResourceResolver.registered = true;
				new ResourceResolver();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ResourceResolver()
		{
			ResourceResolver.resourceNames = new string[0];
			ResourceResolver.resourceAssembly = null;
			ResourceResolver.loaded = false;
			ResourceResolver.registered = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeFromHandle(RuntimeTypeHandle a)
		{
			return Type.GetTypeFromHandle(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceStream(object a, object b)
		{
			return ((Assembly)a).GetManifestResourceStream((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBaseStream(object a)
		{
			return ((BinaryReader)a).BaseStream;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPosition(object a, long b)
		{
			((Stream)a).Position = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetLength(object a)
		{
			return ((Stream)a).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadBytes(object a, int b)
		{
			return ((BinaryReader)a).ReadBytes(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DecompressBytes(object a)
		{
			return ResourceResolver.Codec.Decompress((byte[])a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadFromBytes(object a)
		{
			return ResourceResolver.Codec.LoadObject((byte[])a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResourceNamesOf(object a)
		{
			return ((Assembly)a).GetManifestResourceNames();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		private static string[] resourceNames;

		private static object resourceAssembly;

		private static bool loaded;

		private static bool registered;

		internal class Codec
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static uint Checksum(void* a, uint b)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static void WriteValue(uint a, void* b, uint d)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static bool CompareMemory(void* a, void* b, uint d)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static bool MatchesBuffer(void* a, object b)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static void FillMemory(void* a, byte b, uint d)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static void CopyMemory(void* a, void* b, uint d)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static void CopyToBuffer(void* a, object b)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private unsafe static void TransformBytes(byte* a, byte* b, uint d)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static uint ProcessBlock(object a, uint b, ResourceResolver.em d)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static uint GetSize(object a)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static uint ComputeHash(byte[] a, uint b)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static uint DecodeInto(object a, uint b, object d, uint e)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static uint EncodeInto(object a, uint b, object d)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] ToArray(object a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] FromHex(string a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] FromBase64(string a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] Compress(byte[] a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] Decompress(byte[] a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object LoadObject(byte[] a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] Decrypt(byte[] a, uint b, uint d)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static byte[] Encrypt(byte[] a, uint b)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Codec()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call()
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(object a, object b)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(int a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static uint Call(object a, uint b, ResourceResolver.em d)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint Call(object a)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Call(object a, RuntimeFieldHandle b)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(object a, FileMode b, FileAccess d, FileShare e)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static long GetPosition(object a)
			{
				return 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int Call(object a, object b, int d, int e)
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Release(object a)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Unwrap(object a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetStream(object a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetBuffer(object a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint GetKey(int a)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(object a, uint b, uint d)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(object a, uint b)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static RuntimeTypeHandle GetTypeHandle(int token)
			{
				return default(RuntimeTypeHandle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Type Call(RuntimeTypeHandle a)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object Call(object a, object b, object d)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint Call(object a, uint b, object d, uint e)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint Read(object a, uint b)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint Call(object a, uint b, object d)
			{
				return 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Initialize()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Close(object a)
			{
			}

			static Codec()
			{
				btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.CcHZl53jD();
			}
		}
	}
}
