/*
 * Runs each user job end to end. A MainForm built through the Window helper connects to a StandIn
 * device, and the tests press buttons and fill combo boxes and text boxes as a user would, then
 * check what the form shows. Most jobs write a value, clear the field and press Read settings
 * through Read, so a pass shows the value came back from the device and did not merely stay in the
 * box. Expected numbers are formatted with F3 in the current culture to match the form's text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace HartCalibration.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md: a real MainForm and its Device against the stand-in
    /// transmitter, started from the control a user uses.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Board numbers handed to StandIn; FaultTests shows board 1 labelled ТС-Б and board 2
        /// ТП-Б.
        /// </summary>
        private const int PRESSURE = 0, THERMO_RESISTOR = 1, THERMOPAIR = 2;

        private static string F3(float value)
        {
            // Three decimals in the current culture, so 10.4f becomes 10.400 where the decimal
            // separator is a point.
            return value.ToString("F3");
        }

        private static string Read(Window window, string field)
        {
            // Clearing the field first means a stale value cannot pass the assertion; only the
            // read can refill it.
            window[field] = "";
            window.Click("buttonReadSettings", true);
            return window[field];
        }

        [Fact]
        public void J01_StartShowsTheTitledWindow()
        {
            // A types file whose last line has no description line after it.
            File.WriteAllLines("TypesData.txt", new[] { "U8 (0-255)*", "Байт", "FLOAT" }, Encoding.GetEncoding(1251));
            // Reset so the new window builds the table from the file just written; the line U8
            // (0-255)* yields key U8 with MaxValue 255. The file is written in code page 1251 so
            // the Cyrillic name line reads correctly.
            MainForm.tableTypes = null;
            try
            {
                using (var window = new Window())
                {
                    Assert.Equal("Hart Calibration Tool v1.0.0.0", window.Form.Text);
                    Assert.Equal("Настройка устройства", window.Get<TabControl>("tabControl1").SelectedTab.Text);
                    Assert.Equal(255, MainForm.tableTypes.FindByKey("U8").MaxValue);
                }
            }
            finally
            {
                // Deleted in finally so a failing assertion does not leave the file for later
                // windows.
                File.Delete("TypesData.txt");
            }
        }

        [Fact]
        public void J02_PortListShowsTheStandIn()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                var ports = window.Get<ComboBox>("comboBoxComPorts");
                ports.DroppedDown = true;
                Assert.Contains(standIn.Port, ports.Items.Cast<object>());
                ports.DroppedDown = false;
            }
        }

        [Fact]
        public void J03_ConnectShowsTheDevice()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 4))
            using (var window = new Window())
            {
                window.Connect(standIn);
                // 74565 is 0x012345, the last three identity bytes 1, 0x23, 0x45; hardware 2
                // matches the identity byte 0x10, which is 2 << 3.
                Assert.Equal("74565", window["textBoxHID"]);
                Assert.Equal("4", window["textBoxSoftVer"]);
                Assert.Equal("2", window["textBoxHardVer"]);
                Assert.Equal("Отключить", window["buttonConnect"]);
                Assert.False(window.Get<ComboBox>("comboBoxComPorts").Enabled);
                Assert.False(window.Get<ComboBox>("comboBoxHartAdress").Enabled);
                Assert.Equal("ТС-Б", window["labelDeviceType"]);
                Assert.Equal(14, window.Get<ComboBox>("comboBoxSensorType").Items.Count);
                Assert.True(window.Get<Button>("buttonAdjustLow").Visible);
                Assert.False(window.Get<Button>("btn_CalcAndWrite").Visible);
                Assert.False(window.Get<Button>("buttonSetZero").Visible);
            }

            // A command 0 reply too short for the identity: 12 bytes with the status.
            var reply = StandIn.ReplyFile(0, 0x06, 0x80, 0, 12, 0, 0, 254, 0x3E, 0x0A, 5, 5, 1, 4, 0x10, 0, 1);
            // Count 12 is two status bytes plus ten body bytes, two short of the twelve a full
            // identity carries. The script swallows the 10-byte request and then stays silent.
            using (var peer = new StandIn("head -c 10 >/dev/null; cat " + reply + "; sleep 30"))
            using (var window = new Window())
            {
                window.PickPort(peer);
                window.Click("buttonConnect", true);
                Assert.True(window.Device.isOpen);
                // The port is left open, but the form does not switch to connected.
                Assert.Equal("Подключить", window["buttonConnect"]);
            }
            File.Delete(reply);
        }

        [Fact]
        public void J04_DisconnectClearsAndFreesThePort()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                // A second click disconnects. It clears the identity fields and drops Device, so
                // the next Connect on the same StandIn proves the port was freed.
                window.Click("buttonConnect");
                Assert.Equal("Подключить", window["buttonConnect"]);
                Assert.Equal("", window["textBoxHID"]);
                Assert.Equal("", window["labelDeviceType"]);
                Assert.True(window.Get<ComboBox>("comboBoxComPorts").Enabled);
                Assert.True(window.Get<ComboBox>("comboBoxHartAdress").Enabled);
                Assert.Null(window.Device);
                window.Connect(standIn);
                Assert.Equal("Отключить", window["buttonConnect"]);
            }
        }

        [Fact]
        public void J05_ReadSettingsShowsWhatTheDeviceHolds()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 4))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window.Click("buttonReadSettings", true);
                // The percent equals the value because the range is 0 to 100. The 8 is 4 + 16 ×
                // 0.25 on the 4 to 20 scale.
                Assert.Equal(F3(25), window["textBoxValue"]);
                Assert.Equal("°C", window["labelValueType"]);
                Assert.Equal(F3(25), window["textBoxPercent"]);
                Assert.Equal(F3(8), window["textBoxSorce"]);
                Assert.Equal(F3(-200), window["textBoxMinSensor"]);
                Assert.Equal(F3(850), window["textBoxMaxSensor"]);
                Assert.Equal(1f.ToString("F1"), window["textBoxDempfer"]);
                Assert.Equal(F3(0), window["textBoxMinValue"]);
                Assert.Equal(F3(100), window["textBoxMaxValue"]);
                Assert.Equal(0, window.Get<ComboBox>("comboBoxOutputType").SelectedIndex);
                Assert.Equal("0", window["textBoxAssemblyNum"]);
                Assert.Equal(0, window.Get<ComboBox>("comboBoxPollingAddres").SelectedIndex);
                Assert.Equal("50М", window["comboBoxSensorType"]);
            }
        }

        [Fact]
        public void J06_AutoUpdateFollowsTheDevice()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                var autoUpdate = window.Get<CheckBox>("checkBoxAutoUpdate");
                // Checking the box starts timerAutoUpdate. The first update shows 10.4, which is 4
                // + 16 × 0.40 for the 40 reading.
                autoUpdate.Checked = true;
                Window.WaitFor(() => window["textBoxSorce"] == F3(10.4f), "the first update");
                Assert.Equal(F3(40), window["textBoxValue"]);
                Assert.Equal(F3(40), window["textBoxPercent"]);
                // Set100 fixes the output, so a later timer update shows 20 without any manual
                // read.
                window.Click("buttonSet100");
                Window.WaitFor(() => window["textBoxSorce"] == F3(20), "the next update", 8);
                window.Click("buttonConnect");
                // Disconnecting must also stop the timer, or it would keep polling a closed
                // device.
                Assert.False(window.Get<Timer>("timerAutoUpdate").Enabled);
            }
        }

        [Fact]
        public void J07_SaveSettingsOfATemperatureBoardReadsBack()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window["textBoxMinValue"] = (-50f).ToString();
                window["textBoxMaxValue"] = 150f.ToString();
                window["textBoxDempfer"] = 2.5f.ToString();
                // On board 1 firmware 6, index 8 is the sensor read back at the end as PT100
                // (1385).
                window.Get<ComboBox>("comboBoxSensorType").SelectedIndex = 8;
                window.Get<ComboBox>("comboBoxOutputType").SelectedIndex = 1;
                Assert.Null(window.Click("buttonSaveSettings", true));
                // The selections and damping are cleared before the read, so only the device's
                // answers can restore them.
                window.Get<ComboBox>("comboBoxSensorType").SelectedIndex = -1;
                window.Get<ComboBox>("comboBoxOutputType").SelectedIndex = -1;
                window["textBoxDempfer"] = "";
                Assert.Equal(F3(-50), Read(window, "textBoxMinValue"));
                Assert.Equal(F3(150), window["textBoxMaxValue"]);
                // Damping is shown with one decimal, unlike the F3 range fields.
                Assert.Equal(2.5f.ToString("F1"), window["textBoxDempfer"]);
                Assert.Equal("PT100 (1385)", window["comboBoxSensorType"]);
                Assert.Equal(1, window.Get<ComboBox>("comboBoxOutputType").SelectedIndex);
            }
        }

        [Fact]
        public void J07_SaveSettingsOfAPressureBoardReadsBack()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window["textBoxMinValue"] = 0f.ToString();
                window["textBoxMaxValue"] = 200f.ToString();
                // A damping of 0 saves on this board, while 0.25 is rejected on board 1 in
                // FaultTests.
                window["textBoxDempfer"] = 0f.ToString();
                window.Get<ComboBox>("comboBoxOutputType").SelectedIndex = 3;
                window.Get<NumericUpDown>("numericUpDownPercentCutoff").Value = 10;
                // Null means the save raised no message box.
                Assert.Null(window.Click("buttonSaveSettings", true));
                window.Get<ComboBox>("comboBoxOutputType").SelectedIndex = -1;
                window.Get<NumericUpDown>("numericUpDownPercentCutoff").Value = 0;
                Assert.Equal(F3(200), Read(window, "textBoxMaxValue"));
                Assert.Equal("кПа", window["labelValueType"]);
                Assert.Equal(3, window.Get<ComboBox>("comboBoxOutputType").SelectedIndex);
                Assert.Equal(10, window.Get<NumericUpDown>("numericUpDownPercentCutoff").Value);
            }
        }

        [Fact]
        public void J08_CurrentValueBecomesTheRangeBound()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 4))
            using (var window = new Window())
            {
                window.Connect(standIn);
                // Min takes the live 25 and leaves max at 100; then max also becomes 25,
                // collapsing the range to one point.
                window.Click("buttonSetMinValue", true);
                Assert.Equal(F3(25), Read(window, "textBoxMinValue"));
                Assert.Equal(F3(100), window["textBoxMaxValue"]);
                window.Click("buttonSetMaxValue", true);
                Assert.Equal(F3(25), Read(window, "textBoxMaxValue"));
            }
        }

        [Fact]
        public void J09_AssemblyNumberReadsBack()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window["textBoxAssemblyNum"] = "123456";
                window.Click("buttonSetAssemblyNum", true);
                // The number is read back from the device after the field is cleared.
                Assert.Equal("123456", Read(window, "textBoxAssemblyNum"));
            }
        }

        [Fact]
        public void J10_PollingAddressReadsBack()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                var address = window.Get<ComboBox>("comboBoxPollingAddres");
                address.SelectedIndex = 3;
                window.Click("buttonWritePollingAddr", true);
                address.SelectedIndex = -1;
                window.Click("buttonReadSettings", true);
                Assert.Equal(3, address.SelectedIndex);
            }
        }

        [Fact]
        public void J11_CrcShowsTheDevicesValue()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                var before = window.Click("buttonCheckCRC", true);
                // The result is four uppercase hex digits. Writing a new assembly number changes
                // the device's data, so the second check must give a different message.
                Assert.Matches(new Regex("^CRC верен, CRC = 0x[0-9A-F]{4}$"), before);
                window["textBoxAssemblyNum"] = "7";
                window.Click("buttonSetAssemblyNum", true);
                Assert.NotEqual(before, window.Click("buttonCheckCRC", true));
            }
        }

        [Fact]
        public void J12_FixedOutputSetsTheCurrent()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                var levels = new[] { "buttonSet0", "buttonSet25", "buttonSet50", "buttonSet75", "buttonSet100" };
                for (var i = 0; i < levels.Length; i++)
                {
                    window.Click(levels[i], true);
                    // Level i gives 4 + 4i, so the five buttons give 4, 8, 12, 16 and 20.
                    Assert.Equal(F3(4 + 4 * i), Read(window, "textBoxSorce"));
                }
                window.Click("buttonSetReset", true);
                // Reset releases the fixed output, and the live 40 reading returns 10.4.
                Assert.Equal(F3(10.4f), Read(window, "textBoxSorce"));
            }
        }

        [Fact]
        public void J13_TwoPointCorrectionOnTheDevice()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 4))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window.Click("btn_ReadRawTemp4", true);
                // The raw reading is shown with four decimals, unlike the F3 fields.
                Assert.Equal(25f.ToString("F4"), window["textBox_Raw4"]);
                window["textBox_Etalon4"] = "30";
                window.Click("buttonAdjustLow", true);
                // The low-point reference 30 moves the reading from 25 to 30, and resetting the
                // correction brings back 25.
                Assert.Equal(F3(30), Read(window, "textBoxValue"));
                window.Click("btn_ResetCorrection", true);
                Assert.Equal(F3(25), Read(window, "textBoxValue"));
                window.Click("btn_ReadRawTemp20", true);
                window["textBox_Etalon20"] = "50";
                window.Click("buttonAdjustHight", true);
                Assert.Equal(F3(50), Read(window, "textBoxValue"));
            }
        }

        [Fact]
        public void J13_TwoPointCorrectionCalculatedForOldFirmware()
        {
            using (var standIn = new StandIn(THERMOPAIR, 2))
            using (var window = new Window())
            {
                window.Connect(standIn);
                // Firmware 2 offers the calculated correction that newer firmware hides.
                Assert.True(window.Get<Button>("btn_CalcAndWrite").Visible);
                window.Click("btn_ReadRawTemp4", true);
                // Raw 25 and 125 against references 30 and 130 give slope (130 - 30) / (125 - 25)
                // = 1 and offset 5, so the live 25 reads 30.
                window["textBox_Raw20"] = "125";
                window["textBox_Etalon4"] = "30";
                window["textBox_Etalon20"] = "130";
                window.Click("btn_CalcAndWrite", true);
                Assert.Equal(F3(30), Read(window, "textBoxValue"));
            }
        }

        [Fact]
        public void J14_ZeroMakesThePressureReadZero()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                // The zero job raises a message beginning Перед вызовом; after it, the pressure
                // reads 0 in place of 40.
                Assert.StartsWith("Перед вызовом", window.Click("buttonSetZero", true));
                Assert.Equal(F3(0), Read(window, "textBoxValue"));
            }
        }

        [Fact]
        public void J15_FactoryResetRestoresTheDefaults()
        {
            using (var standIn = new StandIn(THERMO_RESISTOR, 4))
            using (var window = new Window())
            {
                window.Connect(standIn);
                window.Click("buttonSetMinValue", true);
                Assert.Equal(F3(25), Read(window, "textBoxMinValue"));
                // Factory reset asks for confirmation first, then puts the min bound back from 25
                // to 0.
                Assert.StartsWith("Вы уверены", window.Click("buttonReset2Factory", true));
                Assert.Equal(F3(0), Read(window, "textBoxMinValue"));
            }
        }

        [Fact]
        public void J16_QueueCounterShowsTheQueueLength()
        {
            using (var standIn = new StandIn(PRESSURE, 6))
            using (var window = new Window())
            {
                window.Connect(standIn);
                var counter = window.Get<ToolStripStatusLabel>("toolStripStatusCommandsCount");
                // most keeps the highest count seen, since the label may peak between two checks.
                var most = 0;
                window.Click("buttonReadSettings");
                Window.WaitFor(() =>
                {
                    int count;
                    most = Math.Max(most, int.TryParse(counter.Text, out count) ? count : 0);
                    // Both conditions are needed: before any command is queued the label may
                    // already read 0.
                    return most > 0 && counter.Text == "0";
                }, "the queue to empty");
                // The peak must lie between 2 and 7, so a counter that never rose above 1 fails.
                Assert.InRange(most, 2, 7);
            }
        }
    }
}
