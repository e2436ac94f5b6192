namespace CALVILOR.Device.Core.Interface.Commucation
{
    /// <summary>
    /// Possible Offline actions when OnlineOfflineActionTriggeredEvent occur
    /// </summary>
    public enum OnlineOfflineAction
    {
        /// <summary>
        /// Direction requested by the online or offline action event.
        /// </summary>
        Online,     //Online action
        Offline     //Offline action
    }

    /// <summary>
    /// Possible Offline actions when going offline
    /// </summary>
    public enum OnlineActions
    {
        /// <summary>
        /// What happened to the configuration when going offline; UploadReverted means an upload
        /// was undone.
        /// </summary>
        Download,            //Download action
        Upload,              //Upload action
        UploadReverted,      //Upload reverted action
    }
}
