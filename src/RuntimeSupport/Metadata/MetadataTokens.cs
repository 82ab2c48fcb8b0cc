using System;
using System.Runtime.CompilerServices;

namespace RuntimeSupport.Metadata
{
	internal partial class MetadataTokens
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return MetadataTokens.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return MetadataTokens.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataTokens()
		{
			emp((object)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MetadataTokens()
		{
			MetadataTokens.moduleHandle = GetModuleHandle(((object[])GetModules((object)TypeFromHandle(typeof(MetadataTokens).TypeHandle).Assembly))[0]);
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeFromHandle(RuntimeTypeHandle a)
		{
			return Type.GetTypeFromHandle(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetModules(object a)
		{
			return ((System.Reflection.Assembly)a).GetModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object a)
		{
			return ((System.Reflection.Module)a).ModuleHandle;
		}

		internal static ModuleHandle moduleHandle;
	}
}
