/*
 * Default values for connection and messaging: a timeout, a packet size, a requested interval,
 * router class and instance codes, and two tokens.
 */
namespace CALVILOR.Device.Core.Interface.Commucation
{
    public class CommsDefConsts
    {
        public const uint ConnectionDefaultTimeout = 20000;
        public const uint ConnectionMaxPackageSize = 500;
        public const uint ConnectionDefaultRpi = 7500;
        public const uint MessageRouterClassCode = 0x0002;
        public const uint MessageRounterInstanceCode = 0x0001;
        public const uint ConnUserToken = 0x00123123;
        public const uint ReplyUserToken = 0x00321321;
        /// <summary>
        /// Written as 1000 × 60, which is 60000.
        /// </summary>
        public const int SendMessageTimeout = 1000*60;
    }
}
