using System;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    /// <summary>
    /// Delegate to be used when receiving a message from SWS device
    /// </summary>
    /// <param name="cmd">Command containing all information about the message</param>
    /// <param name="data">Data sent by the server</param>
    public delegate void ResponseCallback(ICIPServiceCommand cmd, byte[] data);
}
