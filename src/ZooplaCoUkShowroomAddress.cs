/*
 * Holds one postal address and its coordinates as plain strings. Every property reads and writes
 * its own private field without any checks, so null, empty or malformed values are stored exactly
 * as given. The DebuggerBrowsable attributes hide those fields in the debugger, so only the
 * properties show up there.
 */
using System.Diagnostics;
namespace Obsalin
{
	public   class ZooplaCoUkShowroomAddress
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _pincode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _city;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _state;

		/// <summary>
		/// Latitude and longitude are kept as strings, so any numeric parsing or range check is
		/// left to the code that reads them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _latitude;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _longitude;

		/// <summary>
		/// Pincode is the only property here whose name starts with a capital letter, and code that
		/// matches members by name sees that exact spelling.
		/// </summary>
		public string Pincode
		{
			get
			{
				return _pincode;
			}
			set
			{
				_pincode = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return _addressLine1;
			}
			set
			{
				_addressLine1 = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return _addressLine2;
			}
			set
			{
				_addressLine2 = value;
			}
		}

		public string locality
		{
			get
			{
				return _locality;
			}
			set
			{
				_locality = value;
			}
		}

		public string city
		{
			get
			{
				return _city;
			}
			set
			{
				_city = value;
			}
		}

		public string state
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		public string latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		public string longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}
	}
}
