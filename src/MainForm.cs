/*
 * Runs the calibration and setup form for a HART field device. User actions build small byte
 * payloads, most of them starting with DEVICE_PASSWORD, and queue them on device as
 * HartMessageQueue items tagged with a command number. Replies come back through RecieveData,
 * which hands each one to Update on the UI thread, and Update switches on the command number to
 * fill controls. Shared state ties requests to replies: InfoDevice's board type and software
 * version choose sensor lists, code offsets and visible buttons; InfoParams and dataValues are
 * sized by the parameter-count reply; tboxAdcNum and oldProtocol carry context forward to later
 * replies. A connect must come first, because nearly every handler dereferences device.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HartCalibration.Properties;

#endregion

namespace HartCalibration
{
    public partial class MainForm : Form
    {
        #region Calibration
        /// <summary>
        /// Calibration kinds; a member is stored as a byte in calibrationType and sent as byte 1 of
        /// the raw-value request. No member has the value 4.
        /// </summary>
        enum CALIBRATION_TYPE : int
        {
            /// <summary>
            /// While calibrationType holds this value, btnGetRawValue_Click refuses to send
            /// anything and asks the user to pick a type.
            /// </summary>
            NOTHING           = 0,
            THERMOPAIR        = 1,
            COMPENSATION      = 2,
            RESISTANCE        = 3,

            /// <summary>
            /// Chosen by radioButtonTemperature; the fixed 4 mA / 20 mA raw reads and the
            /// correction writes also send this value 5 as byte 1.
            /// </summary>
            TEMPERATURE       = 5,
            PRESSURE          = 6,
        }
        #endregion

        #region SENSOR_TYPES

        /// <summary>
        /// Sensor names for thermo-resistor boards with software version below 3; the selected
        /// index is sent unchanged as the sensor code.
        /// </summary>
        private readonly String[] THERMO_RESISTOR = {"Сопротивление","50М","100М","50П (1391)","100П (1391)","500П (1391)", "PT100 (1385)", "PT500 (1385)", "PT1000 (1391)", "Ni100 (1617)", "Ni500 (1617)", "Ni1000 (1617)"};
        /// <summary>
        /// Thermo-resistor list for software version 3 and later; buttonSaveSettings adds 1 to the
        /// index to form the code, and the input-type reply subtracts 1.
        /// </summary>
        private readonly String[] THERMO_RESISTOR2 = {"Сопротивление","50М","100М","50П (1391)","100П (1391)","500П (1391)","1000П (1391)", "PT50 (1385)", "PT100 (1385)", "PT500 (1385)", "PT1000 (1391)", "100Н (1617)", "500Н (1617)", "1000Н (1617)" };
        /// <summary>
        /// Thermocouple list for software below 3; the sensor code is the index plus 12, so index 0
        /// is sent as code 12.
        /// </summary>
        private readonly String[] THERMOPAIR = { "Милливольты", "XA(K)", "XK(L)","HH(N)","GK(J)","PP(S)","PP(R)","PR(B)","MK(T)","XK(E)","BP(A-1)","BP(A-2)","BP(A-3)"};
        /// <summary>
        /// Thermocouple list for software version 3 and later; the code is the index plus 15.
        /// Example: a reply code of 19 gives index 4, which selects "XA(K)".
        /// </summary>
        private readonly String[] THERMOPAIR2 = { "Милливольты", "XK(L)", "GK(J)", "HH(N)", "XA(K)", "PP(S)", "PP(R)", "PR(B)", "BP(A-1)", "BP(A-2)", "BP(A-3)", "MK(T)", "XK(E)", "MK(M)" };

       

        #endregion

        /// <summary>
        /// 1 means attribute and value replies carry no parameter number, so Update takes it from
        /// the parametr value queued with the request. A multi-byte attribute reply sets it to 0,
        /// and a later value reply then reads the number from its first byte.
        /// </summary>
        private int oldProtocol = 1;
        #region GET_VARIABLE_TYPE
        /// <summary>
        /// Turns the unit code at byte 4 of the primary-variable reply into a unit label; codes not
        /// listed here, and 0xFA, give an empty string.
        /// </summary>
        private String GetVariableType(byte type)
        {
            String res = "";
            switch (type)
            {
                case 0x20:
                    res = "°C";
                    break;
                case 0x21:
                    res = "°F";
                    break;
                case 0x23:
                    res = "°K";
                    break;
                case 0x24:
                    res = "мВ";
                    break;
                case 0x3a:
                    res = "В";
                    break;
                case 0x27:
                    res = "мА";
                    break;
                case 0x26:
                    res = "Гц";
                    break;
                case 0x25:
                    res = "Ом";
                    break;
                case 0xA3:
                    res = "кОм";
                    break;
                case 0xFA:
                    res = "";
                    break;
                case 0x6:
                    res = "пси";
                    break;
                case 0x7:
                    res = "бар";
                    break;
                case 0x8:
                    res = "мбар";
                    break;
                case 0xB:
                    res = "Па";
                    break;
                case 0xC:
                    res = "кПа";
                    break;
                case 0xD:
                    res = "МПа";
                    break;

            }

            return res;
        }
        #endregion

        #region HART_COMMAND
        /// <summary>
        /// Command numbers passed as the third argument of HartMessageQueue and matched against
        /// msg.Command in Update's switch. The same constant serves for the request and for
        /// recognising its reply.
        /// </summary>
        private const int HART_READ_IDENTIFIER = 0;
        private const int HART_READ_PRIMARY_VARIABLE = 1;
        private const int HART_READ_CURRENT = 2;
        private const int HART_WRITE_POLLING_ADDR = 6;
        private const int HART_READ_LOOP_CONF = 7;
        private const int HART_GET_TAG = 13;
        private const int HART_READ_SENSOR = 14;
        private const int HART_READ_DEVICE_INFO = 15;
        private const int HART_READ_ASSEMBLY_NUM = 16;
        private const int HART_WRITE_ASSEMBLY_NUM = 19;
        private const int HART_WRITE_DEMPFER_VALUE = 34;
        private const int HART_SET_PRIMARY_RANGE = 35;
        private const int HART_SET_PRIMARY_VALUE_MAXIMUM = 36;
        private const int HART_SET_PRIMARY_VALUE_MINIMUM = 37;
        private const int HART_WRITE_PRIMARY_VAR_TRANSFER_FUNC = 47;
        private const int HART_SET_ZERO = 52;
        /// <summary>
        /// The parameter table is read in stages: 122 returns the count, 123 returns each
        /// parameter's attributes and 124 its value, so 123 and 124 need the arrays that the 122
        /// reply creates.
        /// </summary>
        private const int HART_GET_NUMBER_PARAMETRS = 122;
        private const int HART_GET_ATTRIBYTES_COMMAND = 123;
        private const int HART_GET_VALUE_PARAMETR = 124;
        private const int HART_SET_VALUE_PARAMETR = 125;
        private const int HART_GET_ADC_DATA = 126;
        private const int HART_SET_NONLINEAR_COEF = 127;
        private const int HART_GET_CRC = 128;
        private const int HART_GET_RAW_VALUE = 129;
        private const int HART_SET_CALIBRATION_COEF = 130;
        private const int HART_SET_OUTPUT_VALUE = 131;
        private const int HART_GET_BOARD_VALUE = 132;
        private const int HART_CALIB_SOURCE = 133;
        private const int HART_SET_DEFAULT_SOURCE = 134;
        private const int HART_SAVE_SETTINGS = 135;
        private const int HART_WRITE_2_FACTORY = 136;
        private const int HART_CHANGE_INPUT_TYPES = 200;
        private const int HART_CUTOFF_VALUE = 201;
        private const int HART_ADJUST_LOW = 202;
        private const int HART_ADJUST_HIGHT = 203;
        private const int HART_RESET_2_FACTORY = 206;
        #endregion

        /// <summary>
        /// Device state shared by replies and handlers; the constructor binds the three info text
        /// boxes to it, and its board type and software version drive most branching in Update and
        /// buttonSaveSettings.
        /// </summary>
        HartDeviceInfo InfoDevice = new HartDeviceInfo();
        
        #region FIELDS
        private const string APP_NAME = "Hart Calibration Tool v";
        /// <summary>
        /// Put in byte 0 of most vendor-command payloads. The standard reads, set min/max, save
        /// source, reset factory and set zero send a payload without it.
        /// </summary>
        private const byte DEVICE_PASSWORD = 0x7B;
        /// <summary>
        /// One OneParam per device parameter, created on the parameter-count reply and bound as the
        /// grid's data source, so array index, grid row and parameter number are the same. It is
        /// null before that reply and after each connect.
        /// </summary>
        private OneParam[] InfoParams;
        /// <summary>
        /// Static, so InitБазаДанных fills it only on first use per process; it supplies
        /// ТипColumn's items and the ranges checked in CellValidating.
        /// </summary>
        internal static Types.ТаблицаТиповDataTable tableTypes = null;
        /// <summary>
        /// Parallel to InfoParams; an entry is created only when a value reply arrives or the user
        /// edits that value cell.
        /// </summary>
        private ValueObject[] dataValues; //чтение данных с прибора и предоставление их в контролы
        private Device device = null;
        /// <summary>
        /// Set by the calibration radio buttons and sent as byte 1 of the raw-value request.
        /// </summary>
        private byte calibrationType = (byte)CALIBRATION_TYPE.NOTHING; //тип корректировки
        /// <summary>
        /// Set when a value cell becomes dirty; CellEndEdit only parses and offers to write while
        /// it is true and then clears it, so leaving an unchanged cell sends nothing.
        /// </summary>
        private bool isEdited = false; //редактировалась ли структура вручную за последнее время
        /// <summary>
        /// Which ADC text box (1 to 5, taken from the clicked button's Tag) the next ADC reply
        /// fills. Only the latest click is remembered, and the reply resets it to 0, which matches
        /// no box.
        /// </summary>
        private byte tboxAdcNum = 0;
        #endregion

        /// <summary>
        /// Relative path, so File.Exists and ReadAllLines resolve it against the process's current
        /// directory.
        /// </summary>
        protected static string _fileDataTypes = "TypesData.txt";

        public MainForm()
        {
            // Must run before InitБазаДанных, which sets the data source of the ТипColumn the
            // designer code creates.
            InitializeComponent();
            InitБазаДанных();
            // Plain assignment, so any handler set earlier is replaced rather than chained; reply
            // delivery goes only to RecieveData.
            HartCallbacs.MessageRecievedEvent = RecieveData;
            Callbacks.CallbackCommandsCount = CommandsCount;
            

            // Title is the fixed prefix plus the assembly version; LoadParamsFromFile later
            // replaces it with the file's first line.
            this.Text = APP_NAME + typeof(MainForm).Assembly.GetName().Version;
            // Keeps the grid to the four designer columns when InfoParams is bound. ЗначениеColumn
            // has no DataPropertyName, so its cells are filled by hand in
            // deviceRecieveValueParametr.
            dataGridViewParams.AutoGenerateColumns = false;


            // The bindings read InfoDevice's properties when bound; the identifier reply also
            // writes the boxes' Text directly.
            textBoxHID.DataBindings.Add("Text", InfoDevice, "Идентификатор");
            textBoxSoftVer.DataBindings.Add("Text", InfoDevice, "ВерсияПрограммы");
            textBoxHardVer.DataBindings.Add("Text", InfoDevice, "ВерсияЖелеза");
            groupBoxInfoDevice.Enabled = false;
            groupBoxCalibratePressureNonLinear.Enabled = true;
            toolStripQuickButtons.Enabled = false;

            openFileDialog1.InitialDirectory = Application.StartupPath;


            // Start with as many control-value rows as the point counter shows, which is 3 from
            // the designer.
            dataGridViewControlValues.RowCount = (int) numericUpDownControl.Value;

          
            // The five read buttons share one handler; their Tags "1" to "5" pick the ADC text box
            // the reply fills.
            btnRADC.Click += btnReadAdc;
            btnRADC2.Click += btnReadAdc;
            btnRADC3.Click += btnReadAdc;
            btnRADC4.Click += btnReadAdc;
            btnRADC5.Click += btnReadAdc;

            // The output-level buttons share one handler that sends their Tag as the level code:
            // "5" to "9" for 0 % to 100 %, "0" for the reset button.
            buttonSet0.Click += SetOutputValue;
            buttonSet25.Click += SetOutputValue;
            buttonSet50.Click += SetOutputValue;
            buttonSet75.Click += SetOutputValue;
            buttonSet100.Click += SetOutputValue;
            buttonSetReset.Click += SetOutputValue;

            // Both calibration panels start hidden, and no code here shows them again.
            groupBoxCalibratePressureNonLinear.Visible = false;
            groupBoxCalibrateTemperature.Visible = false;
            tabControl1.BringToFront();
            dataGridViewControlValues.BringToFront();
            this.MaximumSize = new System.Drawing.Size(912, 825);
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The settings tab stays disabled until the board-type reply arrives.
            tabPage2.Enabled = false;
            // Removes the parameter-grid tab from the tab control; the grid still exists and is
            // still filled by replies, it is just not displayed.
            tabPage1.Parent = null;
            // Hidden toolbar: its buttons, including the parameter-table and write-to-factory
            // actions, cannot be clicked while it stays invisible.
            toolStripQuickButtons.Visible = false;
            // Current-loop correction inputs start disabled; nothing in this code enables them.
            textBoxRealSource.Enabled = false;
            buttonCalibSource.Enabled = false;
            buttonSaveSource.Enabled = false;
            buttonSetDefaultSource.Enabled = false;
            groupBox_MinMaxCalib.Visible = true;
        }

        /// <summary>
        /// Payload is {DEVICE_PASSWORD, Tag as byte}; e.g. the 50 % button (Tag "7") sends
        /// {DEVICE_PASSWORD, 7} with command 131.
        /// </summary>
        private void SetOutputValue(object sender, EventArgs e)
        {
            Button btn = (Button) sender;
            var msg = new byte[] {DEVICE_PASSWORD, Convert.ToByte(btn.Tag)};
            device.AddMessage(new HartMessageQueue(1, 0, HART_SET_OUTPUT_VALUE, msg));
        }

        /// <summary>
        /// Records the button's Tag before queueing so the ADC reply can find its target box; the
        /// four zero bytes follow the password.
        /// </summary>
        private void btnReadAdc(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            var msg = new byte[] { DEVICE_PASSWORD, 0, 0, 0, 0 };
            tboxAdcNum = Convert.ToByte(btn.Tag);
            device.AddMessage(new HartMessageQueue(1, 0, HART_GET_ADC_DATA, msg));
        }


        #region CALLBACK_LISTENERS

        /// <summary>
        /// Runs from the Device callback; dequeues at most one reply per call and uses BeginInvoke
        /// so Update touches controls on the thread that owns the form.
        /// </summary>
        private void RecieveData()
        {
            if (device.recvdMessages.Count != 0)
            {
                var msg = device.recvdMessages.Dequeue();
                this.BeginInvoke(new Action( () =>
                        Update(msg.Command, msg.parametr, msg.Data)));
            }
        }
        /// <summary>
        /// Dispatches one reply. data is the reply payload, parametr is the value queued with the
        /// matching request, and command selects which controls are filled.
        /// </summary>
        public void Update(int command, int parametr, byte[] data)
        {
            switch (command)
            {
                case HART_READ_IDENTIFIER:
                {
                    // Shorter identifier replies are ignored, leaving the form disconnected.
                    // Array.Reverse works in place, so for a 12-byte reply reversed index k is
                    // original index 11 − k.
                    if (data.Length < 12) break;
                    Array.Reverse(data);
                    InfoDevice.ВерсияЖелеза = (data[7]>>3);
                    InfoDevice.ВерсияПрограммы = data[6];
                    // For a 12-byte reply the identifier takes original bytes 0, 1 and 2 as its
                    // low, middle and high byte; the hardware version is the top five bits of
                    // original byte 4.
                    InfoDevice.Идентификатор = data[11] | (data[10] << 8) | (data[9] << 16);

                    // This flag, not buttonConnect_Click, marks the connection; until this reply
                    // arrives the connect button still acts as connect.
                    InfoDevice.Подключен = true;
                    groupBoxInfoDevice.Enabled = true;
                    groupBoxCalibratePressureNonLinear.Enabled = true;
                    toolStripQuickButtons.Enabled = true;
                    buttonConnect.Text = "Отключить";
                    //удаленное чтение типов датчиков 
                    byte[] par = new byte[1];
                    par[0] = DEVICE_PASSWORD;

                    // Identification triggers the board-type request; its reply picks the sensor
                    // lists and enables the settings tab.
                    device.AddMessage(new HartMessageQueue(1, 0, HART_GET_BOARD_VALUE,
                    par));
                    textBoxHID.Text = InfoDevice.Идентификатор.ToString();
                    textBoxHardVer.Text = InfoDevice.ВерсияЖелеза.ToString();
                    textBoxSoftVer.Text = InfoDevice.ВерсияПрограммы.ToString();
                    //запрет выбора порта и адреса
                    comboBoxComPorts.Enabled = false;
                    comboBoxHartAdress.Enabled = false;
                }
                break;
                
                // The first four reply bytes are read as an Int32 in the machine's byte order,
                // without reversal.
                case HART_GET_ADC_DATA:
                         switch (tboxAdcNum)
                         {
                             case 1:
                                 tbAdc1.Text = BitConverter.ToInt32(data, 0).ToString(CultureInfo.InvariantCulture);
                                 break;
                             case 2:
                                 tbAdc2.Text = BitConverter.ToInt32(data, 0).ToString(CultureInfo.InvariantCulture);
                                 break;
                             case 3:
                                 tbAdc3.Text = BitConverter.ToInt32(data, 0).ToString(CultureInfo.InvariantCulture);
                                 break;
                             case 4:
                                 tbAdc4.Text = BitConverter.ToInt32(data, 0).ToString(CultureInfo.InvariantCulture);
                                 break;
                             case 5:
                                 tbAdc5.Text = BitConverter.ToInt32(data, 0).ToString(CultureInfo.InvariantCulture);
                                 break;
                         }
                     
                    // Cleared so a later ADC reply without a fresh button click fills no box.
                    tboxAdcNum = 0;
                
                break;
                case HART_GET_ATTRIBYTES_COMMAND:
                {
                    // A reply longer than one byte is the extended layout: after copying and
                    // reversing, byte 0 is the access flag (0x02 = writable), byte 1 the parameter
                    // number, byte 2 the type code and the rest the name.
                    if (data.Length > 1)
                    {
                        oldProtocol = 0;
                        var data2 = new byte[data.Length];
                        Array.Copy(data, 0, data2, 0, data.Length);
                        Array.Reverse(data2, 0, data2.Length);
                        // The parameter number indexes InfoParams and the grid rows, so the count
                        // reply must have arrived first.
                        InfoParams[data2[1]].Изменяемый = data2[0] == 0x02;
                        dataGridViewParams.Rows[data2[1]].DefaultCellStyle.BackColor = InfoParams[data2[1]].Изменяемый
                                                                                           ? Color.LightGreen
                                                                                           : Color.LightGray;
                        // Because the whole copy is reversed, the name is decoded from the
                        // device's first length − 3 bytes in reverse order, using code page 1251.
                        var name = Encoding.GetEncoding(1251).GetString(data2, 3, data2.Length - 3);
                        InfoParams[data2[1]].Отображать = true;
                        InfoParams[data2[1]].ИмяПараметра = name;
                        InfoParams[data2[1]].Тип = GetVariableString(data2[2]);
                        InfoParams[data2[1]].КоличествоБайт = GetVariableCount(data2[2]);
                    }
                    else
                    {
                        // One-byte reply: only the access flag is present, so the parameter number
                        // comes from the queued parametr.
                        oldProtocol = 1;
                        InfoParams[parametr].Изменяемый = data[0] == 0x02;
                        // Green rows are writable, gray rows are read-only; CellBeginEdit uses the
                        // same flag to block edits.
                        dataGridViewParams.Rows[parametr].DefaultCellStyle.BackColor = InfoParams[parametr].Изменяемый
                                                                                           ? Color.LightGreen
                                                                                           : Color.LightGray;
                    }
                    break;
                }
                case HART_GET_VALUE_PARAMETR:
                    {
                        // The layout follows the most recent attribute reply. Example in the
                        // extended layout: {3, a, b, c, d} gives parameter 3 the value bytes {a,
                        // b, c, d}.
                        if(oldProtocol == 1)
                        {
                            deviceRecieveValueParametr(parametr, data);
                        }
                        else
                        {
                        var dataNew = new byte[data.Length-1];
                        Array.Copy(data, 1, dataNew, 0, data.Length-1);
                        deviceRecieveValueParametr(data[0], dataNew);
                        }
                    }
                    break;
                case HART_GET_NUMBER_PARAMETRS:
                    // data[0] is the parameter count N (at most 255); the arrays below get N
                    // entries with index = parameter number.
                    dataGridViewParams.Rows.Add(data[0]);
                    InfoParams = new OneParam[data[0]];
                    dataValues = new ValueObject[data[0]];
                    InfoDevice.КоличествоПараметров = data[0];
                    for (byte i = 0; i < data[0]; i++)
                    {
                        InfoParams[i] = new OneParam();
                    }
                    // Binding the array makes row i show InfoParams[i], which the index-based
                    // lookups elsewhere depend on.
                    dataGridViewParams.DataSource = InfoParams;
                    // Queues one attribute request per parameter, which names, types and colours
                    // the rows as replies come in.
                    deviceGetAtribytes(); 
                    break;
                case HART_GET_CRC:
                    // Bytes are reversed before printing, so a reply {0x34, 0x12} is shown as
                    // 0x1234.
                    Array.Reverse(data);
                    MessageBox.Show("CRC верен, CRC = 0x" + BitConverter.ToString(data).Replace("-", string.Empty),
                        @"Проверка контрольной суммы");
                    break;
                case HART_GET_RAW_VALUE:
                {
                    // After reversal byte 0 is the point index (the reply's last byte) and bytes 1
                    // to 4 hold the float. For original {f0, f1, f2, f3, idx} the reversed array
                    // is {idx, f3, f2, f1, f0}, so ToSingle reads the device's big-endian float
                    // correctly.
                    Array.Reverse(data, 0, data.Length);
                    // Indexes 99 and 100 are the fixed 4 mA and 20 mA points requested by
                    // btn_ReadRawTemp4 and btn_ReadRawTemp20.
                    if (data[0] == 99)
                    {
                        textBox_Raw4.Text = BitConverter.ToSingle(data, 1).ToString("F4");
                        break;
                    }
                    if (data[0] == 100)
                    {
                        textBox_Raw20.Text = BitConverter.ToSingle(data, 1).ToString("F4");
                        break;
                    }
                    // Any other index is a row of the control-value grid; an index past the last
                    // row is dropped.
                    if (data[0] >= dataGridViewControlValues.RowCount) break;
                    dataGridViewControlValues.Rows[data[0]].Cells[1].Value = BitConverter.ToSingle(data, 1).ToString("F4");
                    break;
                }
                case HART_GET_BOARD_VALUE:
                    {
                        // Byte 1 is the board type and byte 0 the output type; everything below
                        // depends on the board type stored here.
                        InfoDevice.Тип_Датчика = (HartDeviceInfo.BOARD_TYPE)data[1];
                        InfoDevice.Тип_Выхода = (HartDeviceInfo.SOURCE_TYPE)data[0];

                        // Thermocouple and thermo-resistor boards share this branch; any other
                        // board type falls to the else branch.
                        if(InfoDevice.Тип_Датчика==HartDeviceInfo.BOARD_TYPE.THERMOPAIR||InfoDevice.Тип_Датчика==HartDeviceInfo.BOARD_TYPE.THERMO_RESISTOR)
                        {
                            if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMO_RESISTOR)
                            {
                                labelDeviceType.Text = "ТС-Б";
                                comboBoxSensorType.Items.Clear();
                                // Version 3 and later use the longer list; its code offset in
                                // buttonSaveSettings and the input-type reply must match the list
                                // chosen here.
                                if (InfoDevice.ВерсияПрограммы >=3)
                                {
                                    comboBoxSensorType.Items.AddRange(THERMO_RESISTOR2);
                                }
                                else
                                {
                                    comboBoxSensorType.Items.AddRange(THERMO_RESISTOR);
                                }

                                // From version 4 the per-point adjust buttons replace the single
                                // calculate-and-write button.
                                if (InfoDevice.ВерсияПрограммы >= 4)
                                {
                                    buttonAdjustHight.Visible = true;
                                    buttonAdjustLow.Visible = true;
                                    btn_CalcAndWrite.Visible = false;

                                }
                                else
                                {
                                    btn_CalcAndWrite.Visible = true;
                                }
                            }
                            else
                            {
                                labelDeviceType.Text = "ТП-Б";
                                comboBoxSensorType.Items.Clear();
                                if (InfoDevice.ВерсияПрограммы >= 3)
                                {
                                    
                                    comboBoxSensorType.Items.AddRange(THERMOPAIR2);
                                }
                                else
                                {
                                    comboBoxSensorType.Items.AddRange(THERMOPAIR);
                                }


                                if (InfoDevice.ВерсияПрограммы >= 4)
                                {
                                    buttonAdjustHight.Visible = true;
                                    buttonAdjustLow.Visible = true;
                                    btn_CalcAndWrite.Visible = false;

                                }
                                else
                                {
                                    btn_CalcAndWrite.Visible = true;
                                }
                            }
                            buttonSetZero.Visible = false;
                            comboBoxSensorType.Enabled = true;
                            // From version 6 the output function list shrinks to two entries,
                            // index 0 and 1, which map to codes 0x00 and 0xF0 when saving and
                            // reading.
                            if (InfoDevice.ВерсияПрограммы >= 6)
                            {
                                comboBoxOutputType.Enabled = true;
                                comboBoxOutputType.Items.Clear();

                                comboBoxOutputType.Items.Add("Линейно возрастающая");
                                comboBoxOutputType.Items.Add("Линейно убывающая");

                            }
                            // The cutoff percentage is only written for boards outside this
                            // branch.
                            numericUpDownPercentCutoff.Enabled = false;
                            
                        }
                        else
                        {
                            // Boards outside the two thermal types keep the designer's four output
                            // functions, enable cutoff, hide the two-point correction group and
                            // show zero shift.
                            labelDeviceType.Text = "ИД-ЦC";
                            comboBoxSensorType.Enabled = false;
                            comboBoxOutputType.Enabled = true;
                            numericUpDownPercentCutoff.Enabled = true;
                            groupBox_MinMaxCalib.Visible = false;
                            buttonSetZero.Visible = true;
                            
                            
                        }
                        // Enabled only after the board type is known, because the save and read
                        // handlers branch on it.
                        tabPage2.Enabled = true;

                    }
                    break;

                case HART_READ_PRIMARY_VARIABLE:
                {
                        // Unit code at byte 4, float value at bytes 0 to 3 in machine byte order.
                        labelValueType.Text = GetVariableType(data[4]);

                        textBoxValue.Text = BitConverter.ToSingle(data, 0).ToString("F3");
                }
                    break;
                case HART_READ_CURRENT:
                {
                        // Two floats in machine order: percent of range at offset 0 and loop
                        // current at offset 4.
                        textBoxPercent.Text = BitConverter.ToSingle(data, 0).ToString("F3");
                        textBoxSorce.Text = BitConverter.ToSingle(data, 4).ToString("F3");
                }
                    break;
                case HART_READ_SENSOR:
                {
                        // Sensor lower and upper limits are floats at offsets 4 and 8.
                        textBoxMinSensor.Text = BitConverter.ToSingle(data, 4).ToString("F3");
                        textBoxMaxSensor.Text = BitConverter.ToSingle(data, 8).ToString("F3");
                }
                    break;
                case HART_READ_DEVICE_INFO:
                    {
                        // Offsets follow the reply layout used here: damping at byte 3, lower
                        // range value at 7, upper range value at 11, and the transfer-function
                        // code at 16.
                        // Floats are read in native little-endian order without reversal.
                        textBoxDempfer.Text = BitConverter.ToSingle(data, 3).ToString("F1");
                        textBoxMinValue.Text = BitConverter.ToSingle(data, 7).ToString("F3");
                        textBoxMaxValue.Text = BitConverter.ToSingle(data, 11).ToString("F3");

                        byte transferFunction = data[16];
                        if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.PRESSURE)
                        {
                            // Pressure codes 0 and 1 are used as indexes directly; 0xF0 and 0xF1
                            // map to the two decreasing entries, 2 and 3. Any other code leaves
                            // the selection as it was.
                            if (transferFunction > 0x01)
                            {
                                switch (transferFunction)
                                {
                                    case 0xF0:
                                        comboBoxOutputType.SelectedIndex = 2;
                                        break;
                                    case 0xF1:
                                        comboBoxOutputType.SelectedIndex = 3;
                                        break;

                                }
                            }
                            else
                            {
                                comboBoxOutputType.SelectedIndex = transferFunction;
                            }
                        }
                        else
                        {
                            // Thermal boards map 0x00 to index 0 and 0xF0 to index 1, the inverse
                            // of what buttonSaveSettings sends; other codes change nothing.
                            switch (transferFunction)
                            {
                                case 0x00:
                                    comboBoxOutputType.SelectedIndex = 0;
                                    break;
                                case 0xF0:
                                    comboBoxOutputType.SelectedIndex = 1;
                                    break;
                            }
                        }


                    }
                    break;
                case HART_CHANGE_INPUT_TYPES:
                    {
                        // data[0] is the device's sensor code; subtracting the same offset that
                        // buttonSaveSettings adds gives the list index. Example: a thermo-resistor
                        // on version 3 with code 4 selects index 3.
                        byte typeCount = 0;
                        if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMOPAIR)
                        {
                            if (InfoDevice.ВерсияПрограммы >= 3)
                            {
                                typeCount = 15;
                            }
                            else
                            {
                                typeCount = 12;
                            }
                            if (data[0] - typeCount < comboBoxSensorType.Items.Count)
                                comboBoxSensorType.SelectedIndex = data[0] - typeCount;
                        }
                        if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMO_RESISTOR)
                        {
                            if (InfoDevice.ВерсияПрограммы >= 3)
                            {
                                typeCount = 1;
                            }
                            else
                            {
                                typeCount = 0;
                            }
                            if (data[0] - typeCount < comboBoxSensorType.Items.Count)
                                comboBoxSensorType.SelectedIndex = data[0] - typeCount;
                        }
                    }
                    break;

                case HART_READ_ASSEMBLY_NUM:
                {
                    // Three bytes with byte 0 lowest; e.g. {0x39, 0x30, 0x00} shows 12345.
                    textBoxAssemblyNum.Text = (data[0] | (data[1] << 8) | (data[2] << 16)).ToString();
                }
                    break;
                case HART_READ_LOOP_CONF:
                {
                    // Byte 1 of the reply is used as the polling address index into the 0–15 list.
                    comboBoxPollingAddres.SelectedIndex = data[1];
                }
                    break;

                case HART_CUTOFF_VALUE:
                   {
                    // Byte 0 is the cutoff percentage; the control's Maximum is 20.
                    numericUpDownPercentCutoff.Value = data[0];
                   }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region WORK_WITH_HART 
        /// <summary>
        /// Byte size of a parameter type code; codes 0–1 are 1 byte, 2–3 are 2, 4–6 are 4 and 8 is
        /// 8. Any other code gives 0.
        /// </summary>
        private int GetVariableCount(byte type)
        {
            int result = 0;
            switch (type)
            {
                case 0:
                    result = 1;
                    break;
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                case 3:
                    result = 2;
                    break;
                case 4:
                    result = 4;
                    break;
                case 5:
                    result = 4;
                    break;
                case 6:
                    result = 4;
                    break;
                case 8:
                    result = 8;
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Short type name for the same codes; each size pair maps to "S" then "U", 6 to "MFLO", 8
        /// to "DOUBLE", anything else to an empty string.
        /// </summary>
        private string GetVariableString(byte type)
        {
            string result = "";
            switch (type)
            {
                case 0:
                    result = "S";
                    break;
                case 1:
                    result = "U";
                    break;
                case 2:
                    result = "S";
                    break;
                case 3:
                    result = "U";
                    break;
                case 4:
                    result = "S";
                    break;
                case 5:
                    result = "U";
                    break;
                case 6:
                    result = "MFLO";
                    break;
                case 8:
                    result = "DOUBLE";
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// инициализация Базы Данных
        /// </summary>
        private void InitБазаДанных()
        {
            // The static table is built once; later forms reuse it and only rebind the column
            // below.
            if (tableTypes == null)
            {
                tableTypes = new Types.ТаблицаТиповDataTable();
                if (File.Exists(_fileDataTypes))
                {
                    string[] str = File.ReadAllLines(_fileDataTypes, Encoding.GetEncoding(1251));

                    // The file holds pairs of lines: a type line, then its description. With an
                    // odd number of lines, the last line has no pair and is skipped.
                    for (int i = 0; i + 1 < str.Length; i += 2)
                    {
                        string name = str[i];

                        int startText = name.IndexOf(' ');
                        // The type name is the text before the first space, or the whole line if
                        // it has none.
                        string typeName = startText > 0 ? name.Substring(0, startText) : name;

                        // Lines without '*' carry no range and are stored with 0 for both bounds.
                        int minValue = 0, maxValue = 0;
                        if (name.Contains('*'))
                        {
                            int start = name.IndexOf('(') + 1;
                            int end = name.IndexOf(')');

                            string ranges = name.Substring(start, end - start);
                            int delimPos = ranges.IndexOf('-');
                            string min = ranges.Substring(0, delimPos);
                            delimPos++;
                            string max = ranges.Substring(delimPos, ranges.Length - delimPos);

                            if (!Int32.TryParse(max, out maxValue) || !Int32.TryParse(min, out minValue))
                            {
                                minValue = -1;
                                maxValue = -1;
                            }
                        }

                        // Note the argument order: the maximum is passed before the minimum.
                        tableTypes.AddТаблицаТиповRow(typeName, str[i + 1], maxValue, minValue);
                    }
                }
            }

            // The combo column shows each row's Имя and matches on Key, so a parameter's Тип must
            // equal a Key to be displayed.
            ТипColumn.DataSource = tableTypes;
            ТипColumn.DisplayMember = "Имя";
            ТипColumn.ValueMember = "Key";
        }
        

        /// <summary>
        /// установка нового значения для параметра
        /// </summary>
        /// <param name="numberParam"></param>
        /// <param name="data"></param>
        private void deviceRecieveValueParametr(int numberParam, byte[] data)
        {
            // Finds the row bound to that parameter; if no row is bound to it, nothing is stored.
            foreach (DataGridViewRow row in dataGridViewParams.Rows)
            {
                if (row.DataBoundItem != InfoParams[numberParam]) continue;

                // ValueObject is created on first use from the parameter's description, then
                // reused for later replies.
                if (dataValues[numberParam] == null)
                {
                    dataValues[numberParam] = new ValueObject(InfoParams[numberParam]);
                }

                dataValues[numberParam].Parse(data);

                row.Cells[ЗначениеColumn.Index].Value = dataValues[numberParam];
                // The invalidate uses numberParam as the row index, which holds because rows
                // follow InfoParams order.
                dataGridViewParams.InvalidateCell(ЗначениеColumn.Index, numberParam);
                break;
            }
        }
        #endregion
        /// <summary>
        /// загрузка файла параметров
        /// </summary>
        /// <param name="file"></param>
        private void LoadParamsFromFile(string file)
        {
            if (File.Exists(file))
            {
                string[] Text = File.ReadAllLines(file, Encoding.GetEncoding(1251));
                for (int i = 0; i < Text.Length; i++) // delete big spaces from string lines
                {
                    Text[i] = Text[i].Trim();
                }
                if (Text != null && Text.Length > 0)
                {
                    this.Text = "Hart Calibration Tool - " + Text[0];
                }

                // The file is rejected when it declares more parameters than the grid has rows, so
                // the device's parameter table must be loaded first.
                if (Convert.ToInt16(Text[1], 10) > dataGridViewParams.Rows.Count)
                {
                    MessageBox.Show(@"Количество параметров в файле превышает количество параметров в устройстве.");
                    return;
                }
                int numberParam = -1;
                int WherePositionPameter = 0;
                // State 0 skips lines until a "**" marker, 1 expects the index (non-numeric lines
                // are skipped in place), 2 the name and 3 the type, after which it returns to 0.
                for (int i = 2; i < Text.Length; i++)
                {
                    if (Text[i].IndexOf("**") > -1)
                    {
                        WherePositionPameter = 1;
                        continue;
                    }
                    switch (WherePositionPameter)
                    {
                        case 1:
                            if (!Int32.TryParse(Text[i], out numberParam))
                            {
                                continue;
                            }
                            InfoParams[numberParam].Отображать = true;
                            WherePositionPameter++;
                            break;
                        case 2:
                            InfoParams[numberParam].ИмяПараметра = Text[i];
                            WherePositionPameter++;
                            break;
                        case 3:
                            InfoParams[numberParam].Тип = Text[i];
                            // A type line with a space holds a byte count after it; e.g. "MFLO 4"
                            // stores Тип "MFLO" and CountBytes 4.
                            var indexCountCharacter = InfoParams[numberParam].Тип.IndexOf(' ');
                            if (indexCountCharacter > 0)
                            {
                                Int32.TryParse(
                                    InfoParams[numberParam].Тип.Substring(indexCountCharacter + 1,
                                                                          InfoParams[numberParam].Тип.Length -
                                                                          indexCountCharacter - 1),
                                    out InfoParams[numberParam].CountBytes);
                                InfoParams[numberParam].Тип = Text[i].Substring(0, indexCountCharacter);
                            }
                            WherePositionPameter = 0;
                            break;
                    }
                }

                // Binding is suspended because the grid will not hide the row at the currency
                // manager's current position while binding is active.
                var currencyManager = (CurrencyManager) BindingContext[dataGridViewParams.DataSource];
                currencyManager.SuspendBinding();
                for (int j = 0; j < dataGridViewParams.Rows.Count; j++)
                {
                    if (InfoParams[j].Отображать == false)
                    {
                        dataGridViewParams.Rows[j].Visible = false;
                    }
                }
                currencyManager.ResumeBinding();
            }
            dataGridViewParams.Refresh();
        }

        private void CommandsCount(int count)
        {
            // Shows the device's queue length; BeginInvoke is used because the count arrives
            // through a callback.
            this.BeginInvoke(new Action(() => toolStripStatusCommandsCount.Text = count.ToString())); 

        }
        #region UserEvents


        private void comboBoxComPorts_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt on every drop-down so newly attached ports appear; the
            // combo is sorted.
            comboBoxComPorts.Items.Clear();
            comboBoxComPorts.Items.AddRange(SerialPort.GetPortNames());
        }

        private void toolStripButtonOpenParams_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadParamsFromFile(openFileDialog1.FileName);
            }
        }


        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (comboBoxComPorts.SelectedIndex == -1)
            {
                MessageBox.Show(@"Выберите пожалуйста COM-порт", @"Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Toggles on InfoDevice.Подключен, which only the identifier reply sets, so a second
            // click before that reply builds a fresh Device again.
            if (!InfoDevice.Подключен)
            {
                // Any earlier Device is emptied and closed before being replaced.
                if (device != null)
                {
                    device.ClearQueue();
                    device.Close();
                }
                // A null SelectedItem in the address box converts to address 0.
                device = new Device(comboBoxComPorts.SelectedItem.ToString(), Convert.ToByte(comboBoxHartAdress.SelectedItem));
                // Each request gets up to 4 retries with a 2200 ms timeout.
                device.RetryCount = 4;
                device.TimeOutMs = 2200;
                device.ClearQueue();
                //сброс инфы о параметрах
                InfoParams = null;
                dataValues = null;
                //чтение инфы о приборе
                device.FindDevice();
                

            }
            else
            {
                // On disconnect the controls are reset first and auto update is stopped. The device
                // is then cleared, closed, disposed and nulled, so later handlers that use device
                // must not run until the next connect.
                checkBoxAutoUpdate.Checked = false;
                tabPage2.Enabled = false;
                buttonConnect.Text = "Подключить";
                groupBoxInfoDevice.Enabled = false;
                groupBoxCalibratePressureNonLinear.Enabled = false;
                toolStripQuickButtons.Enabled = false;
                InfoDevice.Подключен = false;
                textBoxHID.Text= "";
                textBoxHardVer.Text = "";
                textBoxSoftVer.Text = "";
                comboBoxComPorts.Enabled = true;
                comboBoxHartAdress.Enabled = true;
                device.ClearQueue();
                device.Close();
                device.Dispose();
                device = null;
                // Unbinding before clearing rows; the next count reply rebinds a fresh array.
                dataGridViewParams.DataSource = null;
                dataGridViewParams.Rows.Clear();
                groupBoxCalibratePressureNonLinear.Visible = false;
                groupBoxCalibrateTemperature.Visible = false;
                labelDeviceType.Text = "";
            }
        }

        /// <summary>
        /// Получить значение параметра по номеру
        /// </summary>
        /// <param name="parametr"></param>
        private void deviceGetValueParametr(int parametr)
        {
            // Payload {DEVICE_PASSWORD, parameter number}; the number is also queued as parametr
            // so old-layout replies can be matched.
            byte[] data = new byte[2];
            data[0] = DEVICE_PASSWORD;
            data[1] = (byte) parametr;

            device.AddMessage(new HartMessageQueue(1, parametr, HART_GET_VALUE_PARAMETR, data));
        }

        // чтение аттрибутов всех параметров
        private void deviceGetAtribytes()
        {
            // Reads the count from InfoDevice, so the count reply must have set it.
            if (device == null) return;
            var countParams = InfoDevice.КоличествоПараметров;
            for(byte i = 0; i < countParams; i++)
            {
                byte[] data = new byte[2];
                data[0] = DEVICE_PASSWORD;
                data[1] = i;
                device.AddMessage(new HartMessageQueue(1, i, HART_GET_ATTRIBYTES_COMMAND, data));
            }
        }

        #region DataGridView's events

        private void dataGridViewParams_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the byte-count column is checked; header cells and null values pass.
            if (e.ColumnIndex == -1 || e.RowIndex == -1 || e.FormattedValue == null) return;
            if (dataGridViewParams.Columns[e.ColumnIndex] != КоличествоБайтColumn) return;

            var param = (OneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;

            if (param == null) return;

            int val;
            // Text that does not parse leaves val at 0, which is then checked against the range
            // like any other value.
            Int32.TryParse((string)e.FormattedValue, out val);
            var type = tableTypes.FindByKey(param.Тип);
            // Bounds are inclusive and come from the parameter's type row in tableTypes.
            if (val > type.MaxValue || val < type.MinValue)
            {
                MessageBox.Show(@"Значение этой ячейки должно лежать в пределах:" + type.MinValue + ".." + type.MaxValue, @"Ограничение на значение",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }

        }

        private void dataGridViewParams_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Custom drawing only for row header cells; other cells paint normally.
            if (e.ColumnIndex == -1)
            {
                var rect = new Rectangle(e.CellBounds.X + 1,
                                         e.CellBounds.Y + 1,
                                         e.CellBounds.Width - 4,
                                         e.CellBounds.Height - 4);

                using (Brush gridBrush = new SolidBrush(this.dataGridViewParams.GridColor),
                             backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        // Erase the cell.
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                        // Draw the grid lines (only the right and bottom lines;
                        // DataGridView takes care of the others).
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                            e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                            e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                            e.CellBounds.Top, e.CellBounds.Right - 1,
                            e.CellBounds.Bottom);

                        // Draw the inset highlight box.
                        e.Graphics.DrawRectangle(System.Drawing.Pens.Blue, rect);

                        // Draw the text content of the cell, ignoring alignment.


                        e.Graphics.DrawString(e.RowIndex.ToString(),
                            e.CellStyle.Font, System.Drawing.Brushes.Crimson,
                            e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        // Marks the cell as painted so the grid skips its default header drawing.
                        e.Handled = true;
                    }
                }
            }
        }

        private void dataGridViewParams_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header cells never reach the checks below.
            if (e.ColumnIndex == -1 || e.RowIndex == -1) return;

            if (e.ColumnIndex == ЗначениеColumn.Index)
            {
                var param = (OneParam)dataGridViewParams.Rows[e.RowIndex].DataBoundItem;
                if (param == null) return;

                var foundIndex = 0;
                for (foundIndex = 0; foundIndex < dataValues.Length; foundIndex++)
                {
                    if (InfoParams[foundIndex] == param) break;
                }
                var type = tableTypes.FindByKey(param.Тип);
                // Edits of the value column are cancelled for parameters whose attribute reply did
                // not mark them writable.
                if (!param.Изменяемый) e.Cancel = true;
            }
        }

        #endregion
        #region QuickButtons's events

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // One value request per parameter number, with the number also queued as parametr.
            for (byte i = 0; i < InfoDevice.КоличествоПараметров; i++)
            {
                byte[] data = new byte[2];
                data[0] = DEVICE_PASSWORD;
                data[1] = i;
                device.AddMessage(new HartMessageQueue(1, i, HART_GET_VALUE_PARAMETR, data));
            }
        }

        private void dataGridViewParams_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OneParam param = (OneParam)dataGridViewParams.CurrentRow.DataBoundItem;
            var nameSend = param.ИмяПараметра;
            var type = param.Тип;
            int numberParam = 0;
            // Finds the parameter number by reference; 0 is kept if no entry matches.
            for (var i = 0; i < InfoParams.Length; i++)
            {
                if (InfoParams[i] == param)
                {
                    numberParam = i;
                    break;
                }
            }
            var bytesCount = param.КоличествоБайт;
            if (e.ColumnIndex == ЗначениеColumn.Index)
            {
                // Ends here without parsing or sending when the cell never became dirty.
                if (!isEdited) return;
                var dataValue = dataValues[e.RowIndex];
                if(dataValue==null)
                {
                        // A missing value object is seeded from four zero bytes before the edited
                        // text is parsed into it.
                        dataValues[e.RowIndex] = new ValueObject(InfoParams[e.RowIndex]);
                        dataValues[e.RowIndex].Parse(new byte[4]);
                        dataValue = dataValues[e.RowIndex];
                }
                // The local value is updated before the user is asked, so it changes even when the
                // write is declined.
                dataValue.ParseFromString((String)dataGridViewParams.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);
                if (MessageBox.Show("Желаете ли вы сразу внести изменения?", "Мгновенная или отложенная запись?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    // Payload: password byte, row index, then the value bytes reordered by
                    // device.ReverseBytes.
                    byte[] data = new byte[] { DEVICE_PASSWORD, (byte)e.RowIndex };
                    byte[] data2 = device.ReverseBytes((byte)dataValue.ToBytes().Length, dataValue.ToBytes());
                    // The queued parametr is numberParam while the payload carries e.RowIndex;
                    // both are the same as long as rows follow InfoParams.
                    data = (data.Concat(data2)).ToArray();
                    device.AddMessage(new HartMessageQueue(1, numberParam, HART_SET_VALUE_PARAMETR, data));
                }
                // Cleared on both answers, so the next edit must dirty the cell again.
                isEdited = false;
            }
        }

        private void dataGridViewParams_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Only edits in the value column count; CellEndEdit checks this flag.
            if (dataGridViewParams.CurrentCell.ColumnIndex == ЗначениеColumn.Index)
            {
                isEdited = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reads only the selected row's parameter; nothing is sent without a current row.
            if (dataGridViewParams.CurrentRow != null)
                deviceGetValueParametr(dataGridViewParams.CurrentRow.Index);

        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            
        }

        private void numericUpDownControl_ValueChanged(object sender, EventArgs e)
        {
            // Row count follows the point counter; lowering it drops rows from the end, with their
            // values.
            var value = numericUpDownControl.Value;
            dataGridViewControlValues.RowCount = (int)value;
        }

        private void btnCalcTemp_Click(object sender, EventArgs e)
        {
        }
        private void btnGetRawValue_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[3];
            data[0] = DEVICE_PASSWORD;
            // Nothing is sent until a calibration type radio button is chosen.
            if (calibrationType == (byte)CALIBRATION_TYPE.NOTHING)
            {
                MessageBox.Show(@"Выберите тип калибровки");
                return;
            }
            
            data[1] = calibrationType;
            // Payload {DEVICE_PASSWORD, calibration type, row}; e.g. resistance on row 1 sends
            // {DEVICE_PASSWORD, 3, 1}, and the reply fills that row's measured cell.
            data[2] = (byte)dataGridViewControlValues.CurrentRow.Index;
            device.AddMessage(new HartMessageQueue(1, dataGridViewControlValues.CurrentRow.Index, HART_GET_RAW_VALUE,
                        data));

        }
        private void radioButtonThermoPair_Click(object sender, EventArgs e)
        {
            // Radio button clicks set the point minimum and the type code sent with raw reads.
            if (radioButtonThermoPair.Checked)
            {
                numericUpDownControl.Minimum = 3;
                calibrationType = (byte)CALIBRATION_TYPE.THERMOPAIR;
            }
        }

        private void radioButtonCompensation_Click(object sender, EventArgs e)
        {
            if (radioButtonCompensation.Checked)
            {
                numericUpDownControl.Minimum = 3;
                calibrationType = (byte)CALIBRATION_TYPE.COMPENSATION;
            }
        }

        private void radioButtonResistance_Click(object sender, EventArgs e)
        {
            if (radioButtonResistance.Checked)
            {
                numericUpDownControl.Minimum = 3;
                calibrationType = (byte)CALIBRATION_TYPE.RESISTANCE;
            }
        }

        private void buttonCheckCRC_Click(object sender, EventArgs e)
        {
            // Only the password is sent; the reply is shown by Update as a hex string.
            byte[] data = new byte[1]; data[0] = DEVICE_PASSWORD;
            device.AddMessage(new HartMessageQueue(1, 0, HART_GET_CRC, data));
        }

        private void buttonReadSettings_Click(object sender, EventArgs e)
        {
            // All six reads share one two-byte zero payload; their replies fill the current-data
            // and settings controls in Update.
            byte[] data = new byte[2];
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_PRIMARY_VARIABLE, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_CURRENT, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_SENSOR, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_DEVICE_INFO, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_ASSEMBLY_NUM, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_LOOP_CONF, data));
            // Thermal boards read the sensor type; others read the cutoff, the only board type for
            // which it is enabled.
            if (InfoDevice.Тип_Датчика != HartDeviceInfo.BOARD_TYPE.PRESSURE)

            {
                // data is still all zeros here, so these writes leave the payloads already queued
                // with the same array unchanged. Byte 0 of 0 reads the sensor type, while
                // buttonSaveSettings sends 1 there to write it.
                data[0] = 0x00;
                data[1] = 0x00;
                device.AddMessage(new HartMessageQueue(1, 0, HART_CHANGE_INPUT_TYPES, data));
            }
            else
            {
                device.AddMessage(new HartMessageQueue(1, 0, HART_CUTOFF_VALUE, data));
            }
        }

        private void checkBoxAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Timer interval is 5000 ms; disconnect clears this box first so the timer stops
            // before device is set to null.
            timerAutoUpdate.Enabled = checkBoxAutoUpdate.Checked;
            // Ticks once right away so values appear without waiting a full interval.
            if (timerAutoUpdate.Enabled)
                timerAutoUpdate_Tick(timerAutoUpdate, new EventArgs());
        }


        private void timerAutoUpdate_Tick(object sender, EventArgs e)
        {
            // Each tick reads the primary variable and the loop current.
            byte[] data = new byte[1];
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_PRIMARY_VARIABLE, data));
            device.AddMessage(new HartMessageQueue(1, 0, HART_READ_CURRENT, data));
        }

        /// <summary>
        /// Queues up to five writes: sensor type or cutoff, transfer function, range and damping.
        /// The checks throw into the catch below, but messages queued before a failing check stay
        /// in the queue.
        /// </summary>
        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            byte[] info = new byte[4];
            byte[] data = new byte[9];
            float MinValue, MaxValue, dempferValue;
            byte typeSensor = 0x00;
            byte[] outputType = new byte[1];
            try
            {
                // Convert.ToSingle uses the current culture, so the decimal separator must match
                // it.
                MinValue = Convert.ToSingle(textBoxMinValue.Text);
                MaxValue = Convert.ToSingle(textBoxMaxValue.Text);
                dempferValue = Convert.ToSingle(textBoxDempfer.Text);
                // Damping of 0 is accepted; any other value at or below 0.25 is rejected,
                // including negatives. E.g. 0.3 passes, 0.2 and −1 fail.
                if (dempferValue <= 0.25f && dempferValue != 0f)
                {
                    throw new Exception("Слишком малое демпфируещее значение");
                }
                if (InfoDevice.Тип_Датчика != HartDeviceInfo.BOARD_TYPE.PRESSURE)
                {
                    if (comboBoxSensorType.SelectedIndex == -1)
                    {
                        throw new Exception("Выберите тип ЧЭ");
                    }
                    // List index plus the offset for board and version gives the sensor code; e.g.
                    // a thermocouple on version 3 with index 4 is sent as code 19.
                    typeSensor = (byte)comboBoxSensorType.SelectedIndex;
                    // Byte 0 set to 1 writes the sensor type; the read in buttonReadSettings sends
                    // 0.
                    info[0] = 1;
                    if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMOPAIR)
                    {
                        if (InfoDevice.ВерсияПрограммы >= 3)
                        {
                            typeSensor += 15;
                        }
                        else
                        {
                            typeSensor += 12;
                        }
                    }
                    else
                    {
                        if (InfoDevice.ВерсияПрограммы >= 3)
                        {
                            typeSensor++;
                        }
                    }
                    info[1] = typeSensor;
                    device.AddMessage(new HartMessageQueue(1, 0, HART_CHANGE_INPUT_TYPES,
                                               info));

                    if (InfoDevice.ВерсияПрограммы >= 6)
                    {
                        if (comboBoxOutputType.SelectedIndex == -1)
                        {
                            throw new Exception("Выберите тип выходной ф-ции");
                        }
                        // Thermal boards on version 6 and later map index 0 to code 0x00 and index
                        // 1 to 0xF0, as Update decodes them.
                        switch (comboBoxOutputType.SelectedIndex)
                        {
                            case 0:
                                outputType[0] = (byte)comboBoxOutputType.SelectedIndex;
                                break;
                            case 1:
                                outputType[0] = 0xF0;
                                break;
                        }
                        device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_PRIMARY_VAR_TRANSFER_FUNC,
                            outputType));
                    }
                }
                else
                {
                    if (comboBoxOutputType.SelectedIndex == -1)
                    {
                        throw new Exception("Выберите тип выходной ф-ции");
                    }
                    // Pressure boards send indexes 0 and 1 as codes 0 and 1, and 2 and 3 as 0xF0
                    // and 0xF1.
                    switch (comboBoxOutputType.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            outputType[0] = (byte)comboBoxOutputType.SelectedIndex;
                            break;
                        case 2:
                            outputType[0] = 0xF0;
                            break;
                        case 3:
                            outputType[0] = 0xF1;
                            break;
                    }
                    device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_PRIMARY_VAR_TRANSFER_FUNC,
                        outputType));

                    // Payload {1, percentage}; the percentage is at most 20, the control's
                    // Maximum.
                    var percent = new byte[2];
                    percent[0] = 0x01;
                    percent[1] = (byte)numericUpDownPercentCutoff.Value;
                    device.AddMessage(new HartMessageQueue(1, 0, HART_CUTOFF_VALUE, percent));
                }
                
                // Byte 0 of the range payload is the unit code: 36 (0x24, mV) for the millivolt
                // entry, 32 (0x20, °C) for other thermocouples. Board types not handled below
                // leave it 0.
                if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMOPAIR)
                {
                    if (InfoDevice.ВерсияПрограммы >= 3)
                    {
                        if ((typeSensor - 15) == 0)
                        {
                            data[0] = 36;
                        }
                        else
                        {
                            data[0] = 32;
                        }
                    }
                    else
                    {
                        if ((typeSensor - 12) == 0)
                        {
                            data[0] = 36;
                        }
                        else
                        {
                            data[0] = 32;
                        }
                    }
                    
                }
                // Thermo-resistors use 37 (0x25, Ohm) for the plain resistance entry, whose code
                // is 1 on version 3 and later and 0 before, and 32 for the others.
                if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.THERMO_RESISTOR)
                {
                    if (InfoDevice.ВерсияПрограммы >= 3)
                    {
                        if (typeSensor == 1)
                        {
                            data[0] = 37;
                        }
                        else
                        {
                            data[0] = 32;
                        }
                    }
                    else
                    {
                        if (typeSensor == 0)
                        {
                            data[0] = 37;
                        }
                        else
                        {
                            data[0] = 32;
                        }
                    }
                }

                if (InfoDevice.Тип_Датчика == HartDeviceInfo.BOARD_TYPE.PRESSURE)
                {
                    // Pressure ranges are sent with unit code 12 (0x0C, kPa).
                    data[0] = 12;
                }
                // Maximum then minimum, each reversed into big-endian order at bytes 1–4 and 5–8;
                // note this is the reverse of the min-then-max order on screen.
                info = BitConverter.GetBytes(MaxValue);
                Array.Reverse(info);
                Array.Copy(info, 0, data, 1, 4);
                info = BitConverter.GetBytes(MinValue);
                Array.Reverse(info);
                Array.Copy(info, 0, data, 5, 4);
                device.AddMessage(new HartMessageQueue(1, 0, HART_SET_PRIMARY_RANGE, data));
                // Damping is sent as four big-endian bytes with no unit byte.
                info = BitConverter.GetBytes(dempferValue);
                Array.Reverse(info);
                device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_DEMPFER_VALUE,
                    info));

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Ошибка");
            }
        }

        private void buttonSetMinValue_Click(object sender, EventArgs e)
        {
            // Single zero byte: the device takes its current reading as the new lower range value.
            byte[] data = new byte[1];
            device.AddMessage(new HartMessageQueue(1, 0, HART_SET_PRIMARY_VALUE_MINIMUM, data));
        }

        private void buttonSetMaxValue_Click(object sender, EventArgs e)
        {
            // Single zero byte: the device takes its current reading as the new upper range value.
            byte[] data = new byte[1];
            device.AddMessage(new HartMessageQueue(1, 0, HART_SET_PRIMARY_VALUE_MAXIMUM, data));
        }

        private void buttonSetAssemblyNum_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[3];
            try
            {
                var num = Convert.ToInt32(textBoxAssemblyNum.Text);
                // Takes the low three bytes of the int in machine order and reverses them, so
                // 12345 is sent as {0x00, 0x30, 0x39}. Values above 16777215 lose their top byte.
                Array.Copy(BitConverter.GetBytes(num), data, 3);
                Array.Reverse(data);
                device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_ASSEMBLY_NUM, data));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Ошибка");
            }
        }

        private void buttonWritePollingAddr_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            if(comboBoxPollingAddres.SelectedIndex==-1)
            {
                MessageBox.Show(@"Выберите адрес опроса", @"Ошибка");
                return;
            }
            // The list index is the address; byte 1 is 1 only for address 0, e.g. address 5 sends
            // {5, 0}.
            data[0] = (byte)comboBoxPollingAddres.SelectedIndex;
            if (data[0] == 0)
            {
                data[1] = 1;
            }
            else
            {
                data[1] = 0;
            }
            device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_POLLING_ADDR, data));
        }
        #endregion


        #endregion

        private void radioButtonTemperature_Click(object sender, EventArgs e)
        {
            if (radioButtonTemperature.Checked)
            {
                // Value is set after Minimum because lowering the minimum alone would leave the
                // count at 3; the ValueChanged handler then resizes the grid to 2 rows.
                numericUpDownControl.Minimum = 2;
                numericUpDownControl.Value = 2;
                calibrationType = (byte)CALIBRATION_TYPE.TEMPERATURE;
            }
        }

        private void toolStripButtonReadAttr_Click(object sender, EventArgs e)
        {
            if(device==null)return;
            if(dataGridViewParams.CurrentRow != null)
            {
                // The row index is sent as the parameter number and also queued as parametr for
                // the one-byte reply layout.
                var param = (byte)dataGridViewParams.CurrentRow.Index;
                byte[] data = new byte[2];
                data[0] = DEVICE_PASSWORD;
                data[1] = param;
                device.AddMessage(new HartMessageQueue(1, param, HART_GET_ATTRIBYTES_COMMAND, data));
            }
        }

        private void buttonSetDefaultSource_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];
            // Only the password is sent.
            data[0] = DEVICE_PASSWORD;
            device.AddMessage(new HartMessageQueue(1, 0, HART_SET_DEFAULT_SOURCE, data));
        }

        private void buttonCalibSource_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[5];
            data[0] = DEVICE_PASSWORD;
            try
            {
                // The real current is copied in machine byte order, unlike the big-endian floats
                // used in buttonSaveSettings.
                Array.Copy(BitConverter.GetBytes(Convert.ToSingle(textBoxRealSource.Text)), 0, data, 1, 4);
                device.AddMessage(new HartMessageQueue(1, 0, HART_CALIB_SOURCE, data));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Ошибка");
            }
        }

        private void buttonSaveSource_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];
            // Single zero byte, no password.
            device.AddMessage(new HartMessageQueue(1, 0, HART_SAVE_SETTINGS, data));
        }

        private void CalcAndWriteCorrection(object sender, EventArgs e)
        {
            // 14-byte payload: password, 5 (the TEMPERATURE calibration code), offset at bytes 2–5
            // and gain at 6–9 in machine order; the rest stays zero.
            var msg = new byte[14];
            msg[0] = DEVICE_PASSWORD;
            msg[1] = 5;
            try
            {
                var raw_4 = Convert.ToDouble(textBox_Raw4.Text);
                var raw_20 = Convert.ToDouble(textBox_Raw20.Text);
                var eta_4 = Convert.ToDouble(textBox_Etalon4.Text);
                var eta_20 = Convert.ToDouble(textBox_Etalon20.Text);
                // Straight line through the two points. Example: raw 1 and 5 with reference 0 and
                // 100 give gain 25 and offset 0 − 1 × 25 = −25.
                var kof = Convert.ToSingle((eta_20 - eta_4) / (raw_20 - raw_4));
                var koff = Convert.ToSingle(eta_4 - raw_4*kof);
                Buffer.BlockCopy(BitConverter.GetBytes(koff), 0, msg, 2, 4);

                Buffer.BlockCopy(BitConverter.GetBytes(kof), 0, msg, 6, 4);
                device.AddMessage(new HartMessageQueue(1, 0, HART_SET_CALIBRATION_COEF, msg));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void ResetCorrection(object sender, EventArgs e)
        {
            // Same layout as CalcAndWriteCorrection with offset 0 and gain 1, so the correction
            // becomes the identity.
            var msg = new byte[14];
            msg[0] = DEVICE_PASSWORD;
            msg[1] = 5;
            Buffer.BlockCopy(BitConverter.GetBytes(0f), 0, msg, 2, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(1f), 0, msg, 6, 4);
            device.AddMessage(new HartMessageQueue(1, 0, HART_SET_CALIBRATION_COEF, msg));
        }

        private void btn_ReadRawTemp4_Click(object sender, EventArgs e)
        {
            var msg = new byte[3];
            msg[0] = DEVICE_PASSWORD;
            msg[1] = 5;
            // Point index 99 is both sent and queued, and Update routes a reply with this index to
            // the raw 4 mA box.
            msg[2] = 99;
            device.AddMessage(new HartMessageQueue(1, 99, HART_GET_RAW_VALUE, msg));
        }

        private void btn_ReadRawTemp20_Click(object sender, EventArgs e)
        {
            var msg = new byte[3];
            msg[0] = DEVICE_PASSWORD;
            msg[1] = 5;
            // Point index 100 routes the reply to the raw 20 mA box.
            msg[2] = 100;
            device.AddMessage(new HartMessageQueue(1, 100, HART_GET_RAW_VALUE, msg));
        }

        private void buttonAdjustLow_Click(object sender, EventArgs e)
        {
            try
            {
                var etalon = Convert.ToSingle(textBox_Etalon4.Text);
                var raw = Convert.ToSingle(textBox_Raw4.Text);
                // Eight bytes with no password: the raw value, then the reference value, each
                // reversed into big-endian order. The button is shown only for thermal boards on
                // software version 4 and later.
                var msg = new byte[4 * 2];

                byte[] data = BitConverter.GetBytes(raw);
                Array.Reverse(data);
                Array.Copy(data, 0, msg, 0, 4);
                
                var data2 = BitConverter.GetBytes(etalon);
                Array.Reverse(data2);
                Array.Copy(data2, 0, msg, 4, 4);

                device.AddMessage(new HartMessageQueue(1, 0, HART_ADJUST_LOW, msg));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAdjustHight_Click(object sender, EventArgs e)
        {
            try
            {
                // Same layout as buttonAdjustLow_Click, using the 20 mA raw and reference boxes
                // and command 203.
                var etalon_20 = Convert.ToSingle(textBox_Etalon20.Text);
                var raw_20 = Convert.ToSingle(textBox_Raw20.Text);
                var msg = new byte[4 * 2];
                var data = BitConverter.GetBytes(raw_20);
                Array.Reverse(data);
                Array.Copy(data, 0, msg, 0, 4);
                
                var data2 = BitConverter.GetBytes(etalon_20);
                Array.Reverse(data2);
                Array.Copy(data2, 0, msg, 4, 4);

                device.AddMessage(new HartMessageQueue(1, 0, HART_ADJUST_HIGHT, msg));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonReset2Factory_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so Enter alone does not reset; the payload is a single
            // zero byte.
            if (MessageBox.Show(@"Вы уверены, что хотите сбросить настройки к заводским значениям (данная процедура необратима)?",
                @"Внимание", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                == DialogResult.OK)
            {
                device.AddMessage(new HartMessageQueue(1, 0, HART_RESET_2_FACTORY, new byte[1]));
            }
        }

        private void buttonSetZero_Click(object sender, EventArgs e)
        {
            // Sent only after the user confirms the prompt; the button is shown only for
            // non-thermal boards.
            if (MessageBox.Show(@"Перед вызовом этой ф-ции необходимо подать нулевое давление на датчик", @"Внимание", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                == DialogResult.OK)
            {
                device.AddMessage(new HartMessageQueue(1, 0, HART_SET_ZERO, new byte[1]));
            }
        }

        private void toolStripButtonWrite2Factory_Click(object sender, EventArgs e)
        {
            // Only the password is sent; the button sits on the toolbar hidden in the constructor.
            device.AddMessage(new HartMessageQueue(1, 0, HART_WRITE_2_FACTORY, new byte[]{DEVICE_PASSWORD}));
        }
    }
}
