namespace LORVARA.LordaRia.SEMIE10RAMU.Services
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EquipmentSubstate", Namespace="http://schemas.datacontract.org/2004/07/SEMIE10RAMU.Shared")]
    public enum EquipmentSubstate : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTPreventiveMaintenance = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTSetup = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTMaintenanceDelaySupplier = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTMaintenanceDelayNonSupplier = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTProductionTest = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTChangeConsumables = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTFacilities = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDTUnspecified = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTRepairEquipRel = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTRepairNonEquipRel = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTMaintenanceDelaySupplier = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTMaintenanceDelayNonSupplier = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTOutOfSpecsInput = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTChangeConsumables = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTFacilities = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDTUnspecified = 16,
    }
}
