using System;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace CyraTia
{
    /// <summary>
    /// Элемент управления, привязанный к одному атрибуту объекта BaseObject (AttributeName).
    /// DbBaseControl передаёт ему объект, собирает изменения (SaveState) и задаёт ReadOnly.
    /// </summary>
    public interface IDbBaseControl
    {
        string AttributeName { get; set; }
        BaseObject Object { get; set; }
        bool ReadOnly { get; set; }
        bool WasModified { get; }
        void SaveState();
    }

    /// <summary>
    /// Диалог выбора объекта из списка (XtraDbLinkBox): выбранный объект до и после показа.
    /// </summary>
    public interface IDbListBaseControl
    {
        BaseObject SelectedObject { get; set; }
    }

    /// <summary>
    /// Главное окно программы с лентой (ribbon), в которую MenuControl добавляет страницы.
    /// </summary>
    public interface IMainForm
    {
        DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get; }
    }
}
