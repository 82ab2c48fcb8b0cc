/*
 * Holds one copier entry for a list as plain properties over private fields, with no validation,
 * plus a display name and two membership flags derived from them. The flags have no fields of
 * their own. They read and write ReleaseToQueueId, storing -4 for explicit and -5 for implicit
 * membership, and only when CopierType is PACopierType.Group. Because both flags share that one
 * field, at most one can be true, and setting ReleaseToQueueId directly changes them as well.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace BrareTra.RALNOTEC.Models
{
	public class CopierListItem
	{
		/// <summary>
		/// Backing fields are hidden from the debugger, so each value shows once, through its
		/// property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _deviceId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _profileId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _profileName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _releaseToQueueId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PACopierType _copierType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _copierKey;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _parentKey;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _description;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _companyName;

		public int DeviceId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deviceId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deviceId = value;
			}
		}

		public int? ProfileId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _profileId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_profileId = value;
			}
		}

		public string ProfileName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _profileName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_profileName = value;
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

		public int? ReleaseToQueueId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _releaseToQueueId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_releaseToQueueId = value;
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

		public string CopierKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _copierKey;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_copierKey = value;
			}
		}

		public string ParentKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _parentKey;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_parentKey = value;
			}
		}

		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _description;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_description = value;
			}
		}

		public string CompanyName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _companyName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_companyName = value;
			}
		}

		/// <summary>
		/// With showCompanyName false, returns Name unchanged, possibly null. Otherwise it prefixes
		/// the company and " &gt; ", with "?" for a null, empty or whitespace company, so
		/// CompanyName "  " and Name "Tray" give "? &gt; Tray"; a null Name concatenates as empty,
		/// giving "? &gt; ".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFormattedName(bool showCompanyName)
		{
			if (showCompanyName)
			{
				string companyName = CompanyName;
				if (string.IsNullOrWhiteSpace(companyName))
				{
					companyName = "?";
				}
				return companyName + " > " + Name;
			}
			return Name;
		}

		/// <summary>
		/// Reads true only for a Group whose ReleaseToQueueId is exactly -4; any other type reads
		/// false whatever the id holds.
		/// </summary>
		public bool IsExplicitMember
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (CopierType == PACopierType.Group)
				{
					return ReleaseToQueueId == -4;
				}
				return false;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Setting true on a non-Group changes nothing. On a Group it overwrites any id,
				// including -5, which turns IsImplicitMember off. Setting false nulls the field
				// only when it holds -4, so an ordinary id such as 7 survives.
				if (value && CopierType == PACopierType.Group)
				{
					ReleaseToQueueId = -4;
				}
				else if (!value && ReleaseToQueueId == -4)
				{
					ReleaseToQueueId = null;
				}
			}
		}

		/// <summary>
		/// Mirrors IsExplicitMember with -5: setting false nulls ReleaseToQueueId only if it still
		/// holds -5.
		/// </summary>
		public bool IsImplicitMember
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (CopierType == PACopierType.Group)
				{
					return ReleaseToQueueId == -5;
				}
				return false;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (value && CopierType == PACopierType.Group)
				{
					ReleaseToQueueId = -5;
				}
				else if (!value && ReleaseToQueueId == -5)
				{
					ReleaseToQueueId = null;
				}
			}
		}

		/// <summary>
		/// Every field starts at its default: DeviceId 0, nullable ids and strings null, and
		/// CopierType at its zero enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CopierListItem()
		{
		}
	}
}
