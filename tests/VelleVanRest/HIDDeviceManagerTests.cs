/*
 * Checks that the HID device manager singleton refuses a zero window handle, accepts a nonzero
 * one, and then reports itself initialized with data evaluation active.
 */
using System;
using NUnit.Framework;
using VelleVan;

namespace Program.Tests.VelleVanRest
{
    [TestFixture]
    public class HIDDeviceManagerTests
    {
        [Test]
        public void DataEvaluationIsActiveAfterConnectingAWindow()
        {
            var hid = SiCAPIHIDDeviceManager.Instance;
            Assert.IsFalse(hid.Connect(IntPtr.Zero));
            Assert.IsTrue(hid.Connect((IntPtr)0x1234));
            Assert.IsTrue(hid.IsInited());
            Assert.IsTrue(hid.IsDataEvaluationActive());
        }
    }
}
