namespace LORVARA.LordaRia.SEMIE10RAMU.Services
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Services.IRAMUOperations")]
    public interface IRAMUOperations
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/SetEquipmentStatus", ReplyAction="http://tempuri.org/IRAMUOperations/SetEquipmentStatusResponse")]
        void SetEquipmentStatus(LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState status, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate substatus, string ProcessName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/GetEquipmentStatus", ReplyAction="http://tempuri.org/IRAMUOperations/GetEquipmentStatusResponse")]
        LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState GetEquipmentStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/GetEquipmentSubStatus", ReplyAction="http://tempuri.org/IRAMUOperations/GetEquipmentSubStatusResponse")]
        LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate GetEquipmentSubStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/AddMachineCycle", ReplyAction="http://tempuri.org/IRAMUOperations/AddMachineCycleResponse")]
        void AddMachineCycle(System.Nullable<uint> cycle, string ProcessName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/GetEquipmentStats", ReplyAction="http://tempuri.org/IRAMUOperations/GetEquipmentStatsResponse")]
        LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics GetEquipmentStats(System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRAMUOperations/ResetData", ReplyAction="http://tempuri.org/IRAMUOperations/ResetDataResponse")]
        void ResetData();
    }
}
