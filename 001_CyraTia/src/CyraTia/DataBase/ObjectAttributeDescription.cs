using System;
using System.Collections.Generic;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Описание атрибута (поля) объекта: имя, колонка в таблице, SQL-тип и связи.
	/// </summary>
	[Serializable]
	public class ObjectAttributeDescription
	{
		/// <summary>
		/// Постоянный идентификатор атрибута: по нему узнаётся переименованное поле.
		/// </summary>
		public Guid guid = Guid.NewGuid();
		public string Name;
		public string ColumnName;
		/// <summary>
		/// Тип в терминах описания: string, nstring, text, ntext, int, float, money, decimal,
		/// datetime, date, bool, bit, image, binary (см. BaseObject.GetFiledType).
		/// </summary>
		public string SqlType;
		public int ColumnSize;
		public bool Required;
		/// <summary>
		/// Ссылка на объект типа LinkTypeName (колонка хранит его ключ).
		/// </summary>
		public bool IsLink;
		public string LinkTypeName;
		/// <summary>
		/// Список дочерних объектов типа ChildTypeName, у которых ParentAttribute хранит ключ этого объекта.
		/// </summary>
		public bool IsChild;
		public string ChildTypeName;
		/// <summary>
		/// Ссылка на родительский объект типа LinkTypeName.
		/// </summary>
		public bool IsParent;
		public string ParentAttribute;
		/// <summary>
		/// Дополнительные условия выборки дочерних объектов: колонка дочернего объекта -> атрибут этого объекта.
		/// </summary>
		public Dictionary<string, string> ChildCriterions;

		/// <summary>
		/// Условия ChildCriterions со значениями атрибутов объекта obj.
		/// </summary>
		public CriteriaCollection MakCriteriaFor(BaseObject obj)
		{
			CriteriaCollection result = CriteriaCollection.AND;
			if (ChildCriterions == null || obj == null) return result;
			foreach (KeyValuePair<string, string> c in ChildCriterions)
				result.Add(Criteria.Operator(c.Key, obj[c.Value]));
			return result;
		}
	}
}
