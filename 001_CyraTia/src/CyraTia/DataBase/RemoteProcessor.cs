using System;
using Torbetra.Web;

namespace CyraTia.DataBase
{
	/// <summary>
	/// RemoteProcessor - ваш объект, который вы возвращаете клиенту.
	/// Тот же объект будет на клиенте.
	/// Класс может содержит какие угодно методы и данные. 
	/// Детальное описание методов и правила которым они должны удовлетворять,
	/// смотрите в  <see cref="CyraTia.DataBase.Processor"/> 
	/// Максимально RemoteProcessor должен быть похож на класс <see cref="CyraTia.DataBase.Processor"/>.
	/// </summary>
	[Serializable()]
	public class RemoteProcessor : MarshalByRefObject
	{
		public RemoteProcessor()
		{
		}
	}
}
