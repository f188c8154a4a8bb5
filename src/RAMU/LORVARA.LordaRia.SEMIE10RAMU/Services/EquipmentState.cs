namespace LORVARA.LordaRia.SEMIE10RAMU.Services
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EquipmentState", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
    public enum EquipmentState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Productive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StandBy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Engineering = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScheduledDowntime = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnscheduledDowntime = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonScheduled = 5,
    }
}
