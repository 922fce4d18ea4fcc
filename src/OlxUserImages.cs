using System;

namespace Obsalin
{
	/// <summary>
	/// Plain holder with no checks: strings stay null and numbers 0 until set. Renaming a property
	/// changes its name when serialized by member name.
	/// </summary>
	public class OlxUserImages
	{
		/// <summary>
		/// Image External Id.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String qw;

		
		public System.String external_id
		{
			get => qw;
			set => qw = value;
		}


		/// <summary>
		/// Image Height
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Int32 qx;
		
		public System.Int32 height
		{
			get => qx;
			set => qx = value;
		}
		

		/// <summary>
		/// Image Id.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Int64 qy;
		
		/// <summary>
		/// Int64, so ids past the Int32 range still fit.
		/// </summary>
		public System.Int64 id
		{
			get => qy;
			set => qy = value;
		}
		

		/// <summary>
		/// Image Url.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String qz;
		
		public System.String url
		{
			get => qz;
			set => qz = value;
		}
	}
}
