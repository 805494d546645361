/*
 * Describes one user image by external id, numeric id, height and url. Each is a plain property
 * over a debugger-hidden field, with no validation.
 */
using System.Diagnostics;
namespace Obsalin
{
	public   class ZooplaCoUkUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;

		/// <summary>
		/// The id is a long, wider than the int user id, so values above Int32.MaxValue fit here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;

		public string external_id
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		public long id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}
}
