/*
 * Console host that parses two revisions and a byte string from the command line and prints their
 * comparison, the bytes in decimal and hex, the guard link count of a relay, and one common
 * resource string. It returns 2 when the argument count is wrong, 1 when any step throws, and 0
 * otherwise.
 */
using System;
using CALVILOR.Device.Core;
using CALVILOR.Device.Core.Base;
using CALVILOR.Device.Core.Enum;
using CALVILOR.Device.Core.Logger;
using CALVILOR.Device.Core.Utilities;
using log4net.Config;

namespace Example
{
    /// <summary>
    /// Uses the library as a host tool does: revisions, byte strings, a relay and the common strings.
    /// </summary>
    public static class Program
    {
        private static readonly AOPLogger Logger = AOPLogger.GetLogger(typeof(Program));

        public static int Main(string[] args)
        {
            // The byte string must arrive as one quoted argument, because its tokens are separated
            // by spaces.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: Example.exe DEVICE_REVISION REQUIRED_REVISION \"BYTES\"");
                return 2;
            }

            // Configures log4net with a console appender; without it, the Info line below is
            // written nowhere.
            BasicConfigurator.Configure();
            Logger.Info("Example started.");
            try
            {
                var device = new MajorMinorRevision(args[0]);
                var required = new MajorMinorRevision(args[1]);
                // Compare is positive when the device revision is newer, for example 7 for 2.010
                // against 2.003.
                Console.WriteLine("Revisions: {0} and {1}, compared: {2}", device, required, MajorMinorRevision.Compare(device, required));

                var bytes = ConvertUtil.ConvertStringToBytes(args[2]);
                Console.WriteLine("Bytes: {0}, as hex: {1}", string.Join(" ", bytes), ConvertUtil.ConvertBytesToHexString(bytes));

                // A GSR_GLP relay built with true gets guard links 0 and 1, so the count printed
                // is 2.
                var relay = new Relay(DeviceType.GSR_GLP, true);
                Console.WriteLine("Guard links: {0}", relay.GuardLinks.Count);
                Console.WriteLine("Unknown device name: {0}", CommRes.UnknownDeviceName);
                return 0;
            }
            catch (Exception e)
            {
                // Only the message is printed; the stack trace and any inner exception are
                // dropped.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
