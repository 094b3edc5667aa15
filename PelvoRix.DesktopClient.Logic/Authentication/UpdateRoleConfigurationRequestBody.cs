namespace PelvoRix.DesktopClient.Logic.Authentication {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UpdateRoleConfigurationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string actionType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int roleID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string roleName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string roleDefaultsXML;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string replaceRoleID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double TimeZoneOffset;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string SelectedValues;
        
        public UpdateRoleConfigurationRequestBody() {
        }
        
        public UpdateRoleConfigurationRequestBody(string actionType, int roleID, string roleName, string roleDefaultsXML, string replaceRoleID, double TimeZoneOffset, string SelectedValues) {
            this.actionType = actionType;
            this.roleID = roleID;
            this.roleName = roleName;
            this.roleDefaultsXML = roleDefaultsXML;
            this.replaceRoleID = replaceRoleID;
            this.TimeZoneOffset = TimeZoneOffset;
            this.SelectedValues = SelectedValues;
        }
    }
}
