/*
 * Holds one question-and-answer record with an optional attached file, as typed properties over
 * BaseObject's keyed field storage. Getters cast Fields[key] to the declared type, and setters
 * write through the indexer under the same key. The static constructor registers all nine keys
 * once per type. It is the only class here that overrides PrimaryKeyName, and it names the int
 * intID key rather than the string ID.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// тест вопросы
    /// </summary>
    [Serializable()]
    public class ConsQuestions : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aQuestion = "Question";
        public const string aAnswer = "Answer";
        public const string aFile = "File";
        public const string aSendToFAS = "SendToFAS";
        public const string aFileName = "FileName";
        public const string aQuestionType = "QuestionType";
        /// <summary>
        /// The key text keeps the lower-case prefix of the property name intID, and PrimaryKeyName
        /// returns this constant.
        /// </summary>
        public const string aintID = "intID";
        public const string aCanEdit = "CanEdit";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsQuestions() 
        {
            // Runs once before the type is first used and lists all nine keys, including aintID,
            // the key that PrimaryKeyName returns.
            _AllAttributes = AttributesCollection.Create(new string[] { aID, aAnswer, aFile, aFileName, aQuestion, aSendToFAS,aQuestionType,aintID,aCanEdit });
        }
        #endregion

        #region Constructors
        public ConsQuestions()
        {
        }

        public ConsQuestions(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsQuestions"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsQuestions";
            }
        }
        #endregion

        /// <summary>
        /// Reports intID as the primary key name in place of whatever BaseObject supplies. For this
        /// type, the int intID rather than the string ID is therefore the key field.
        /// </summary>
        public override string PrimaryKeyName
        {
            get { return aintID; }
        }

        public string ID
        {
            get
            {
                return (string)Fields[aID];
            }
            set
            {
                this[aID] = value;
            }
        }


        public string Question
        {
            get
            {
                return (string)Fields[aQuestion];
            }
            set
            {
                this[aQuestion] = value;
            }
        }


        public string Answer
        {
            get
            {
                return (string)Fields[aAnswer];
            }
            set
            {
                this[aAnswer] = value;
            }
        }


        /// <summary>
        /// File holds the raw bytes and FileName holds the name. The two are set separately and
        /// nothing here keeps them in step, so either can be null while the other is set.
        /// </summary>
        public byte[] File
        {
            get
            {
                return (byte[])Fields[aFile];
            }
            set
            {
                this[aFile] = value;
            }
        }


        public bool SendToFAS
        {
            get
            {
                // SendToFAS, QuestionType, intID and CanEdit are value types, so their getters
                // throw NullReferenceException when the stored value is null.
                return (bool)Fields[aSendToFAS];
            }
            set
            {
                this[aSendToFAS] = value;
            }
        }



        public string FileName
        {
            get
            {
                return (string)Fields[aFileName];
            }
            set
            {
                this[aFileName] = value;
            }
        }
        /// <summary>
        /// Тип вопроса
        /// </summary>
        public int QuestionType
        {
            get
            {
                return (int)Fields[aQuestionType];
            }
            set
            {
                this[aQuestionType] = value;
            }
        }

        /// <summary>
        /// Целочисленный ID для сортировки
        /// </summary>
        public int intID
        {
            get
            {
                return (int)Fields[aintID];
            }
            set
            {
                this[aintID] = value;
            }
        }

        /// <summary>
        /// Можно ли редактировать
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return (bool)Fields[aCanEdit];
            }
            set
            {
                this[aCanEdit] = value;
            }
        }




    }
    
}
