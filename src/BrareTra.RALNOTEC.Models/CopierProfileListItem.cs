/*
 * Holds one copier profile row: an integer id, a PACopierType and a name, each a plain get/set
 * property over a private field, with no validation or derived values.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace BrareTra.RALNOTEC.Models
{
	public class CopierProfileListItem
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _copierProfileId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PACopierType _copierType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		public int CopierProfileId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _copierProfileId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_copierProfileId = value;
			}
		}

		public PACopierType CopierType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _copierType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_copierType = value;
			}
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_name = value;
			}
		}

		/// <summary>
		/// A new instance has CopierProfileId 0, a null Name and CopierType at its zero enum value
		/// until the setters run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CopierProfileListItem()
		{
		}
	}
}
