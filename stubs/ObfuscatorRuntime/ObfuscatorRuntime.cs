// Stand-in for the obfuscator's runtime members that src/RuntimeSupport/StaticInitializer.cs and the RuntimeSupport.*
// files call. Nothing in the service calls these classes; this is the smallest code that compiles.
namespace btFy13pd5uf4WC4h18
{
	internal static class kgbOBx7BanbFa22Hp9
	{
		internal static void CcHZl53jD()
		{
		}

		internal static object ol99ukmDA(int a)
		{
			return string.Empty;
		}
	}
}

namespace RuntimeSupport.Metadata
{
	internal partial class MetadataTokens
	{
		internal static void emp(object a)
		{
		}
	}
}

namespace RuntimeSupport.Messages
{
	internal partial class StartupMessage
	{
		internal static void gvj(object a)
		{
		}
	}
}

namespace RuntimeSupport.Resources
{
	internal partial class ResourceResolver
	{
		internal static void emu()
		{
			loaded = true;
		}

		internal delegate uint em(object a, uint b);
	}
}
