namespace OCAdapter.OCService.OcularisService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserValidationResults", Namespace="http://schemas.datacontract.org/2004/07/OcularisService")]
    public enum UserValidationResults : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duplicate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 2,
    }
}
