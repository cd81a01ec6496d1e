/*
 * Checks the layers under the jobs and their failure paths. It covers how HartMessage lays out
 * short and long frames and how Device decodes StandIn's replies and recovers from a bad checksum.
 * It also covers how MainForm reacts to a device that stays silent, to each board and firmware,
 * and to bad input. Device tests replace the two static callbacks and wait on an AutoResetEvent
 * that MessageRecievedEvent sets. Window tests drive the form through the Window helper, whose
 * Click returns the text of the message the click raised, or null when there was none.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HartCalibration.Tests
{
    /// <summary>
    /// The rules the jobs rest on: frames and checksums, reply decoding, the parsing of replies per
    /// board and firmware, the error messages and a device that does not answer.
    /// </summary>
    public class FaultTests
    {
        [Fact]
        public void FramesCarryTheAddressAndChecksum()
        {
            // The expected short frame is five 0xFF preamble bytes, start byte 0x02, the single
            // address byte 0x83, command 1, byte count 2, the data, and a checksum that XORs every
            // byte after the preamble.
            var shortFrame = new HartMessage(HartMessage.FRAME_TYPE.SHORT, 3, 1, new byte[5]);
            shortFrame.Data = new byte[] { 0x10, 0x20 };
            // The expected checksum includes the count byte, so CRC has to be taken after both
            // Data and BCount are set.
            shortFrame.BCount = 2;
            shortFrame.CRC = shortFrame.GetCrc();
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x02, 0x83, 1, 2, 0x10, 0x20, 0x02 ^ 0x83 ^ 1 ^ 2 ^ 0x10 ^ 0x20 },
                         shortFrame.GetBytes());

            // A long frame uses start byte 0x82 and carries the five address bytes in place of the
            // single one. With empty Data its count byte is 0 even though BCount is never set
            // here.
            var longFrame = new HartMessage(HartMessage.FRAME_TYPE.LONG, 3, 132, new byte[] { 0x3E, 0x0A, 1, 0x23, 0x45 });
            longFrame.Data = new byte[0];
            longFrame.CRC = longFrame.GetCrc();
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x82, 0x3E, 0x0A, 1, 0x23, 0x45, 132, 0, 0x82 ^ 0x3E ^ 0x0A ^ 1 ^ 0x23 ^ 0x45 ^ 132 },
                         longFrame.GetBytes());
        }

        [Fact]
        public void DeviceDecodesShortAndLongReplies()
        {
            // StandIn(0, 6) answers as board 0 with firmware 6. FindDevice sends command 0, and
            // the decoded reply lands in recvdMessages before MessageRecievedEvent fires.
            using (var standIn = new StandIn(0, 6))
            using (var device = new Device(standIn.Port, 0))
            using (var received = new AutoResetEvent(false))
            {
                // The callbacks are static fields shared by all tests, so each test sets both
                // before the device can raise them, replacing whatever an earlier test left.
                Callbacks.CallbackCommandsCount = count => { };
                HartCallbacs.MessageRecievedEvent = () => received.Set();
                device.FindDevice();
                Assert.True(received.WaitOne(5000), "no reply to command 0");
                var identity = device.recvdMessages.Dequeue();
                Assert.Equal(0, identity.Command);
                Assert.Equal(HartMessage.FRAME_TYPE.SHORT, identity.FType);
                // The 6 in the identity follows the firmware argument of StandIn(0, 6).
                Assert.Equal(new byte[] { 0x45, 0x23, 1, 0, 2 << 3, 6, 1, 5, 5, 0x0A, 0x3E, 254 }, identity.Data);

                // Frame type 1 asks for a long frame. After command 0, the device addresses it
                // with the unique address it learned, as value.Adress shows.
                device.AddMessage(new HartMessageQueue(1, 0, 1, new byte[0]));
                Assert.True(received.WaitOne(5000), "no reply to the long frame");
                var value = device.recvdMessages.Dequeue();
                Assert.Equal(HartMessage.FRAME_TYPE.LONG, value.FType);
                Assert.Equal(new byte[] { 0x3E, 0x0A, 1, 0x23, 0x45 }, value.Adress);
                Assert.Equal(40f, BitConverter.ToSingle(value.Data, 0));
                Assert.Equal(0x0C, value.Data[4]);
            }
        }

        /// <summary>
        /// A command 0 reply with a wrong checksum is dropped and the request resent; the answer to
        /// the resend comes after 600 bytes of line noise.
        /// </summary>
        [Fact]
        public void DeviceResendsAfterAWrongChecksumAndKeepsDecoding()
        {
            // The reply holds start 0x06, address 0x80, command 0, count 14, two status bytes and
            // 12 body bytes. Count 14 is the 2 status bytes plus the 12 body bytes.
            byte[] identity = { 0x06, 0x80, 0, 14, 0, 0, 254, 0x3E, 0x0A, 5, 5, 1, 6, 0x10, 0, 1, 0x23, 0x45 };
            // The bad copy keeps the first 15 bytes, which are the header, the status and nine
            // body bytes, and puts three 0x77 bytes in place of the last three, so its checksum no
            // longer matches.
            var bad = StandIn.ReplyFile(1, identity.Take(15).Concat(new byte[] { 0x77, 0x77, 0x77 }).ToArray());
            var good = StandIn.ReplyFile(0, identity);
            var noise = Path.GetTempFileName();
            File.WriteAllBytes(noise, Enumerable.Repeat((byte)0xFF, 300).ToArray());
            // Each head -c 10 swallows one request. Ten bytes is a short request with no data:
            // five preamble bytes, start, address, command, count and checksum. The bad reply
            // answers the first request, and 600 bytes of 0xFF in two bursts come before the good
            // reply to the resend.
            using (var peer = new StandIn("head -c 10 >/dev/null; cat " + bad + "; head -c 10 >/dev/null; cat " + noise +
                                          "; sleep 0.1; cat " + noise + "; sleep 0.1; cat " + good + "; sleep 30"))
            using (var device = new Device(peer.Port, 0))
            using (var received = new AutoResetEvent(false))
            {
                Callbacks.CallbackCommandsCount = count => { };
                HartCallbacs.MessageRecievedEvent = () => received.Set();
                device.FindDevice();
                // The event fires for the rejected reply too, yet nothing is queued and
                // UniqueAdress keeps its initial value.
                Assert.True(received.WaitOne(5000), "the bad reply was not decoded");
                Assert.Empty(device.recvdMessages);
                // UniqueAdress is private, so it is read by reflection; renaming the field breaks
                // this test.
                var uniqueAdress = typeof(Device).GetField("UniqueAdress", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(new byte[5], uniqueAdress.GetValue(device));

                Assert.True(received.WaitOne(5000), "no reply to the resent request");
                // Data is the body in reverse order: 254, 0x3E, 0x0A, 5, 5, 1, 6, 0x10, 0, 1,
                // 0x23, 0x45 comes back as 0x45, 0x23, 1, 0, 0x10, 6, 1, 5, 5, 0x0A, 0x3E, 254.
                Assert.Equal(new byte[] { 0x45, 0x23, 1, 0, 0x10, 6, 1, 5, 5, 0x0A, 0x3E, 254 }, device.recvdMessages.Dequeue().Data);
                // The long address is the body's second and third bytes followed by its last
                // three, in reply order.
                Assert.Equal(new byte[] { 0x3E, 0x0A, 1, 0x23, 0x45 }, uniqueAdress.GetValue(device));
            }
            File.Delete(bad);
            File.Delete(good);
            File.Delete(noise);
        }

        [Fact]
        public void ConnectToADeviceThatDoesNotAnswerClosesThePort()
        {
            // The StandIn is given address 2 while the window is left on the address it starts
            // with, so no answer comes.
            using (var standIn = new StandIn(0, 6, 2))
            using (var window = new Window())
            {
                window.PickPort(standIn);
                window.Click("buttonConnect");
                Assert.True(window.Device.isOpen);
                // The port stays open while the retries run. Afterwards the window must fall back
                // to its disconnected state, with the button reading Подключить and tabPage2
                // disabled.
                Window.WaitFor(() => !window.Device.isOpen, "the retries", 20);
                Assert.Equal("Подключить", window["buttonConnect"]);
                Assert.False(window.Get<TabPage>("tabPage2").Enabled);
            }
        }

        [Fact]
        public void PressureBoardShowsItsControls()
        {
            using (var standIn = new StandIn(0, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                Assert.Equal("ИД-ЦC", window["labelDeviceType"]);
                Assert.False(window.Get<ComboBox>("comboBoxSensorType").Enabled);
                Assert.Equal(4, window.Get<ComboBox>("comboBoxOutputType").Items.Count);
                Assert.True(window.Get<ComboBox>("comboBoxOutputType").Enabled);
                Assert.True(window.Get<Button>("buttonSetZero").Visible);
                Assert.False(window.Get<GroupBox>("groupBox_MinMaxCalib").Visible);
                // The unit label and the cutoff only hold device values after Read settings.
                window.Click("buttonReadSettings", true);
                Assert.Equal("кПа", window["labelValueType"]);
                Assert.Equal(0, window.Get<NumericUpDown>("numericUpDownPercentCutoff").Value);
            }
        }

        /// <summary>
        /// Each row gives board, firmware, polling address, type label, sensor and output list
        /// sizes, and the sensor read back. Board 2 goes from 13 sensors and 4 outputs on firmware
        /// 2 to 14 and 2 on firmware 6.
        /// </summary>
        [Theory]
        [InlineData(2, 2, 0, "ТП-Б", 13, "XA(K)", 4)]
        [InlineData(2, 6, 5, "ТП-Б", 14, "XK(L)", 2)]
        [InlineData(1, 2, 0, "ТС-Б", 12, "50М", 4)]
        public void TemperatureBoardListsFollowTheFirmware(int board, int firmware, int address, string type, int sensors,
                                                          string sensor, int outputs)
        {
            using (var standIn = new StandIn(board, firmware, address))
            using (var window = new Window())
            {
                window.Connect(standIn, address);
                Assert.Equal(type, window["labelDeviceType"]);
                Assert.Equal(sensors, window.Get<ComboBox>("comboBoxSensorType").Items.Count);
                Assert.Equal(outputs, window.Get<ComboBox>("comboBoxOutputType").Items.Count);
                // The calculated correction button shows only below firmware 4, the case J13 uses
                // with firmware 2.
                Assert.Equal(firmware < 4, window.Get<Button>("btn_CalcAndWrite").Visible);
                window.Click("buttonReadSettings", true);
                Assert.Equal(sensor, window["comboBoxSensorType"]);
                // Connecting at an address reads that same address back into the polling address
                // list.
                Assert.Equal(address, window.Get<ComboBox>("comboBoxPollingAddres").SelectedIndex);
            }
        }

        [Fact]
        public void WrongInputShowsItsMessage()
        {
            using (var standIn = new StandIn(1, 6))
            using (var window = new Window())
            {
                // No port is picked yet, so the port prompt comes before any device call.
                Assert.Equal("Выберите пожалуйста COM-порт", window.Click("buttonConnect", false));
                window.Connect(standIn);
                // Expected texts come from the runtime's own conversion exceptions, so they match
                // in any UI culture.
                var notANumber = Record.Exception(() => Convert.ToSingle("x")).Message;

                // Save checks its inputs in a fixed order: the numbers, then the damping, then the
                // sensor type, then the output function. Each fix here exposes the next message.
                window["textBoxMinValue"] = "x";
                Assert.Equal(notANumber, window.Click("buttonSaveSettings", false));
                window["textBoxMinValue"] = "0";
                window["textBoxMaxValue"] = "100";
                // 0.25 is written in the current culture, so it parses and fails only the damping
                // check.
                window["textBoxDempfer"] = 0.25f.ToString();
                Assert.Equal("Слишком малое демпфируещее значение", window.Click("buttonSaveSettings", false));
                window["textBoxDempfer"] = "1";
                Assert.Equal("Выберите тип ЧЭ", window.Click("buttonSaveSettings", false));
                window.Get<ComboBox>("comboBoxSensorType").SelectedIndex = 1;
                Assert.Equal("Выберите тип выходной ф-ции", window.Click("buttonSaveSettings", false));

                window["textBoxAssemblyNum"] = "x";
                // The assembly number goes through Convert.ToInt32, so non-digits give its
                // FormatException text.
                Assert.Equal(Record.Exception(() => Convert.ToInt32("x")).Message, window.Click("buttonSetAssemblyNum", false));
                Assert.Equal("Выберите адрес опроса", window.Click("buttonWritePollingAddr", false));
                window["textBox_Etalon4"] = "x";
                Assert.Equal(notANumber, window.Click("buttonAdjustLow", false));
            }
        }
    }
}
