using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("StockExchange")]
[assembly: AssemblyDescription("Биржевая информация: страницы раздела и клиент сервиса StockService")]
[assembly: AssemblyProduct("StockExchange")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// тесты обращаются к внутренним классам Common и страницам
[assembly: InternalsVisibleTo("Enterprise.Tests")]
