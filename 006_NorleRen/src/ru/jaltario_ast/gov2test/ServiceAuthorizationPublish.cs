namespace NorleRen.ru.jaltario_ast.gov2test {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void AuthorizationCompletedEventHandler(object sender, AuthorizationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void AuthorizationPublicCompletedEventHandler(object sender, AuthorizationPublicCompletedEventArgs e);
}
