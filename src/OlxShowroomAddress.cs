using System;

namespace Obsalin
{
	/// <summary>
	/// Setters keep values as given, unchecked; every member stays null until set. Renaming a
	/// property, including the capitalized Pincode, changes its serialized name.
	/// </summary>
	public class OlxShowroomAddress
	{
		/// <summary>
		/// Pincode
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String ra;


		/// <summary>
		/// A string, so leading zeros survive and no number format is enforced.
		/// </summary>
		public System.String Pincode
		{
			get => ra;
			set => ra = value;
		}


		/// <summary>
		/// AddressLine1
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rb;
		
		public System.String addressLine1
		{
			get => rb;
			set => rb = value;
		}
		

		/// <summary>
		/// AddressLine2
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rc;
		
		public System.String addressLine2
		{
			get => rc;
			set => rc = value;
		}
		

		/// <summary>
		/// Locality
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rd;
		
		public System.String locality
		{
			get => rd;
			set => rd = value;
		}
		

		/// <summary>
		/// City
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String re;
		
		public System.String city
		{
			get => re;
			set => re = value;
		}
		

		/// <summary>
		/// State
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rf;
		
		public System.String state
		{
			get => rf;
			set => rf = value;
		}
		

		/// <summary>
		/// Latitude
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rg;
		
		/// <summary>
		/// Text, not numbers: no range check or parsing happens here, so conversion and its culture
		/// handling fall to the reader.
		/// </summary>
		public System.String latitude
		{
			get => rg;
			set => rg = value;
		}
		

		/// <summary>
		/// Longitude
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String rh;
		
		public System.String longitude
		{
			get => rh;
			set => rh = value;
		}
	}
}

internal class LabelAttribute : Attribute
{
    public LabelAttribute(string label)
    {
    }
}
