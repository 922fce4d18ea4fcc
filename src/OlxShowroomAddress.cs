/*
 * Holds a showroom address as eight string properties, each a plain pass-through to a private
 * backing field with no validation or conversion. Because nothing is checked, any value, null
 * included, is stored and returned unchanged. The backing fields are marked so the debugger shows
 * only the properties. The file also declares an internal attribute that takes a label string.
 */
using System;

namespace Obsalin
{
	public class OlxShowroomAddress
	{
		/// <summary>
		/// Pincode
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _pincode;


		/// <summary>
		/// Pincode is the only property here with a capital first letter; the others use lowercase
		/// names, and renaming any of them changes the public member name that callers use.
		/// </summary>
		public System.String Pincode
		{
			get => _pincode;
			set => _pincode = value;
		}


		/// <summary>
		/// AddressLine1
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _addressLine1;
		
		public System.String addressLine1
		{
			get => _addressLine1;
			set => _addressLine1 = value;
		}
		

		/// <summary>
		/// AddressLine2
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _addressLine2;
		
		public System.String addressLine2
		{
			get => _addressLine2;
			set => _addressLine2 = value;
		}
		

		/// <summary>
		/// Locality
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _locality;
		
		public System.String locality
		{
			get => _locality;
			set => _locality = value;
		}
		

		/// <summary>
		/// City
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _city;
		
		public System.String city
		{
			get => _city;
			set => _city = value;
		}
		

		/// <summary>
		/// State
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _state;
		
		public System.String state
		{
			get => _state;
			set => _state = value;
		}
		

		/// <summary>
		/// Latitude
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _latitude;
		
		/// <summary>
		/// Latitude is kept as text, not a number, so no range check applies; a value such as
		/// "12.97" comes back exactly as it was set.
		/// </summary>
		public System.String latitude
		{
			get => _latitude;
			set => _latitude = value;
		}
		

		/// <summary>
		/// Longitude
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.String _longitude;
		
		public System.String longitude
		{
			get => _longitude;
			set => _longitude = value;
		}
	}
}

/// <summary>
/// This attribute is declared outside the Obsalin namespace, so it sits in the global namespace and
/// is visible only within this assembly.
/// </summary>
internal class LabelAttribute : Attribute
{
    /// <summary>
    /// The label argument is accepted but is not kept in any field or property.
    /// </summary>
    public LabelAttribute(string label)
    {
    }
}
