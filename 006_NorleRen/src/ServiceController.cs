using System;

using NorleRen.ru.jaltario_ast.gov2test;

namespace NorleRen
{
    /// <summary>
    /// Lets a component receive a shared controller through its ServiceController property, rather
    /// than creating one itself.
    /// </summary>
    public interface IWebServiceConsumer
    {
        IWebServiceController ServiceController
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Контроллер Webсервиса Заказчик-Регистратор
    /// </summary>
    public interface IWebServiceController
    {
        // Доступ к Webservice

        /// <summary>
        /// Авторизация по ЭЦП в базе данных
        /// </summary>
        /// <param name="indetifkey"></param>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        WebServiceResponse Authorize(string indetifkey, string login, string password);

        /// <summary>
        /// Uses only the identification key. On a failed status the implementation returns the
        /// reply but drops the proxy.
        /// </summary>
        WebServiceResponse PublicAuthorize(string indetifkey);        
        // Работа с источником данных

        /// <summary>
        /// Загрузка документов в БД(если требутся токен НЕ передавать, необходимо property UniqueToken = NULL)
        /// </summary>
        /// <param name="uniqueToken"></param>
        /// <param name="fileName"></param>
        /// <param name="fileDescription"></param>
        /// <param name="fileBytes"></param>
        /// <param name="userSign"></param>
        /// <returns></returns>
        WebServiceResponse UploadDoc(string uniqueToken, string fileName, string fileDescription, byte[] fileBytes, string userSign);

        /// <summary>
        /// Фиксация документа
        /// </summary>
        /// <param name="uniqueToken"></param>
        /// <param name="xmlData"></param>
        /// <param name="sign"></param>
        /// <param name="docType"></param>
        /// <returns></returns>
        WebServiceResponse RegisterDocument(string uniqueToken, string xmlData, string sign, string docType);


        /// <summary>
        /// Получение файла с сервера
        /// </summary>
        /// <param name="uniqueToken"></param>
        /// <param name="fileID">Идентификатор файла</param>
        /// <returns></returns>
        byte[] GetFile(string uniqueToken, Guid fileID);

        #region Public Properties
        /// <summary>
        /// Ссылка на прокси.
        /// Свойство доступно, если прошла авторизация в Webсервисе.
        /// </summary>
        CommonService ServiceReference { get; }
        #endregion
    }
}
