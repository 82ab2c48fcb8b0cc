/*
 * Pairs a field id with a value id as two plain integers, marked Serializable so its private
 * fields can be serialized. A new instance holds 0 in both, and nothing checks the values set.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace BrareTra.RALNOTEC.Models
{
	[Serializable]
	public class LastUsedFieldValue
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _fieldId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _valueId;

		public int FieldId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fieldId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fieldId = value;
			}
		}

		public int ValueId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _valueId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_valueId = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LastUsedFieldValue()
		{
		}
	}
}
