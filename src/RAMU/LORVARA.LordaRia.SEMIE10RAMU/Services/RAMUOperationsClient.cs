namespace LORVARA.LordaRia.SEMIE10RAMU.Services
{
    using System;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RAMUOperationsClient : System.ServiceModel.ClientBase<LORVARA.LordaRia.SEMIE10RAMU.Services.IRAMUOperations>, LORVARA.LordaRia.SEMIE10RAMU.Services.IRAMUOperations {
        
        public RAMUOperationsClient() {
        }
        
        public RAMUOperationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RAMUOperationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RAMUOperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RAMUOperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetEquipmentStatus(LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState status, LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate substatus, string ProcessName) {
            base.Channel.SetEquipmentStatus(status, substatus, ProcessName);
        }
        
        public LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentState GetEquipmentStatus() {
            return base.Channel.GetEquipmentStatus();
        }
        
        public LORVARA.LordaRia.SEMIE10RAMU.Services.EquipmentSubstate GetEquipmentSubStatus() {
            return base.Channel.GetEquipmentSubStatus();
        }
        
        public void AddMachineCycle(System.Nullable<uint> cycle, string ProcessName) {
            base.Channel.AddMachineCycle(cycle, ProcessName);
        }
        
        public LORVARA.LordaRia.SEMIE10RAMU.Services.RAMUStatistics GetEquipmentStats(System.DateTime start, System.DateTime end) {
            return base.Channel.GetEquipmentStats(start, end);
        }
        
        public void ResetData() {
            base.Channel.ResetData();
        }
    }
}
