using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
	/// <summary>
	/// User Action on a device mirror (what do you want to do)
	/// </summary>
	public enum UserAction
	{
		/// <summary>
		/// Idle (do nothing)
		/// </summary>
		Idle,
		/// <summary>
		/// Connect
		/// </summary>
		Connect,
		/// <summary>
		/// Disconnect
		/// </summary>
		Disconnect,
		/// <summary>
		/// Upload Device
		/// </summary>
		Upload
	}
}
