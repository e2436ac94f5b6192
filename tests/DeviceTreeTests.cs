/*
 * Tests the device tree types against NSubstitute fakes of IConfigObject: InputData reading seven
 * guard link input tags by full tag name, relays and their guard link dictionaries, slot
 * addressing, embedded resource strings, and the decoding of online state packets.
 */
using System.Linq;
using CALVILOR.Device.Core.Base;
using CALVILOR.Device.Core.Enum;
using CALVILOR.Device.Core.Interface;
using CALVILOR.Device.Core.Interface.CIPDef;
using CALVILOR.Device.Core.Interface.Commucation;
using NSubstitute;
using Xunit;

namespace CALVILOR.Device.Core.Tests
{
    public class DeviceTreeTests
    {
        [Fact]
        public void ReadsGuardLinkInputsByFullName()
        {
            // The tag prefix expected for the constructor arguments 2 and 3.
            const string tag = "00040068/InputData/STRUCT/5ARRAY/1STRUCT/12ARRAY/2STRUCT/";
            var suffixes = new[] { "0BITWISE_INTERPRETER/0", "0BITWISE_INTERPRETER/2", "0BITWISE_INTERPRETER/3", "1SINT", "2SINT", "4UDINT", "5UDINT" };
            var input = Substitute.For<IConfigObject>();
            // Under the prefix, the fake returns the 1-based position of the suffix, so a misbuilt
            // name reads as 0 (IndexOf gives -1) and a wrong prefix reads as 99.
            input.GetValue(Arg.Any<string>()).Returns(c => ((string)c[0]).StartsWith(tag)
                ? (System.Array.IndexOf(suffixes, ((string)c[0]).Substring(tag.Length)) + 1).ToString()
                : "99");

            var data = new InputData(input, 2, 3);

            // InputTags keeps the order of the suffixes above.
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5, 6, 7 }, data.InputTags);
        }

        [Fact]
        public void OneValueForAllInputsAndNullReadsZero()
        {
            // The single-value constructor fills all seven tags with that value.
            Assert.Equal(Enumerable.Repeat(65520u, 7), new InputData(65520).InputTags);
            var input = Substitute.For<IConfigObject>();
            input.GetValue(Arg.Any<string>()).Returns((string)null);
            // A null config value reads as 0 for every tag.
            Assert.Equal(Enumerable.Repeat(0u, 7), new InputData(input, 1, 1).InputTags);
        }

        [Fact]
        public void RelayHasGuardLinksOnlyWhenAllowed()
        {
            // Guard links exist only when the flag is true, but GlInputvalues has keys 0 and 1 on
            // both relays.
            var relay = new Relay(DeviceType.GSR_GLP, true);
            var plain = new Relay(DeviceType.GSR_SI, false);
            // Each guard link maps a device node number to its DeviceInfo.
            relay.GuardLinks[1].Add(4, new DeviceInfo(DeviceType.DiagnosticTapOSSD_5pin));
            var slot = new SlotNumber { RelaySlot = 2, GuardLinkIndex = 1, DeviceNode = 4 };

            Assert.Equal(new[] { 0, 1 }, relay.GuardLinks.Keys);
            Assert.Empty(plain.GuardLinks);
            Assert.Equal(new[] { 0, 1 }, plain.GlInputvalues.Keys);
            // GuardLinkIndex and DeviceNode, cast to int, index the two dictionary levels in turn.
            Assert.Equal(DeviceType.DiagnosticTapOSSD_5pin, relay.GuardLinks[(int)slot.GuardLinkIndex][(int)slot.DeviceNode].DeviceId);
            Assert.Equal(4, new TreeItemSelectedEventArgs(slot).Slot.DeviceNode);
        }

        [Fact]
        public void CommonStringsComeFromTheEmbeddedResources()
        {
            // These values are read from the embedded resources, so editing the resource text
            // breaks these asserts.
            Assert.Equal("0xE message not sent success: Unknown error.", CommRes.IDS_COMM_UPLOADERROR_UNKNOWN);
            Assert.Equal("No Device", CommRes.NoDevice);
            Assert.Equal("Unknown", CommRes.UnknownDeviceName);
        }

        [Fact]
        public void OnlineStateReadsModeAndErrorType()
        {
            var running = Substitute.For<IConfigObject>();
            // The first packet byte gives the mode (1 Run, 0 Program) and the second the error
            // type (2 NonRecoverable, 0 NoError).
            running.ToPacket().Returns(new byte[] { 1, 2 });
            var idle = Substitute.For<IConfigObject>();
            idle.ToPacket().Returns(new byte[] { 0, 0 });

            var state = new OnlineDeviceState(running);

            Assert.Equal("Run-NonRecoverable", state.ToString());
            Assert.Equal("Program-NoError", new OnlineDeviceState(idle).ToString());
            Assert.False(state.Compare(new OnlineDeviceState(idle)));
            Assert.True(state.Compare(new OnlineDeviceState(running)));
        }
    }
}
