using System;

namespace NorleRen.Utility
{
    /// <summary>
    /// Неверно введенные данные заказчика: сообщение, пояснение и время ошибки.
    /// </summary>
    [Serializable]
    public class InvalidCustomerDataException : Exception
    {
        public InvalidCustomerDataException(string message, string detail, DateTime time)
            : base(message)
        {
            Detail = detail;
            Time = time;
        }

        public string Detail { get; private set; }

        public DateTime Time { get; private set; }
    }
}
