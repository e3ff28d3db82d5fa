/*
 * Defines a serializable BaseObject entity that gives ID and Name field keys and three fixed
 * integer codes (0, 1, 2) for participant kinds. ObjectType and EntryName both return the same
 * string, and ID reads the primary key from the field store.
 */
using System;
using System.Runtime.Serialization;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class ArbitrationParticipantType : BaseObject
	{
        /// <summary>
        /// Plain integer codes, meant for comparing with stored integer values.
        /// </summary>
        public const int iНет = 0;
        public const int iОтветчик = 1;
        public const int iКредитор = 2;

		#region Поля

		public const string aID = "ID";
		public const string aName = "Name";
		#endregion

		#region конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public ArbitrationParticipantType() { }

		/// <summary>
		/// Для сериализации
		/// </summary>
		public ArbitrationParticipantType(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Инициализация
        /// <summary>
        /// Тип объекта
        /// </summary>
        public override string ObjectType
        {
            get { return "ArbitrationParticipantType"; }
        }
        /// <summary>
        /// Имя сущности
        /// </summary>
        public static string EntryName
        {
            get { return "ArbitrationParticipantType"; }
        }
		/// <summary>
		/// Первичный ключ
		/// </summary>
        public int ID
        {
            // When the ID field is null, 0 is returned instead of casting, so reading ID does not
            // fail on an unsaved object.
            get { if ((GetField(aID) == null)) return 0; else return (int)Fields[aID]; }
        }
		#endregion
    
	}
}
