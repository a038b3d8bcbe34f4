using System;
using NUnit.Framework;
using VelleVan;

namespace VelleVanRest.Tests
{
    public class HIDDeviceManagerTests
    {
        [Test]
        public void RawInputIsEvaluatedOnlyAfterConnectingAWindow()
        {
            var hid = SiCAPIHIDDeviceManager.Instance;
            Assert.IsFalse(hid.Connect(IntPtr.Zero));
            Assert.IsFalse(hid.OnRawInput((IntPtr)1, (IntPtr)0x5678, 0));
            Assert.IsTrue(hid.Connect((IntPtr)0x1234));
            Assert.IsTrue(hid.IsDataEvaluationActive());
            Assert.IsTrue(hid.OnRawInput((IntPtr)1, (IntPtr)0x5678, 0));
            Assert.IsFalse(hid.OnRawInput((IntPtr)1, IntPtr.Zero, 0));
        }
    }
}
