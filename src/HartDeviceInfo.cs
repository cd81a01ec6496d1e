namespace HartCalibration
{
    /// <summary>
    /// Описывает характеристики подключенного датчика
    /// </summary>
    public class HartDeviceInfo
    {
        /// <summary>
        /// Тип датчика: 0 - Давление; 1 - Термометр; 2 - Термоэлектрический преобразователь
        /// </summary>
        public enum BOARD_TYPE 
        { 
            /// <summary>
            /// Enum order gives the values 0, 1 and 2 listed in the summary above.
            /// </summary>
            PRESSURE, // давление
            THERMO_RESISTOR, // термометр
            THERMOPAIR // термоэлектрический преобразователь
        };

        BOARD_TYPE boardType;
        public BOARD_TYPE Тип_Датчика
        {
            get { return boardType; }
            set { boardType = value; }
        }
        /// <summary>
        /// Тип выходного сигнала
        /// </summary>
        public enum SOURCE_TYPE 
        { 
            /// <summary>
            /// Explicit values fix each output range to a stored number; reordering the members
            /// must not change them.
            /// </summary>
            Ma4_20 = 0,  // 4 - 20 mА
            Ma0_5 = 1,   // 0 - 5 mA
            Ma0_10 = 2,  // 0 - 10 mA
            Ma0_20 = 3,  // 0 - 20 mA
            V_01 = 4,    // 0 - 1 V
            V_02 = 5,    // 0 - 2 V
            V_05 = 6,     // 0 - 5 V
            V_025_25 = 7,   // 0.25 - 2.5 V
            V_025_45 = 8,  // 0.25 - 4.5 V
            V_025_5 = 9,   // 0.25 - 5 V
            V_04_2 = 10,   // 0.4 - 2 V
            V_04_45 = 11,    // 0.4 - 4.5 V
            V_1_4 = 12,    // 1 - 4 V
            V_1_10 = 13,  // 1 - 10 v
            V_0_10 = 14 };    // 0-10 v

        SOURCE_TYPE sourceType;
        public SOURCE_TYPE Тип_Выхода
        {
            get { return sourceType; }
            set { sourceType = value; }
        }
        /// <summary>
        /// Идентификатор типа датчика
        /// </summary>
        int deviceID;
        public int Идентификатор
        {
            get { return deviceID; }
            set { deviceID = value; }
        }
        /// <summary>
        /// Версия программного обеспечения
        /// </summary>
        int softwareVer;
        public int ВерсияПрограммы
        {
            get { return softwareVer; }
            set { softwareVer = value; }
        }
        /// <summary>
        /// Версия аппаратного обеспечения
        /// </summary>
        int hardwareVer;
        public int ВерсияЖелеза
        {
            get { return hardwareVer; }
            set { hardwareVer = value; }
        }
        
        /// <summary>
        /// Описание устройства
        /// </summary>
        string tag;
        public string Описание
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Set by whoever polls the device; nothing in this class sets or clears it.
        /// </summary>
        bool isConnected;
        /// <summary>
        /// Если на момент опроса датчика устройство было подключено в разъем, то значение равно <b>true</b>
        /// </summary>
        public bool Подключен
        {
            get { return isConnected; }
            set { isConnected = value; }
        }


        /// <summary>
        /// A byte, so a device can report at most 255 parameters.
        /// </summary>
        byte parametrsCount;
        /// <summary>
        /// Количество параметров
        /// </summary>
        public byte КоличествоПараметров
        {
            get { return parametrsCount; }
            set { parametrsCount = value; }
        }

        /// <summary>
        /// Copy constructor: copies board type, output type, ID, versions, tag, connection flag and
        /// parameter count.
        /// </summary>
        public HartDeviceInfo(HartDeviceInfo data)
        {
            this.boardType = data.boardType;
            this.sourceType = data.sourceType;
            this.deviceID = data.deviceID;
            this.softwareVer = data.softwareVer;
            this.hardwareVer = data.hardwareVer;
            this.tag = data.tag;
            this.isConnected = data.isConnected;
            this.parametrsCount = data.parametrsCount;
        }
        public HartDeviceInfo()
        {
        }
    }
}
