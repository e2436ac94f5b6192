namespace CALVILOR.Device.Core.Interface.Commucation
{
	/// <summary>
	/// Verbs available when transitioning between states
	/// </summary>
	public enum StateMachineVerbs
	{
		/// <summary>
		/// Try do this state (YN Condition Check is first and if not checked, we don't do this state)
		/// </summary>
		Go,

		/// <summary>
		/// Skip our current transition as our Y/N pre-condition told us to.
		/// </summary>
		Skip,

		/// <summary>
		/// Stop us, we're done.
		/// </summary>
		Stop,

		/// <summary>
		/// If there was a transition failure, restart from beginning... probably a NEGO severity...
		/// </summary>
		Restart
	}

	/// <summary>
	/// ChangeSystemStatus values for device mode state and error type state.
	/// </summary>
	public static class SystemStatusValueConsts
	{
		/// <summary>
		/// Possible device mode state for SWS440R-SCANNER when going offline.
		/// </summary>
		public enum DeviceModes : byte { Program, Run };

		/// <summary>
		/// Possible error type state for SWS440R-SCANNER when going offline.
		/// </summary>
		public enum ErrorTypes : byte { NoError, Recoverable, NonRecoverable };
	}
}
