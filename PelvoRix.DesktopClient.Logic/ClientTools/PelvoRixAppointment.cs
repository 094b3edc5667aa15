namespace PelvoRix.DesktopClient.Logic.ClientTools {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PelvoRixAppointment {
    }
}
