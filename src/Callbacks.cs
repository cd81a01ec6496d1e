using System;

namespace HartCalibration
{
    /// <summary>
    /// Сообщает окну количество команд в очереди устройства
    /// </summary>
    public static class Callbacks
    {
        public static Action<int> CallbackCommandsCount;
    }

    /// <summary>
    /// Сообщает окну, что устройство положило ответ в recvdMessages
    /// </summary>
    public static class HartCallbacs
    {
        public static Action MessageRecievedEvent;
    }
}
