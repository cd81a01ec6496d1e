namespace HartCalibration
{
    /// <summary>
    /// Запрос в очереди устройства
    /// </summary>
    public class HartMessageQueue
    {
        /// <summary>
        /// Тип пакета: 0 - короткий адрес; 1 - длинный адрес
        /// </summary>
        int frameType;
        public int ТипСообщения
        {
            get { return frameType; }
            set { frameType = value; }
        }

        /// <summary>
        /// Номер параметра, который передается в ответ
        /// </summary>
        int parametr;
        public int НомерПараметра
        {
            get { return parametr; }
            set { parametr = value; }
        }

        /// <summary>
        /// Номер команды
        /// </summary>
        byte command;
        public byte Команда
        {
            get { return command; }
            set { command = value; }
        }

        /// <summary>
        /// Данные
        /// </summary>
        byte[] data;
        public byte[] Данные
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Оставшееся количество повторов
        /// </summary>
        int retryCount;
        public int КоличествоПопыток
        {
            get { return retryCount; }
            set { retryCount = value; }
        }

        public HartMessageQueue(int frameType, int parametr, byte command, byte[] data)
        {
            this.frameType = frameType;
            this.parametr = parametr;
            this.command = command;
            this.data = data;
        }
    }
}
