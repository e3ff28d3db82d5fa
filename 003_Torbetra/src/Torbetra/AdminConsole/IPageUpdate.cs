using System;

namespace Torbetra.AdminConsole
{
    /// <summary>
    /// Страница главного окна, которая умеет обновить своё содержимое и решить, можно ли
    /// закрыть приложение.
    /// </summary>
    public interface IPageUpdateContent
    {
        void UpdateContent();
        void UpdateContentAll();
        void OnAppClosing(out bool cancel);
    }

    /// <summary>
    /// Страница главного окна, которая выставляет свои пункты ленты (главного меню).
    /// </summary>
    public interface IPageUpdateMainMenu
    {
        void UpdateMainMenu();
    }
}
