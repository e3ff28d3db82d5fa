using System;
using System.Windows.Forms;

/// <summary>
/// Куда элементы управления сообщают об ошибках проверки (значок у поля).
/// </summary>
public interface IErrorProvider
{
    void SetError(Control control, string value);
    void SetIconAlignment(Control control, ErrorIconAlignment value);
    void SetIconPadding(Control control, int padding);
    void Clear();
}

/// <summary>
/// Проверка введённого значения; ошибки выводятся через errorProvider.
/// </summary>
public interface IValidateState
{
    bool ValidateState(IErrorProvider errorProvider, string entityName);
}

/// <summary>
/// ErrorProvider формы, доступный элементам через IErrorProvider.
/// </summary>
public class TORBETRAErrorProvider : ErrorProvider, IErrorProvider
{
    public TORBETRAErrorProvider()
    {
    }

    public TORBETRAErrorProvider(System.ComponentModel.IContainer container)
        : base(container)
    {
    }
}
