/*
 * Wraps a single ZooplaCoUkUserData under data, which stays null until something assigns it.
 */
using System.Diagnostics;
namespace Obsalin
{
	public   class ZooplaCoUkUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ZooplaCoUkUserData _data;

		
		public ZooplaCoUkUserData data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
	}
}
