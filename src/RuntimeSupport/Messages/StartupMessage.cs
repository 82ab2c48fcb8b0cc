using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RuntimeSupport.Messages
{
	internal partial class StartupMessage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowOnce()
		{
			if (AlwaysTrue() && StartupMessage.shown)
			{
				return;
			}
			StartupMessage.shown = true;
			try
			{
				object obj = GetString(27158);
				ShowMessage((object)obj);
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StartupMessage()
		{
			gvj((object)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static StartupMessage()
		{
			btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.CcHZl53jD();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int a)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object a)
		{
			return MessageBox.Show((string)a);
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

		private static bool shown;
	}
}
