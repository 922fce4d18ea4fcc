/*
 * Holds one image record: a string external id, an int height, a long id and a string url. Each is
 * a direct pass-through to a debugger-hidden backing field with no checks.
 */
using System;

namespace Obsalin
{
	public class OlxUserImages
	{
		/// <summary>
		/// Image External Id.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _externalId;

		
		public System.String external_id
		{
			get => _externalId;
			set => _externalId = value;
		}


		/// <summary>
		/// Image Height
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Int32 _height;
		
		/// <summary>
		/// Height is an Int32 and reads as 0 until it is set.
		/// </summary>
		public System.Int32 height
		{
			get => _height;
			set => _height = value;
		}
		

		/// <summary>
		/// Image Id.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Int64 _id;
		
		/// <summary>
		/// The numeric id is an Int64, separate from the string external_id, and neither is derived
		/// from the other.
		/// </summary>
		public System.Int64 id
		{
			get => _id;
			set => _id = value;
		}
		

		/// <summary>
		/// Image Url.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _url;
		
		public System.String url
		{
			get => _url;
			set => _url = value;
		}
	}
}
