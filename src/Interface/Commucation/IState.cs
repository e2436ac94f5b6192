namespace CALVILOR.Device.Core.Interface.Commucation
{
	/// <summary>
	/// An IState delineates was a series of actions should occur, in order in a state machine.  A state does not return state.  A state is
	/// done when finished or is failed when it fails...
	/// </summary>
	public interface IState
	{
		/// <summary>
		/// A state is finished when its internial actions were handled
		/// </summary>
		bool InProgress { get; }
		/// <summary>
		/// Call IState.NextState if it is consider InProgress
		/// </summary>
		IState NextState();
		/// <summary>
		/// A state yields transactions while InProgress; NextState gives the state to move to after
		/// that.
		/// </summary>
		ITransaction NextTransaction();
	}
}
