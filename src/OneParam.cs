namespace HartCalibration
{
    /// <summary>
    /// Описание одного параметра устройства (строка таблицы параметров)
    /// </summary>
    public class OneParam
    {
        /// <summary>
        /// Можно ли записывать параметр
        /// </summary>
        bool isWritable;
        public bool Изменяемый
        {
            get { return isWritable; }
            set { isWritable = value; }
        }

        /// <summary>
        /// Показывать ли параметр в таблице
        /// </summary>
        bool isVisible;
        public bool Отображать
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        /// <summary>
        /// Имя параметра
        /// </summary>
        string name;
        public string ИмяПараметра
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Тип данных: S, U, MFLO, DOUBLE
        /// </summary>
        string type;
        public string Тип
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Количество байт; поле открыто, чтобы LoadParamsFromFile мог передать его в TryParse
        /// </summary>
        public int CountBytes;
        public int КоличествоБайт
        {
            get { return CountBytes; }
            set { CountBytes = value; }
        }
    }
}
