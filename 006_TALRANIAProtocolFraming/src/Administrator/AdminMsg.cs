/*
 * Models administrator messages as a sequence number, a packet type kept as decimal text, and an
 * ordered list of string fields. The base class owns the field list. Each derived message presizes
 * the list with empty strings and maps named properties onto fixed positions. The copy
 * constructors let a message held as plain AdminData be read as a specific type. Named properties
 * only work when the list already holds enough entries, so build with the presizing constructor or
 * copy from a source with enough fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.Administrator
{
	public class AdminData:IFramingData, TALRANIA.Net.Common.IS21NetAuthData
	{
		/// <summary>
		/// Presizes the list with fieldCount empty strings so derived setters can assign by index;
		/// for example, fieldCount 3 gives usable indices 0 to 2. The type is stored as
		/// invariant-culture digits.
		/// </summary>
		public AdminData(int fieldCount, AdminDataType packetType)
		{
			SequenceNumber	= "0";
			PacketType		= Convert.ToString((int)packetType, CultureInfo.InvariantCulture);

			for (int i = 0; i < fieldCount; i++)
			{
				Fields.Add("");
			}
		}

		/// <summary>
		/// Copies the strings into this object's own list, so adding or clearing fields later
		/// leaves the source's list untouched; the field count matches the source's.
		/// </summary>
		public AdminData( AdminData source )
		{
			SequenceNumber	= source.SequenceNumber;
			PacketType		= source.PacketType;
			for( int i = 0; i < source.Fields.Count; i++ )
			{
				_Fields.Add( source.Fields[i] );
			}
		}
		/// <summary>
		/// Leaves the field list empty and PacketType null, so fields can only arrive through
		/// AddField.
		/// </summary>
		public AdminData()
		{
			SequenceNumber = "0";
		}

		private	string		_SequenceNumber;
		public	string		SequenceNumber
		{
			get	{ return _SequenceNumber; }
			set	{ _SequenceNumber = value; }
		}

		private	string		_PacketType;
		public	string		PacketType
		{
			get	{ return _PacketType; }
			set	{ _PacketType = value; }
		}

		private List<string>	_Fields			= new List<string>();

		/// <summary>
		/// The returned Collection wraps _Fields rather than copying it, so indexer writes and Add
		/// calls through it change this object's fields; every derived property setter relies on
		/// that.
		/// </summary>
		public	Collection<string> Fields
		{	
			get { return new Collection<string>(_Fields); }
		}

		/// <summary>
		/// Parses PacketType as an invariant integer, so "4" reads as 4. A null type, as left by
		/// the parameterless constructor, reads as 0, while the empty string left by Clear makes
		/// the getter throw FormatException.
		/// </summary>
		public AdminDataType	TypedPacketType
		{
			get { return (AdminDataType) Convert.ToInt32(PacketType, CultureInfo.InvariantCulture); }
			set { PacketType = Convert.ToString((int) value, CultureInfo.InvariantCulture); }
		}

		public void AddField(string dataField)
		{
			_Fields.Add(dataField);
		}

		public int DataLength
		{
			get { return _Fields.Count; }
		}

		/// <summary>
		/// Sets the header to empty strings rather than the "0" sequence number the constructors
		/// use, and removes all fields, so positional properties throw until fields are added
		/// again.
		/// </summary>
		public void Clear()
		{
			SequenceNumber = "";
			PacketType = "";
			_Fields.Clear();
		}
	}

	public class AdminLogOn:AdminData
	{
		public AdminLogOn()
			: base( 3, AdminDataType.LogOn )
		{
		}

		public AdminLogOn(AdminData source)
			: base(source)
		{
			// Keeps the source's sequence number and fields but replaces its packet type with a
			// fixed value, so the result's type does not depend on what source carried.
			PacketType	= 0.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Each property reads and writes one fixed position, and an index past the list's end
		/// throws ArgumentOutOfRangeException; a copied source needs at least three fields here.
		/// </summary>
		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Password
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}

		public string TerminalId
		{
			get { return Fields[2]; }
			set { Fields[2] = value; }
		}
	}

	public class AdminLogOnReply : AdminData
	{
		public AdminLogOnReply()
			: base( 2, AdminDataType.LogOnReply )
		{
		}

		public AdminLogOnReply(AdminData source)
			: base(source)
		{
			PacketType	= 1.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Result
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
	}

	public class AdminSetLogOnPassword : AdminData
	{
		public AdminSetLogOnPassword()
			: base( 4, AdminDataType.SetLogOnPassword )
		{
		}

		public AdminSetLogOnPassword(AdminData source)
			: base(source)
		{
			PacketType = 2.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Password
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}

		public string NewPassword
		{
			get { return Fields[2]; }
			set { Fields[2] = value; }
		}

		public string TerminalId
		{
			get { return Fields[3]; }
			set { Fields[3] = value; }
		}
	}

	public class AdminSetLogOnPasswordReply : AdminData
	{
		public AdminSetLogOnPasswordReply()
			: base( 2, AdminDataType.SetLogOnPasswordReply )
		{
		}

		public AdminSetLogOnPasswordReply(AdminData source)
			: base(source)
		{
			PacketType = 3.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Result
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
	}

	public class AdminAuthenticate : AdminData
	{
		public AdminAuthenticate()
			: base( 2, AdminDataType.Authenticate )
		{
		}

		public AdminAuthenticate(AdminData source)
			: base(source)
		{
			PacketType = 4.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string AuthCode
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
		public Collection<string> CaseData
		{
			get
			{
				// Returns every field after the first two, copied into a new array, so edits to
				// the result never reach this message. With 5 fields it yields indices 2 to 4, and
				// with fewer than 2 fields the negative array size throws OverflowException.
				string[] ret	= new string[Fields.Count - 2];
				for (int i = 0; i < ret.Length; i++)
				{
					ret[i]	= Fields[i + 2];
				}
				return new Collection<string>(ret);
			}
		}
	}

	public class AdminAuthenticateResult : AdminData
	{
		public AdminAuthenticateResult()
			: base( 2, AdminDataType.AuthenticateReply )
		{
		}

		public AdminAuthenticateResult(AdminData source)
			: base( source )
		{
			PacketType = 5.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Result
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
	}

	public class AdminGetAuthentication : AdminData
	{
		public AdminGetAuthentication()
			: base( 1, AdminDataType.GetAuthenticationCode )
		{
		}

		public AdminGetAuthentication(AdminData source)
			: base( source )
		{
			PacketType = 6.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public Collection<string> CaseData
		{
			get
			{
				// Skips only the user id: with 3 fields it yields indices 1 and 2, and an empty
				// list throws OverflowException.
				string[] ret	= new string[Fields.Count - 1];
				for (int i = 0; i < ret.Length; i++)
				{
					ret[i]	= Fields[i + 1];
				}
				return new Collection<string>(ret);
			}
		}
	}

	public class AdminGetAuthenticationReply : AdminData
	{
		public AdminGetAuthenticationReply()
			: base( 2, AdminDataType.GetAuthenticationCodeReply )
		{
		}

		public AdminGetAuthenticationReply(AdminData source)
			: base( source )
		{
			PacketType = 7.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string AuthCode
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
	}

	public class AdminSetAuthentication : AdminData
	{
		public AdminSetAuthentication()
			: base( 2, AdminDataType.SetAuthenticationCode )
		{
		}

		public AdminSetAuthentication(AdminData source)
			: base( source )
		{
			PacketType = 8.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string AuthCode
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}

		public Collection<string> CaseData
		{
			get
			{
				// Skips the user id and code, so the result is detached from Fields just as in
				// AdminAuthenticate.CaseData.
				string[] ret	= new string[Fields.Count - 2];
				for (int i = 0; i < ret.Length; i++)
				{
					ret[i]	= Fields[i + 2];
				}
				return new Collection<string>(ret);
			}
		}
	}

	public class AdminSetAuthenticationReply : AdminData
	{
		public AdminSetAuthenticationReply()
			: base( 2, AdminDataType.SetAuthenticationCodeReply )
		{
		}

		public AdminSetAuthenticationReply(AdminData source)
			: base( source )
		{
			PacketType = 9.ToString(CultureInfo.InvariantCulture);
		}

		public string UserId
		{
			get { return Fields[0]; }
			set { Fields[0] = value; }
		}

		public string Result
		{
			get { return Fields[1]; }
			set { Fields[1] = value; }
		}
	}
}
