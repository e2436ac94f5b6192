namespace CALVILOR.Device.Core.Interface.Commucation
{
	/// <summary>
	/// A ITransaction delineates a unit of code to be run and its completeness/failure criteria
	/// </summary>
	public interface ITransaction
	{
		/// <summary>
		/// Call order: check preconditions, run Execute, check postconditions, then
		/// HandleFailureStates on failure; Next gives the following step.
		/// </summary>
		bool CheckPreconditions();
		void TakeCorrectiveAction();
		void Execute();
		bool CheckPostconditions();
		void HandleFailureStates();
		ITransaction Next();
	}
}
