// Фильтр клавиш для DbNumTextBox: пропускает цифры, разделители "." и ",", знак "-"
// и служебные клавиши (0 - стрелки и т.п. в Netscape, 8 - Backspace, 13 - Enter).
function isKeyValid(keyCode)
{
	if (keyCode == 0 || keyCode == 8 || keyCode == 13)
		return true;
	if (keyCode >= 48 && keyCode <= 57)
		return true;
	return keyCode == 44 || keyCode == 45 || keyCode == 46;
}
