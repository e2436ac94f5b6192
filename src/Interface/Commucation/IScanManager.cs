/*
 * Contract to add tasks with a rate and state, remove them, and start or stop.
 */
using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
	public interface IScanManager
	{
		void AddTask(long rate, IScanItemTask txn, System.Object state);
		void RemoveTask(IScanItemTask txn);
		void Start();
		void Stop();
	}
}
